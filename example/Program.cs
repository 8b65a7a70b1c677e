// Unity の代わりにゲームを動かすホスト: Title を開き、標準入力の命令を一行ずつフレームとタップにする。
// シーンのオブジェクトは scenes.txt に並べてある。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// A flag's value is the word after it and must name an enum member, as in "--platform
	/// Android"; without the flag the platform is LinuxPlayer and the language English.
	/// </summary>
	public static void Main(string[] args)
	{
		int p = Array.IndexOf(args, "--platform"), l = Array.IndexOf(args, "--language");
		Application.platform = p < 0 ? RuntimePlatform.LinuxPlayer : Enum.Parse<RuntimePlatform>(args[p + 1]);
		Application.systemLanguage = l < 0 ? SystemLanguage.English : Enum.Parse<SystemLanguage>(args[l + 1]);
		// Input is static, so this clears a tilt left by an earlier call of Main in the same
		// process, which is how the tests run it.
		Input.acceleration = new Vector3();
		// Load calls this to create the scene's objects, so it has to be set before the first
		// Load.
		Engine.SceneBuilder = Build;
		Engine.Load("Title");
		// This first frame runs Start on the Title objects before any command is read.
		Engine.Frame();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim() == "") continue;
			try
			{
				// Splitting drops repeated spaces, so a name of several words is matched with
				// single spaces between them.
				Command(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception e)
			{
				// A wrong object name prints its "no object" message. Any other exception, such as
				// a bad number or too few words, prints the whole line. Either way the loop goes
				// on.
				Engine.Print("error " + (e is KeyNotFoundException ? e.Message : "cannot read: " + line));
			}
		}
	}

	static void Command(string[] w)
	{
		string rest = string.Join(" ", w.Skip(1));
		switch (w[0])
		{
			case "tap":
				// The mouse is held for this frame, which gives GetMouseButtonDown. It is released
				// before the closing frame, where lastMouse is still true, which gives
				// GetMouseButtonUp. A tap therefore spans two frames at the same screen point.
				Input.mousePosition = Camera.main.WorldToScreenPoint(Obj(rest).transform.position);
				Input.mouse = true;
				Engine.Frame();
				Input.mouse = false;
				break;
			case "click":
				Obj("MwnuTouch").SendMessage(w[1]);
				break;
			case "send":
				// The last word is the method and the words before it are the object, so "send
				// UnityADH ADshow" calls ADshow on UnityADH.
				Obj(string.Join(" ", w[1..^1])).SendMessage(w[^1]);
				break;
			case "wait":
				// Runs the whole number of frames nearest to the time: "wait 0.3" runs 15 frames
				// of 0.02 s, and the half-frame limit keeps rounding drift from adding or dropping
				// one. The early return means no extra frame follows.
				for (double t = Num(w[1]); t > Engine.FrameTime / 2; t -= Engine.FrameTime) Engine.Frame();
				return;
			case "tilt":
				Input.acceleration = new Vector3(Num(w[1]), 0, 0);
				break;
			case "trigger":
				// The message carries no value, so a receiver with one parameter gets null.
				Obj(rest).SendMessage("OnTriggerEnter");
				break;
			case "set":
				// The last four words are the field and three numbers, and the name is everything
				// before them, as in "set Door A position 1 2 3".
				Transform tr = Obj(string.Join(" ", w[1..^4])).transform;
				Vector3 v = new Vector3(Num(w[^3]), Num(w[^2]), Num(w[^1]));
				if (w[^4] == "rotation") tr.localEulerAngles = v;
				else if (w[^4] == "position") tr.localPosition = v;
				else throw new FormatException();
				break;
			case "show":
				// show and prefs only read state, so they return without a frame.
				Show(Obj(rest));
				return;
			case "prefs":
				foreach (string pref in File.Exists(PlayerPrefs.path) ? File.ReadAllLines(PlayerPrefs.path) : new string[0]) Engine.Print("pref " + pref);
				return;
			case "load":
				Engine.Load(rest);
				break;
			default:
				throw new FormatException();
		}
		// Every other command ends with one frame, so its effects, such as Start in a newly loaded
		// scene, timers and tweens, advance by 0.02 s.
		Engine.Frame();
	}

	/// <summary>
	/// The KeyNotFoundException is how Main tells a wrong name apart from a badly formed line.
	/// </summary>
	static GameObject Obj(string name) => GameObject.Find(name) ?? throw new KeyNotFoundException("no object " + name);

	static float Num(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	/// <summary>
	/// Rounds to two places. Adding 0.0 turns -0 into 0, so -0.001 prints "0".
	/// </summary>
	static string N(params float[] v) => string.Join(",", v.Select(f => (Math.Round(f, 2) + 0.0).ToString(CultureInfo.InvariantCulture)));

	static string On(Component c) => c.enabled ? "on" : "off";

	/// <summary>
	/// Fields come in a fixed order and appear only for components the object has, so tests can
	/// match the end of the line, such as "alpha=0 collider=off".
	/// </summary>
	static void Show(GameObject go)
	{
		Vector3 p = go.transform.localPosition, r = go.transform.localEulerAngles;
		string s = "show " + go.name + " position=" + N(p.x, p.y, p.z) + " rotation=" + N(r.x, r.y, r.z);
		Renderer renderer = go.GetComponent<Renderer>();
		if (renderer != null)
		{
			Color c = renderer.material.color;
			s += " color=" + N(c.r, c.g, c.b) + " texture=" + renderer.material.mainTexture?.name;
		}
		if (go.GetComponent<UISprite>() != null) s += " sprite=" + go.GetComponent<UISprite>().spriteName;
		if (go.GetComponent<Light>() != null) s += " light=" + On(go.GetComponent<Light>());
		if (go.GetComponent<TweenAlpha>() != null) s += " alpha=" + N(go.GetComponent<TweenAlpha>().value);
		if (go.GetComponent<BoxCollider>() != null) s += " collider=" + On(go.GetComponent<BoxCollider>());
		Engine.Print(s);
	}

	/// <summary>
	/// scenes.txt の "*" の下のオブジェクトと、そのシーンの名前の下のオブジェクトを作る。一行に一つ:
	/// "名前: x,y,z 部品..."。部品の後ろの "-" は無効、"x,y,z" は BoxCollider の大きさ。
	/// 空の AudioClip と Texture には、フィールドの名前の空のものを入れる。
	/// </summary>
	static void Build(string scene)
	{
		// Holds the current section header; lines before the first header are skipped.
		string at = null;
		foreach (string raw in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "scenes.txt")))
		{
			string line = raw.Trim();
			int colon = line.IndexOf(':');
			if (line == "" || line.StartsWith("#")) continue;
			if (colon < 0) at = line;
			// A line without a colon is a header. Only the "*" section and the section named after
			// the scene are built, so "*" objects appear in every scene.
			if (colon < 0 || (at != "*" && at != scene)) continue;
			string[] w = line.Substring(colon + 1).Split(' ', StringSplitOptions.RemoveEmptyEntries);
			GameObject go = new GameObject(line.Substring(0, colon));
			go.transform.position = Vec(w[0]);
			foreach (string part in w.Skip(1))
			{
				if (part.Contains(','))
				{
					// A size goes to the BoxCollider added earlier on the same line, so it must
					// follow "BoxCollider", as in "Door: 0,0,5 BoxCollider 2,3,1".
					go.GetComponent<BoxCollider>().size = Vec(part);
					continue;
				}
				string type = part.TrimEnd('-');
				// Looks in the game assembly first, then in the stubs, then in UnityEngine within
				// the stubs; a name found in none makes AddComponent fail.
				Component c = go.AddComponent(Type.GetType(type + ", Game") ?? Type.GetType(type + ", Stubs") ?? Type.GetType("UnityEngine." + type + ", Stubs"));
				// "Light-" adds a disabled Light. Disabled behaviours get no Start or Update from
				// Engine.Frame.
				c.enabled = !part.EndsWith("-");
				// Only public fields that are still null are filled, so SoundManegers.kacya
				// becomes a clip named "kacya" and plays as "sound kacya".
				foreach (var f in c.GetType().GetFields().Where(f => (f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Texture)) && f.GetValue(c) == null))
				{
					UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
					blank.name = f.Name;
					f.SetValue(c, blank);
				}
			}
		}
	}

	static Vector3 Vec(string s)
	{
		float[] v = s.Split(',').Select(Num).ToArray();
		return new Vector3(v[0], v[1], v[2]);
	}
}
