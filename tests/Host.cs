/*
 * Runs the example host inside the test process. Play and Again feed ";"-separated commands to
 * Program.Main as standard input, capture everything Engine prints and drop the first line, "scene
 * Title". Engine, Input and PlayerPrefs are static and the prefs file is shared, so the assembly
 * attribute runs the tests one at a time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>ホスト (example/) を同じプロセスで動かす。命令は ";" で区切る。</summary>
public static class Host
{
	/// <summary>保存した値を消してから動かし、"scene Title" の後に出た行を返す。</summary>
	public static string[] Play(string commands, params string[] args)
	{
		File.Delete(PlayerPrefs.path);
		return Again(commands, args);
	}

	/// <summary>前に保存した値のまま動かす。</summary>
	public static string[] Again(string commands, params string[] args)
	{
		StringWriter output = new StringWriter();
		Engine.Out = output;
		Console.SetIn(new StringReader(commands.Replace(';', '\n')));
		Program.Main(args);
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray();
	}

	/// <summary>
	/// Writes "key value" lines in the form PlayerPrefs reads, so Save("Stages 9") sets Stages to 9
	/// for the next Again.
	/// </summary>
	public static void Save(string prefs) => File.WriteAllText(PlayerPrefs.path, prefs.Replace(';', '\n'));

	/// <summary>"show NAME" の最後の行。</summary>
	public static string Shown(string[] lines, string name) => lines.Last(l => l.StartsWith("show " + name + " "));

	public static string[] Sounds(string[] lines) => lines.Where(l => l.StartsWith("sound ")).ToArray();

	public static string Repeat(string command, int times) => string.Join(";", Enumerable.Repeat(command, times));

	/// <summary>指を point に置いて (held) 一フレーム進める。</summary>
	public static string Touch(Vector3 point, bool held)
	{
		StringWriter output = new StringWriter();
		Engine.Out = output;
		Input.mousePosition = point;
		Input.mouse = held;
		// Runs one frame directly, without Main, so a scene must already be loaded by an earlier
		// Play or Again.
		Engine.Frame();
		return output.ToString();
	}
}
