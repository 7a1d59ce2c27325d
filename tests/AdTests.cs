// The launch and resume interstitials, banners, the exit dialog, the rewarded video
// and sharing, on the ad and share stand-ins, then the branches they rest on.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class AdTests : Play
{
	[Fact]
	public void LaunchInterstitialShowsAtEightSecondsAndClosingRemovesNowload()
	{
		Assert.DoesNotContain("shown", Do("wait 7.9"));
		string printed = Do("wait 0.2");
		Assert.Contains("interstitial #", printed);
		Assert.Contains(": closed", printed);
		Assert.Null(Obj("nowload"));
	}

	[Fact]
	public void ResumeInterstitialShowsOnReturnUnlessAVideoCausedThePause()
	{
		NewGame();
		string printed = Do("pause", "resume");
		Assert.Contains(": shown", printed);
		Assert.Matches("interstitial #\\d+: destroyed", printed);
		Assert.EndsWith(": loaded", printed.Trim());
		Assert.False(Shown("Load1"));
		Flags[150] = true;
		printed = Do("pause", "resume");
		Assert.DoesNotContain(": shown", printed);
		Assert.Matches("interstitial #\\d+: destroyed", printed);
		Assert.Contains(": loaded", printed);
		Assert.False(Flags[150]);
	}

	[Fact]
	public void BannersFollowTheirHandlers()
	{
		Assert.Contains("(Banner, Top): hidden", Do("AdmobHeader.HeaderHide"));
		Assert.Contains("(Banner, Bottom): created", Do("AdmobFooter.AdReqe"));
		NewGame();
		Assert.DoesNotContain("shown", Do("AdmobFooterRoom1.MenuAdShow", "wait 0.4"));
		Assert.Contains("(Banner, Bottom): shown", Do("wait 0.1"));
		string printed = Do("AdmobFooterRoom1.MenuAdHide");
		Assert.Contains("(Banner, Bottom): destroyed", printed);
		Assert.EndsWith("(Banner, Bottom): hidden", printed.Trim());
		Assert.Contains("(Banner, Bottom): shown", Do("Moves.GameEnding1", "wait 3.6"));
	}

	[Fact]
	public void BackOpensTheExitDialogAndNoPutsItAwayHidden()
	{
		NewGame();
		string printed = Do("back", "wait 0.1");
		Assert.Contains("(Banner, Top): hidden", printed);
		Assert.Contains("(MediumRectangle, Top): shown", printed);
		Assert.Contains("(Banner, Bottom): destroyed", printed);
		Assert.Equal(0, X("end1"));
		printed = Do("Daiarogu_room1.PushNo");
		Assert.Contains("(MediumRectangle, Top): destroyed", printed);
		Assert.EndsWith("(MediumRectangle, Top): hidden", printed.Trim());
		Assert.Equal(4500, X("end1"));
		Assert.Contains("Application.Quit", Do("Daiarogu_room1.PushYes"));
		Assert.True(Host.quitting);
	}

	[Fact]
	public void BackOnTheTitleDestroysTheBannersAndDoesNothingOffAndroid()
	{
		string printed = Do("back", "wait 0.1");
		Assert.Contains("(Banner, Top): destroyed", printed);
		Assert.Contains("(Banner, Bottom): destroyed", printed);
		Assert.Equal(0, X("end1"));
		Program.Start();
		Application.platform = RuntimePlatform.IPhonePlayer;
		Assert.DoesNotContain("AdMob", Do("back", "wait 0.1"));
		Assert.Equal(4500, X("end1"));
	}

	[Fact]
	public void RewardedVideoPlaysMaioThenFallsBackToUnityAds()
	{
		NewGame();
		Assert.Contains("maio: video shown", Do("AdUnityMaio.MoviePlay"));
		Assert.True(Flags[150]);
		Flags[150] = false;
		Assert.Contains("Unity Ads: video shown", Do("AdUnityMaio.MoviePlay"));
		Assert.True(Flags[150]);
	}

	[Fact]
	public void EveryMaioCallbackSetsFlag150()
	{
		NewGame();
		var args = new[] { new object[] { "zone", 30, true, "" }, new object[] { "zone" }, new object[] { "zone" }, new object[] { "zone", "network" } };
		var events = new[] { "OnFinishedAd", "OnClickedAd", "OnClosedAd", "OnFailed" };
		for (int i = 0; i < events.Length; i++)
		{
			Flags[150] = false;
			var handlers = (Delegate)typeof(Maio).GetField(events[i], BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			handlers.DynamicInvoke(args[i]);
			Assert.True(Flags[150], events[i]);
		}
	}

	[Fact]
	public void ShareHandsTextLinkAndScreenshotToTheShareSheetAfterASecond()
	{
		NewGame();
		string printed = Do("sns._share");
		Assert.True(File.Exists(Path.Combine(saveDir, "image.png")));
		Assert.DoesNotContain("Share sheet", printed);
		printed = Do("wait 1");
		Assert.Contains("text \"脱出ゲーム", printed);
		Assert.Contains("url https://play.google.com/store/apps/details?id=com.example.sample.no50loghouse", printed);
		Assert.Contains("image " + Path.Combine(saveDir, "image.png"), printed);
	}
}
