// Test helper: a fresh engine with the title scene, as the start makes it, with its own save
// folder; commands go through the start's own interpreter and its printed output is captured.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;
	protected readonly string saveDir = Path.Combine(Path.GetTempPath(), "escape-test-" + Guid.NewGuid().ToString("N"));

	protected Play()
	{
		Application.persistentDataPath = saveDir;
		Console.SetOut(output);
		Program.Start();
	}

	public void Dispose()
	{
		Console.SetOut(console);
		if (Directory.Exists(saveDir)) Directory.Delete(saveDir, true);
	}

	/// <summary>Runs the commands and returns what they printed.</summary>
	protected string Do(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (var c in commands) Program.Run(c);
		return output.ToString().Substring(from);
	}

	protected void NewGame() { Do("MovesTitle.NewScene", "wait 2.5"); }

	protected static bool[] Flags { get { return FlagManager.Instance.flags; } }
	protected static GameObject Obj(string name) { return Host.Objects.FirstOrDefault(go => go.name == name); }
	protected static float X(string name) { return Obj(name).transform.localPosition.x; }
	protected static bool Shown(string name) { return Obj(name).activeSelf; }
	protected static string Sprite(string name) { return Obj(name).GetComponent<Image>().sprite?.name; }
	protected static string Sound(int no) { return "AudioManager: play once se[" + no + "]"; }
}
