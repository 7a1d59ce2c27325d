// The title, starting and continuing a game, saving, and the endings.
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// These tests have no constructor step, so each one starts at the title.
/// </summary>
public class StartTests : Play
{
	[Fact]
	public void TitleMirrorsReachabilityAndDropsTheLoadingCoverAfterNineSeconds()
	{
		Do("offline");
		Assert.True(Shown("NetworkWindow"));
		Assert.True(Flags[0]);
		Do("online");
		Assert.False(Shown("NetworkWindow"));
		Assert.False(Flags[0]);
		// The cover NowLoding1 still exists at 8.8 s and is destroyed by 9.1 s.
		Do("wait 8.8");
		Assert.NotNull(Obj("NowLoding1"));
		Do("wait 0.3");
		Assert.Null(Obj("NowLoding1"));
	}

	[Fact]
	public void NewGameClearsFlagsAndFadesIntoRoom1()
	{
		Flags[5] = true;
		string printed = Do("MovesTitle.NewScene");
		Assert.Contains("(Banner, Top): destroyed", printed);
		Assert.Contains("(Banner, Bottom): destroyed", printed);
		Assert.Contains(Sound(2), printed);
		Assert.False(Flags[5]);
		// At 1 s the fade is about half done and the scene is still the title. Room1 loads by 2.1
		// s, and the fade is clear 2 s later.
		Do("wait 1");
		Assert.Equal("title", Host.sceneName);
		Assert.InRange(Obj("FadeManager").GetComponent<Image>().color.a, 0.4f, 0.6f);
		Do("wait 1.1");
		Assert.Equal("room1", Host.sceneName);
		Do("wait 2");
		Assert.Equal(0f, Obj("FadeManager").GetComponent<Image>().color.a);
	}

	[Fact]
	public void ContinueRestoresTheSavedFlagsAfterARestart()
	{
		NewGame();
		Do("Moves.Item1get1no50", "MovesWindow.Save");
		// The restart clears flag 1 in memory. LoadScene restores it and flag 78 from the save
		// file.
		Program.Start();
		Assert.False(Flags[1]);
		Do("MovesTitle.LoadScene", "wait 2.5");
		Assert.Equal("room1", Host.sceneName);
		Assert.True(Flags[1]);
		Assert.True(Flags[78]);
		Assert.True(Shown("Item1"));
	}

	[Fact]
	public void StartSceneKeepsTheFlagsWhileTheOpeningStillMirrorsReachability()
	{
		Flags[7] = true;
		// Unlike NewScene, StartScene keeps flag 7. The switch to room1 falls between 1.3 and 1.6
		// s.
		Do("MovesTitle.StartScene", "offline");
		Assert.True(Flags[0]);
		Assert.True(Shown("NetworkWindow"));
		Do("online", "wait 1.3");
		Assert.Equal("title", Host.sceneName);
		Do("wait 0.3");
		Assert.Equal("room1", Host.sceneName);
		Assert.True(Flags[7]);
	}

	[Fact]
	public void SaveWritesEveryFlagToAFileThatOutlivesTheProgram()
	{
		NewGame();
		Flags[150] = true;
		string printed = Do("MovesWindow.Save");
		Assert.Contains(Sound(0), printed);
		Assert.True(Shown("seikou"));
		string[] lines = File.ReadAllLines(Path.Combine(saveDir, "playerprefs.txt"));
		// 151 lines match flags 0 to 150, with numbers zero-padded to three digits. Moves.Save
		// rewrites the same file.
		Assert.Equal(151, lines.Length);
		Assert.Contains("flag150=1", lines);
		Assert.Contains("flag001=0", lines);
		Flags[1] = true;
		Do("Moves.Save");
		Assert.Contains("flag001=1", File.ReadAllLines(Path.Combine(saveDir, "playerprefs.txt")));
	}

	[Fact]
	public void EndingLoadsWithItsSoundThenGoesBackToTheTitle()
	{
		NewGame();
		// At 3.4 s the scene is still room1. Ending1 is loaded by 3.6 s, and Cover1 goes between
		// 5.9 and 6.1 s after that.
		string printed = Do("Moves.GameEnding1", "wait 3.4");
		Assert.Contains("(Banner, Top): destroyed", printed);
		Assert.Contains(Sound(25), printed);
		Assert.Equal("room1", Host.sceneName);
		printed = Do("wait 0.2");
		Assert.Equal("ending1", Host.sceneName);
		Assert.Contains("AudioSource EndSystem: play", printed);
		Do("wait 5.9");
		Assert.NotNull(Obj("Cover1"));
		Do("wait 0.2");
		Assert.Null(Obj("Cover1"));
		Assert.Contains("OpenURL https://play.google.com", Do("MoveEnd.OnReview"));
		Do("MoveEnd.OnTitle", "wait 3.1");
		Assert.Equal("title", Host.sceneName);
	}
}
