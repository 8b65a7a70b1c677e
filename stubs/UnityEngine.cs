// Unity エンジンの代わり (stand-in for the Unity engine, namespace UnityEngine): ゲームのスクリプトが呼ぶものだけ。
// シーンのオブジェクト、SendMessage と Invoke、フレームの進行 (Start, Update, タイマー, トゥイーン)、
// フレームの終わりの Destroy と LoadLevel、PlayerPrefs (ファイルに保存)、Input、カメラとレイキャスト。
// 物理の動きはシミュレートしない。カメラは z 方向を見る正射影で、画面の 1 単位がワールドの 1 単位。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>ホストがエンジンを動かすところ: シーンを開き、フレームを進め、出力を一行ずつ書く。</summary>
	public static class Engine
	{
		/// <summary>
		/// Every frame advances exactly 0.02 s here, while in Unity the frame time varies from
		/// frame to frame.
		/// </summary>
		public const float FrameTime = 0.02f;
		public static TextWriter Out = Console.Out;
		public static Action<string> SceneBuilder;
		internal static double time;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<GameObject> destroyed = new List<GameObject>();
		internal static List<(double due, MonoBehaviour target, string method)> invokes = new List<(double, MonoBehaviour, string)>();
		internal static List<Func<float, bool>> animations = new List<Func<float, bool>>();
		internal static string level;

		public static void Print(string line) => Out.WriteLine(line);

		internal static List<T> Live<T>() => objects.ToList().SelectMany(o => o.components).OfType<T>().ToList();

		/// <summary>毎フレーム dt 秒で呼ばれ、終わったら true を返すもの。</summary>
		internal static void Animate(Func<float, bool> step) => animations.Add(step);

		/// <summary>seconds 秒かけて 0 から 1 へ進む。begin は始まったときに呼ばれ、開始値を覚えた一歩を返す。</summary>
		internal static Func<float, bool> Timed(float seconds, Func<Action<float>> begin)
		{
			Action<float> step = null;
			float elapsed = 0;
			return dt =>
			{
				step ??= begin();
				elapsed += dt;
				bool done = elapsed >= seconds - 1e-4f;
				step(done ? 1f : elapsed / seconds);
				return done;
			};
		}

		/// <summary>名前のメソッドを private も含めて呼ぶ。スクリプトの例外は Unity のように書き出して続ける。</summary>
		internal static bool Call(object target, string method, object value = null)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (m == null) continue;
				try
				{
					m.Invoke(target, m.GetParameters().Length == 1 ? new[] { value } : null);
				}
				catch (TargetInvocationException e)
				{
					Print("error " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
				}
				return true;
			}
			return false;
		}

		/// <summary>今のシーンを捨てて name のシーンを開く。</summary>
		public static void Load(string name)
		{
			objects.Clear();
			destroyed.Clear();
			invokes.Clear();
			animations.Clear();
			Print("scene " + name);
			SceneBuilder?.Invoke(name);
		}

		public static void Frame()
		{
			time += FrameTime;
			List<MonoBehaviour> behaviours = Live<MonoBehaviour>().Where(b => b.enabled).ToList();
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in behaviours.Where(b => b.started)) Call(b, "Update");
			foreach (var i in invokes.Where(i => i.due <= time + 1e-6).ToList())
			{
				invokes.Remove(i);
				if (objects.Contains(i.target.gameObject)) Call(i.target, i.method);
			}
			foreach (Func<float, bool> a in animations.ToList())
				if (a(FrameTime)) animations.Remove(a);
			Input.lastMouse = Input.mouse;
			objects.RemoveAll(destroyed.Contains);
			destroyed.Clear();
			if (level != null)
			{
				string name = level;
				level = null;
				Load(name);
			}
		}
	}

	public class Object
	{
		public string name;

		/// <summary>フレームの終わりにシーンから消える。</summary>
		public static void Destroy(Object obj)
		{
			// Only a GameObject is removed, so destroying a component does nothing in this stub,
			// while Unity removes that component.
			if (obj is GameObject go) Engine.destroyed.Add(go);
		}

		/// <summary>コピーは "名前(Clone)" になる。</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject src = (GameObject)original;
			GameObject go = new GameObject(src.name + "(Clone)");
			// Components are shallow copies and the rotation argument is ignored, unlike Unity,
			// which applies the rotation.
			foreach (Component c in src.components.Where(c => !(c is Transform))) go.Add((Component)c.MemberwiseClone());
			go.transform.position = position;
			return go;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = (Transform)Add(new Transform());
			if (inScene) Engine.objects.Add(this);
		}

		internal Component Add(Component c)
		{
			c.gameObject = this;
			if (c is MonoBehaviour b) b.started = false;
			components.Add(c);
			return c;
		}

		public Component AddComponent(Type type) => Add((Component)Activator.CreateInstance(type));

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>今のシーンの、その名前のオブジェクト。</summary>
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);

		/// <summary>すべてのスクリプトのそのメソッドをすぐに呼ぶ。受け手がなければ Unity のエラーを書いて続ける。</summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) received |= Engine.Call(b, methodName, value);
			if (!received) Engine.Print("error SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	/// <summary>親子はないので local とワールドは同じ。</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;
		public Vector3 localPosition { get => position; set => position = value; }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void Invoke(string methodName, float time) => Engine.invokes.Add((Engine.time + time, this, methodName));
	}

	public class Camera : Component
	{
		public static Camera main => Engine.Live<Camera>().FirstOrDefault();
		public Ray ScreenPointToRay(Vector3 p) => new Ray(new Vector3(transform.position.x + p.x, transform.position.y + p.y, transform.position.z), new Vector3(0, 0, 1));
		public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x - transform.position.x, p.y - transform.position.y, p.z - transform.position.z);
	}

	public class Collider : Component { }

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Light : Component { }

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Texture : Object { }

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Engine.Print("sound " + clip.name);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float this[int i] => i == 0 ? x : i == 1 ? y : z;
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object o) => o is Vector3 v && v == this;
		public override int GetHashCode() => (x, y, z).GetHashCode();
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red => new Color(1, 0, 0);
		public static Color green => new Color(0, 1, 0);
		public static Color white => new Color(1, 1, 1);
		public static Color Lerp(Color a, Color b, float t) => new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		/// <summary>有効な BoxCollider のうち、レイが最初に当たるもの。</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit { distance = float.MaxValue };
			foreach (BoxCollider box in Engine.Live<BoxCollider>().Where(b => b.enabled))
			{
				float near = 0, far = float.MaxValue;
				for (int i = 0; i < 3; i++)
				{
					float o = ray.origin[i], d = ray.direction[i];
					float lo = box.transform.position[i] - box.size[i] / 2, hi = box.transform.position[i] + box.size[i] / 2;
					if (d == 0)
					{
						if (o < lo || o > hi) far = -1;
						continue;
					}
					near = Math.Max(near, Math.Min((lo - o) / d, (hi - o) / d));
					far = Math.Min(far, Math.Max((lo - o) / d, (hi - o) / d));
				}
				if (near <= far && near < hitInfo.distance) hitInfo = new RaycastHit { collider = box, distance = near };
			}
			return hitInfo.collider != null;
		}
	}

	/// <summary>マウス (Unity では指も) と傾き。ホストが mouse, mousePosition, acceleration を置く。</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static Vector3 acceleration;
		public static bool mouse;
		internal static bool lastMouse;
		/// <summary>
		/// The button number is ignored and every button reads the one mouse flag, while Unity
		/// tracks each button separately.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => mouse && !lastMouse;
		public static bool GetMouseButton(int button) => mouse;
		public static bool GetMouseButtonUp(int button) => !mouse && lastMouse;
	}

	/// <summary>保存した値は作業フォルダのファイルに残り、次に動かしたときにも読める。</summary>
	public static class PlayerPrefs
	{
		public const string path = "PlayerPrefs.txt";

		static Dictionary<string, int> Read() => File.Exists(path)
			? File.ReadAllLines(path).Select(l => l.Split(' ')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key) => Read().TryGetValue(key, out int value) ? value : 0;

		/// <summary>
		/// Each SetInt rewrites the whole file at once, while Unity keeps the values in memory
		/// until PlayerPrefs.Save or quitting.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> all = Read();
			all[key] = value;
			File.WriteAllLines(path, all.Select(p => p.Key + " " + p.Value));
		}
	}

	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer, Android }

	public enum SystemLanguage { English, Japanese }

	public static class Application
	{
		public static RuntimePlatform platform;
		public static SystemLanguage systemLanguage;
		/// <summary>
		/// This is the current working directory here, while Unity gives the game's data folder.
		/// </summary>
		public static string dataPath = Environment.CurrentDirectory;

		/// <summary>フレームの終わりにシーンを入れ替える。</summary>
		public static void LoadLevel(string name) => Engine.level = name;

		/// <summary>
		/// Only prints the address, where Unity opens it.
		/// </summary>
		public static void OpenURL(string url) => Engine.Print("url " + url);
	}

	public static class Resources
	{
		/// <summary>アセットはないので、その名前の空のオブジェクト (シーンの外) を返す。</summary>
		public static Object Load(string path) => new GameObject(path, false);
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
