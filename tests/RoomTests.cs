// Room play in room1, reached from the title as a player goes, then the rules it rests on.
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts from a new game already in room1, because xUnit builds a fresh instance, and so
/// runs this constructor, for every test. Positions of PanelRooms and PanelItems are compared as
/// exact numbers, so any change to a room's offset must be matched here.
/// </summary>
public class RoomTests : Play
{
	public RoomTests() { NewGame(); }

	[Fact]
	public void MovingGoesToTheRoomTheFlagsChooseWithItsSound()
	{
		// Do returns only what this one command printed, so the sound check cannot be satisfied by
		// earlier output.
		Assert.Contains(Sound(15), Do("Moves.Idou05no50"));
		Assert.Equal(-22500, X("PanelRooms"));
		// Setting flag 82 sends the same move to -25000 instead of -22500.
		Flags[82] = true;
		Do("Moves.Idou05no50");
		Assert.Equal(-25000, X("PanelRooms"));
		string printed = Do("Moves.LRboxno50");
		Assert.Contains(Sound(5), printed);
		// This move must play sound 5 and not sound 4.
		Assert.DoesNotContain(Sound(4), printed);
		Assert.Equal(-72500, X("PanelRooms"));
	}

	[Fact]
	public void SelectingAnItemSetsOnlyItsFlagAndFrame()
	{
		Do("Moves.ItemSelect 3");
		Do("Moves.ItemSelect 5");
		// Item n owns flag 10+n and frame Waku n, so n=5 checks flag 15 and Waku5. Selecting item
		// 5 after item 3 must clear item 3's flag and frame.
		for (int n = 1; n <= 10; n++)
		{
			Assert.Equal(n == 5, Flags[10 + n]);
			Assert.Equal(n == 5, Shown("Waku" + n));
		}
	}

	[Fact]
	public void PickingUpSetsFlagsAndShowsTheCloseUpOncePerOneTimePickup()
	{
		// The first pickup plays sound 1, sets flags 3 and 82, opens the close-up at 15000 and
		// moves the room to -25000.
		string printed = Do("Moves.Item3get1no50");
		Assert.Contains(Sound(1), printed);
		Assert.True(Flags[3] && Flags[82]);
		Assert.Equal(15000, X("PanelItems"));
		Assert.Equal(-25000, X("PanelRooms"));
		Assert.Contains(Sound(1), Do("Moves.Item7get3no48"));
		Assert.Equal(45000, X("PanelItems"));
		// After ITEM1_1, a repeat of the item 7 pickup plays no sound and leaves PanelItems at 0.
		// This shows the pickup happens only once.
		Do("Moves.ITEM1_1");
		Assert.DoesNotContain(Sound(1), Do("Moves.Item7get3no48"));
		Assert.Equal(0, X("PanelItems"));
	}

	[Fact]
	public void UsingAnItemWithItsFlagsSpendsItAndWithoutThemChangesNothing()
	{
		Do("Moves.Item3get1no50", "Moves.ItemSelect 3");
		// Using item 3 while it is held and selected plays sound 36 and sets flags 113 and 23. It
		// clears the selection flag 13, hides the frame and the icon, and moves the room.
		string printed = Do("Moves.Item3use1no50");
		Assert.Contains(Sound(36), printed);
		Assert.True(Flags[113] && Flags[23]);
		Assert.False(Flags[13]);
		Assert.False(Shown("Waku3"));
		Assert.False(Shown("Item3"));
		Assert.Equal(-257500, X("PanelRooms"));

		// Item 1 is selected but was never picked up. The use plays sound 23, sets neither flag 21
		// nor 115, and leaves the room at -257500.
		Do("Moves.ItemSelect 1");
		printed = Do("Moves.Item1use2no50");
		Assert.Contains(Sound(23), printed);
		Assert.True(Flags[11]);
		Assert.False(Flags[21] || Flags[115]);
		Assert.Equal(-257500, X("PanelRooms"));
	}

	[Fact]
	public void ASpentItemButtonLeadsOnOnceItsFlagIsSet()
	{
		// Both item 1 pickups run before selecting. The first use then spends the item: sound 4,
		// flag 115 set, selection flag 11 cleared.
		Do("Moves.Item1get1no50", "Moves.Item1get2no50", "Moves.ItemSelect 1");
		Assert.Contains(Sound(4), Do("Moves.Item1use2no50"));
		Assert.True(Flags[115]);
		Assert.False(Flags[11]);
		// The same button now plays sound 24, starts Umi_BGM and moves the room to -110000.
		string printed = Do("Moves.Item1use2no50");
		Assert.Contains(Sound(24), printed);
		Assert.Contains("Umi_BGM: play", printed);
		Assert.Equal(-110000, X("PanelRooms"));
	}

	[Fact]
	public void CloseUpsFollowSelectionAndPickupFlags()
	{
		// Without selecting item 9, OpenItem9 leaves PanelItems at 0. Each later flag picks a
		// further close-up: 62500, then 67500 with flag 93, then 70000 with flag 108 as well.
		Do("Moves.Item9get2no50", "Moves.ITEM1_1", "MoveAboutItems.OpenItem9");
		Assert.Equal(0, X("PanelItems"));
		Do("Moves.ItemSelect 9", "MoveAboutItems.OpenItem9");
		Assert.Equal(62500, X("PanelItems"));
		Flags[93] = true;
		Do("MoveAboutItems.OpenItem9");
		Assert.Equal(67500, X("PanelItems"));
		Flags[108] = true;
		Do("MoveAboutItems.OpenItem9");
		Assert.Equal(70000, X("PanelItems"));
	}

	[Fact]
	public void InventoryIconsFollowTheirFlagsAndPlacedItemsHideOncePickedUp()
	{
		Flags[4] = true;
		// The short wait lets the per-frame checks run, so the icons follow flags set directly.
		Do("wait 0.1");
		Assert.True(Shown("Item4"));
		Flags[24] = true;
		Do("wait 0.1");
		Assert.False(Shown("Item4"));
		Assert.True(Shown("Icon1_1"));
		Do("Moves.Item1get2no50");
		Assert.False(Shown("Icon1_1"));
		// Clearing flag 79 after the pickup does not bring Icon1_1 back.
		Flags[79] = false;
		Do("wait 0.1");
		Assert.False(Shown("Icon1_1"));
	}

	[Fact]
	public void CodeLockOpensWithTheRightCodeAndItsFlag()
	{
		// The presses are 1, 4, 2 and 7 on buttons 1, 2, 4 and 5, and the fifth dial ends on
		// picture 7.
		Do("No50box1Answer.PushBotton1");
		for (int i = 0; i < 4; i++) Do("No50box1Answer.PushBotton2");
		Do("No50box1Answer.PushBotton4", "No50box1Answer.PushBotton4");
		for (int i = 0; i < 7; i++) Do("No50box1Answer.PushBotton5");
		Assert.Equal("boxPicture[7]", Sprite("boxButton[4]"));
		// The right code still fails with sound 5 while flag 112 is unset, and the room stays at
		// 0.
		Assert.Contains(Sound(5), Do("No50box1Answer.AnswerButton"));
		Assert.Equal(0, X("PanelRooms"));
		Flags[112] = true;
		Assert.Contains(Sound(4), Do("No50box1Answer.AnswerButton"));
		Assert.Equal(-40000, X("PanelRooms"));
		// One more press on dial five spoils the code, so the answer fails again.
		Do("No50box1Answer.PushBotton5");
		Assert.Contains(Sound(5), Do("No50box1Answer.AnswerButton"));
	}

	[Fact]
	public void DialsWrapAfterTheirLastPicture()
	{
		// Ten presses bring dial one back to picture 0, and six presses do the same for dial two.
		for (int i = 0; i < 10; i++) Do("No50box1Answer.PushBotton1");
		Assert.Equal("boxPicture[0]", Sprite("boxButton[0]"));
		for (int i = 0; i < 6; i++) Do("No50box2Answer.PushBotton2");
		Assert.Equal("boxPicture[0]", Sprite("boxButton[1]"));
		// After eight presses dial three shows picture 16. One press on dial four plays se[11] and
		// shows picture 25.
		for (int i = 0; i < 8; i++) Do("No50box3Answer.PushBotton3");
		Assert.Equal("boxPicture[16]", Sprite("boxButton[2]"));
		Assert.Contains("se[11]", Do("No50box3Answer.PushBotton4"));
		Assert.Equal("boxPicture[25]", Sprite("boxButton[3]"));
	}

	[Fact]
	public void Box2OpensOnceAndBox4NeedsBothFlags()
	{
		Flags[110] = Flags[111] = true;
		// Each pair is a button and its number of presses, which sets box 2's code.
		foreach (var (button, presses) in new[] { (1, 2), (2, 5), (3, 3), (4, 1) })
			for (int i = 0; i < presses; i++) Do("No50box2Answer.PushBotton" + button);
		Assert.Contains(Sound(6), Do("No50box2Answer.AnswerButton"));
		Assert.True(Flags[107]);
		Assert.Equal(-57500, X("PanelRooms"));
		// After STAGE001 the answer still plays sound 6 but the room stays at 0, so box 2 opens
		// only once.
		Do("Moves.STAGE001");
		Assert.Contains(Sound(6), Do("No50box2Answer.AnswerButton"));
		Assert.Equal(0, X("PanelRooms"));

		// Flag 123 alone gives sound 5, RU hidden and LD shown. Flag 124 as well opens box 4 with
		// sound 4.
		Flags[123] = true;
		Assert.Contains(Sound(5), Do("No50box4Answer.AnswerBotton"));
		Assert.False(Shown("RU"));
		Assert.True(Shown("LD"));
		Flags[124] = true;
		Assert.Contains(Sound(4), Do("No50box4Answer.AnswerBotton"));
		Assert.Equal(-225000, X("PanelRooms"));
	}

	[Fact]
	public void BedsVanishOnTheirTimersThenTheRoomMoves()
	{
		// Without flag 118 the animation leaves bed1 in place.
		Do("No50Anime1.Anime1", "wait 1");
		Assert.True(Shown("bed1"));
		Flags[118] = true;
		Do("No50Anime1.Anime1", "wait 1");
		Assert.False(Shown("bed1"));
		Assert.True(Shown("bed2"));
		// At 2.6 s bed4 is gone but the room has not moved. By 4.1 s the room is at -132500 and
		// flag 118 is cleared again.
		Do("wait 1.6");
		Assert.False(Shown("bed4"));
		Assert.Equal(0, X("PanelRooms"));
		Do("wait 1.5");
		Assert.Equal(-132500, X("PanelRooms"));
		Assert.False(Flags[118]);
	}

	[Fact]
	public void MenuPanelsSlideAndTheHowToStaysAwayOnceClosed()
	{
		// After 1.5 s Howto is partway through its slide, and it reaches -3000 only after the
		// further wait.
		Assert.Contains(Sound(8), Do("MovesWindow.CloseHowtoplay", "wait 1.5"));
		Assert.True(Flags[148]);
		Assert.InRange(X("Howto"), -2999, -1);
		Do("wait 1.6", "MovesWindow.CloseStory");
		Assert.Equal(-3000, X("Howto"));
		Assert.Equal(-7500, X("storywindow"));
		Assert.True(Flags[147]);
		// Save comes after the menu has closed, and its result window seikou is shown until
		// SNSClose hides it.
		Do("MovesWindow.MenuClose", "wait 3", "MovesWindow.Save");
		Assert.Equal(3000, X("Mneuwindow"));
		Assert.True(Shown("seikou"));
		Do("MovesWindow.MenuOpen", "wait 1");
		Assert.Equal(0, X("Mneuwindow"));
		Do("MovesWindow.SNSClose", "wait 3");
		Assert.Equal(-6500, X("SNSwindow"));
		Assert.False(Shown("seikou"));
		Assert.Contains("OpenURL http://game-bbs.net", Do("MovesWindow.OnBBSgoto"));

		// The restart and load check that the closed Howto and story windows stay at their closed
		// positions. This rests on flags 147 and 148, which Save wrote to the file.
		Program.Start();
		Do("MovesTitle.LoadScene");
		while (Host.sceneName != "room1") Host.Frame();
		Do("wait 1.1");
		Assert.Equal(-3000, X("Howto"));
		Assert.Equal(-7500, X("storywindow"));
	}

	[Fact]
	public void OfflineInTheRoomWarnsAndReshowsTheHeaderEverySevenSeconds()
	{
		string printed = Do("offline", "wait 7.5");
		Assert.True(Shown("NetworkWindow"));
		Assert.True(Flags[0]);
		// Splitting on the message and subtracting one counts two banner showings in 7.5 s.
		Assert.Equal(2, printed.Split("(Banner, Top): shown").Length - 1);
		Do("online");
		Assert.False(Shown("NetworkWindow"));
		Assert.False(Flags[0]);
	}

	[Fact]
	public void MusicFollowsTheSliderAndTheSwitchIsRememberedAcrossScenes()
	{
		// Slider3 drives the BGM AudioSource volume directly.
		Do("set slider3 0.25");
		Assert.Equal(0.25f, Obj("AudioSource_BGM").GetComponent<AudioSource>().volume);
		Assert.Contains("AudioSource_BGM: stop", Do("BgmManager.BgmStop"));
		Assert.True(Flags[149]);
		Do("BgmManager.CloseBgmWindow", "wait 1");
		Assert.Equal(-4500, X("BgmWindow"));
		Assert.Contains("Taki_BGM: play", Do("SEmizu.BgmPlay"));
		Assert.Contains("Umi_BGM: stop", Do("Moves.UMIbgmStop"));
		Assert.Contains(Sound(0), Do("Se_go.Sego"));
		Assert.Contains("EndSystem: stop", Do("Moves.GameEnding2", "wait 3.5"));
		Assert.Equal("ending2", Host.sceneName);
		// The flag 149 set by BgmStop lasts through ending2 and the return to the title. BgmPlay
		// then clears it.
		Assert.Contains("AudioSource_BGM: stop", Do("MoveEnd.OnTitle", "wait 3.2"));
		Assert.Contains("AudioSource_BGM: play", Do("BgmManager.BgmPlay"));
		Assert.False(Flags[149]);
	}

	[Fact]
	public void TextsAreLocalisedOnJapaneseAndKoreanSystemsOnly()
	{
		string lang = Environment.GetEnvironmentVariable("LANG");
		try
		{
			// Each tuple is a LANG value, the text expected and the font size expected. English
			// keeps the Text's own "en" and size 14.
			foreach (var (system, expected, size) in new[] { ("ja_JP.UTF-8", "ja", 20), ("ko_KR.UTF-8", "ko", 14), ("en_US.UTF-8", "en", 14) })
			{
				Environment.SetEnvironmentVariable("LANG", system);
				// Each restart makes a new localiser that reads LANG. Its texts are set before the
				// wait lets it apply them.
				Program.Start();
				var localizer = (TextLocalizer)UnityEngine.Object.FindObjectOfType(typeof(TextLocalizer));
				localizer.JapaneseText = "ja";
				localizer.JapaneseFontSize = 20;
				localizer.koreanText = "ko";
				localizer.GetComponent<Text>().text = "en";
				Do("wait 0.1");
				Assert.Equal(expected, localizer.GetComponent<Text>().text);
				Assert.Equal(size, localizer.GetComponent<Text>().fontSize);
			}
		}
		finally
		{
			// LANG is restored even when an assertion fails, so later tests see the real system
			// language.
			Environment.SetEnvironmentVariable("LANG", lang);
		}
	}

	[Fact]
	public void LoadingMarksHideSpinAndBlinkWhileOffline()
	{
		// The restart leaves room1 for the title, where the loading marks live.
		Program.Start();
		((nowload)UnityEngine.Object.FindObjectOfType(typeof(nowload))).Del_time = 1;
		Do("wait 0.5");
		// After 0.5 s the icon has turned to 40 degrees, compared to two decimal places.
		Assert.Equal(40, Obj("load_icon").transform.rotation.eulerAngles.z, 2);
		Assert.True(Obj("on1").GetComponent<Image>().enabled);
		Do("offline", "wait 0.4");
		Assert.True(Shown("NowLoading"));
		Assert.False(Obj("on1").GetComponent<Image>().enabled);
		// Between 0.4 and 0.6 s offline, NowLoading is hidden. At 1.6 s on1 is enabled again, so
		// it blinks rather than staying off.
		Do("wait 0.2");
		Assert.False(Shown("NowLoading"));
		Assert.False(Obj("on1").GetComponent<Image>().enabled);
		Do("wait 1");
		Assert.True(Obj("on1").GetComponent<Image>().enabled);
	}
}
