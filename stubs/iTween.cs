// iTween の代わり (stand-in for iTween): RotateTo, MoveTo ("islocal" つき), ColorTo, Hash, EaseType。
// "time" 秒かけてエンジンのフレームで値を動かす (直線)。Hash にない軸は今の値のまま。
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear }

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	static float Get(Hashtable args, string key, float current) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : current;

	/// <summary>
	/// Every motion here is linear, while iTween's own default ease type is easeOutExpo.
	/// </summary>
	static void Run(Hashtable args, Func<Action<float>> begin) => Engine.Animate(Engine.Timed(Get(args, "time", 1f), begin));

	static Func<Action<float>> Axes(Hashtable args, Func<Vector3> get, Action<Vector3> set) => () =>
	{
		Vector3 a = get();
		Vector3 b = new Vector3(Get(args, "x", a.x), Get(args, "y", a.y), Get(args, "z", a.z));
		return p => set(Vector3.Lerp(a, b, p));
	};

	public static void RotateTo(GameObject target, Hashtable args) =>
		Run(args, Axes(args, () => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v));

	/// <summary>親子はないので "islocal" があってもなくても同じ位置を動かす。</summary>
	public static void MoveTo(GameObject target, Hashtable args) =>
		Run(args, Axes(args, () => target.transform.localPosition, v => target.transform.localPosition = v));

	public static void ColorTo(GameObject target, Color color, float time) => Run(Hash("time", time), () =>
	{
		Material m = target.GetComponent<Renderer>().material;
		Color a = m.color;
		return p => m.color = Color.Lerp(a, color, p);
	});
}
