/*
 * Drives a point-and-click game screen through a shared bool array, FlagManager.Instance.flags.
 * Button handlers read flags, set or clear them, play sounds through AudioManager.Instance.PlaySE
 * and show a room or item picture. Showing a picture means sliding one large panel: each STAGE
 * method puts PanelRooms at a fixed negative x so one room comes into view, and each ITEM method
 * puts PanelItems at a fixed positive x. In the shown code, flags 1 to 10 mark an item's first
 * pickup, 11 to 20 mark the item picked through ItemSelect, and 21 to 30 are set when an item is
 * spent and cleared when it is picked up again; the Waku panels mirror the selection. Save copies
 * the whole array to PlayerPrefs, and the GameEnding methods remove the ad banners and fade to an
 * ending scene.
 */
using UnityEngine;

public class Moves : MonoBehaviour
{
	/// <summary>
	/// Started by UMIbgmPlay and stopped by UMIbgmStop; within this class only Item1use2no50 starts
	/// it.
	/// </summary>
	public AudioSource Umi_BGM;//海の音

	/// <summary>
	/// Moved only by the STAGE methods, which set x = -2500 × (room number - 1), so STAGE001 puts
	/// it at 0 and STAGE120 at -297500.
	/// </summary>
	public GameObject PanelRooms;//部屋全体の画像を貼ったパネル
	/// <summary>
	/// Moved only by the ITEM methods, in steps of 2500 from 0 (ITEM1_1) to 82500 (ITEM10_5).
	/// </summary>
	public GameObject PanelItems;//アイテム全体の画像を貼ったパネル
	/// <summary>
	/// Waku1 to Waku10 belong to item slots 1 to 10: ItemSelect shows only the chosen one, and each
	/// use handler that spends item N hides WakuN.
	/// </summary>
	public GameObject Waku1;//プレイヤーのアイテム枠の画像を貼ったパネル
	public GameObject Waku2;
	public GameObject Waku3;
	public GameObject Waku4;
	public GameObject Waku5;
	public GameObject Waku6;
	public GameObject Waku7;
	public GameObject Waku8;
	public GameObject Waku9;
	public GameObject Waku10;

	public void UMIbgmPlay()
	{
		Umi_BGM.Play ();
	}//海で使う
	public void UMIbgmStop()
	{
		Umi_BGM.Stop ();
	}//他の画面に移動する時に使う
	//複数回に分けて実装してるのはunity5.5アップデートによる挙動不審対策です。


	//アイテム選択
	/// <summary>
	/// Inventory slot button: selects the item in slot no (1 to 10) by setting flag 10+no and
	/// clearing the other item flags 11 to 20, and shows only that slot's frame.
	/// </summary>
	public void ItemSelect(int no)
	{
		// Index 0 holds Waku1, so slot i uses waku[i - 1] while its selection flag is 10 + i.
		GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
		// Every slot is written on every call, so a value of no outside 1 to 10 (0, say) clears
		// all of flags 11 to 20 and hides every frame. Example: no = 3 sets flags[13] true and
		// shows Waku3, while flags[11], [12] and [14] to [20] become false and their frames are
		// hidden.
		for (int i = 1; i <= 10; i++)
		{
			FlagManager.Instance.flags[10 + i] = (i == no);
			waku[i - 1].SetActive(i == no);
		}
	}

	//セーブ
	public void Save() {
		// One PlayerPrefs key is written per flag, over the whole array length; PlayerPrefs has no
		// bool type, so true is stored as 1 and false as 0.
		for (int i = 0; i < FlagManager.Instance.flags.Length; i++) {
			// D3 pads the index to three digits: i = 7 gives "flag007" and i = 115 gives
			// "flag115"; an index of 1000 or more would get four digits.
			string key = string.Format ("flag{0:D3}", i);

			PlayerPrefs.SetInt (key, FlagManager.Instance.flags[i] ? 1 : 0);
		}
	}
	//ここから
	public void LRboxno50()//左ボックス
	{
		// Flag 113 is set by Item3use1no50 and by Item8use1no49, so after either of those this box
		// opens room 36 instead of room 30, with the extra sound 4.
		if (FlagManager.Instance.flags [113]) {
			AudioManager.Instance.PlaySE (5);
			AudioManager.Instance.PlaySE (4);
			STAGE036 ();
		}
		else {
			AudioManager.Instance.PlaySE (5);
			STAGE030 ();
		}
	}
	//海左
	public void Idou01no50()
	{
		// Flag 105 can only be turned on once flag 104 (set by Item9use1no50) is on; while 105
		// stays set, later presses take the else branch and only play sound 7. Item5use2no48
		// clears 105, which makes the first branch reachable again.
		if (FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[105] == false)
		{
			FlagManager.Instance.flags[105] = true;
			AudioManager.Instance.PlaySE (10);
		}
		else
		{ 
			AudioManager.Instance.PlaySE (7);
		}
	}
	//バルーン
	public void Idou02no50()
	{
		// Both branches play sound 11; only the item picture differs: ITEM8_4 once flag 104 is
		// set, ITEM8_3 before.
		if (FlagManager.Instance.flags[104] == true) 
		{
			ITEM8_4 (); 
			AudioManager.Instance.PlaySE (11);
		}
		else 
		{ 
			ITEM8_3 ();
			AudioManager.Instance.PlaySE (11);
		}
	}
	//クザン
	public void Idou03no50()
	{
		// Flags 106 and 107 pick the picture: both set gives ITEM10_4, only 106 gives ITEM10_3,
		// and neither gives ITEM10_2. Flag 106 is switched on and off by the Item10use methods;
		// flag 107 is only read in this class.
		if (FlagManager.Instance.flags[106] == true && FlagManager.Instance.flags[107] == true) 
		{
			ITEM10_4 (); 
			AudioManager.Instance.PlaySE (12);
		}
		else if (FlagManager.Instance.flags[106] == true && FlagManager.Instance.flags[107] == false) 
		{
			ITEM10_3 (); 
			AudioManager.Instance.PlaySE (12);
		}
		else if (FlagManager.Instance.flags[106] == false && FlagManager.Instance.flags[107] == false) 
		{ 
			ITEM10_2 (); 
			AudioManager.Instance.PlaySE (12);
		}
	}
	//魚売り
	public void Idou04no50()
	{
		// Flag 90 is set by Item7get1no50, which also shows room 5, so the stall keeps showing
		// room 5 from then on.
		if (FlagManager.Instance.flags[90] == true) 
		{ 
			STAGE005 (); 
		}
		else 
		{ 
			STAGE004 ();
		}
	}
	//土地守
	public void Idou05no50()
	{
		// Flag 82 comes from Item3get1no50, which also moves to room 11; sound 15 plays either
		// way.
		if (FlagManager.Instance.flags[82] == true) 
		{ 
			AudioManager.Instance.PlaySE (15);
			STAGE011 (); 
		} 
		else 
		{ 
			AudioManager.Instance.PlaySE (15);
			STAGE010 ();
		}
	}
	//明かり
	public void Idou06no50()
	{
		// Flag 84 comes from Item4get1no50, which also shows room 14.
		if (FlagManager.Instance.flags[84] == true) 
		{ 
			AudioManager.Instance.PlaySE (16);
			STAGE014 (); 
		}
		else 
		{ 
			AudioManager.Instance.PlaySE (16);
			STAGE013 ();
		}
	}
	//砂虫
	public void Idou07no50()
	{
		// Flag 94 comes from Item10get1no50; sound 17 plays only on the room 18 branch.
		if (FlagManager.Instance.flags[94] == true) 
		{ 
			AudioManager.Instance.PlaySE (17);
			STAGE018 (); 
		}
		else 
		{ 
			STAGE016 ();
		}
	}
	//宝箱
	public void Idou08no50()
	{
		// Flag 111 decides first: with 111 and 107 both set the result is room 24, with only 111
		// it is room 22, and without 111 it is room 21 whatever 107 holds. Item10use3no50 sets
		// 111, and Item10get2no50 and Item10get3no50 clear it.
		if (FlagManager.Instance.flags[111] == true && FlagManager.Instance.flags[107] == true) 
		{ 
			STAGE024 (); 
		}
		else if (FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[107] == true) 
		{ 
			STAGE021 ();
		}
		else if (FlagManager.Instance.flags[111] == true && FlagManager.Instance.flags[107] == false) 
		{ 
			STAGE022 (); 
		}
		else if (FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[107] == false) 
		{ 
			STAGE021 ();
		}
	}
	//制御装置
	public void Idou09no50()
	{
		// Flag 109 is set by Item7use1no50, which also shows room 3.
		if (FlagManager.Instance.flags[109] == true) 
		{ 
			STAGE003 (); 
		}
		else 
		{
			STAGE002 ();
		}
	}
	public void Idou10no50()
	{
		// Unlike Idou09no50 there is no else branch, so before flag 109 is set a press does
		// nothing.
		if (FlagManager.Instance.flags[109] == true)
		{
			//判定
			STAGE003 ();
		}
	}
	//レバー
	public void Idou11no50()
	{
		// Flag 109 is checked first, so once it is set the lever always leads to room 3 whatever
		// flag 110 holds. Flag 110 comes from Item10use1no50.
		if (FlagManager.Instance.flags[109] == true) 
		{ 
			STAGE003 (); 
		}
		else if (FlagManager.Instance.flags[110] == true) 
		{ 
			STAGE007 (); 
		}
		else if (FlagManager.Instance.flags[110] == false) 
		{ 
			STAGE006 ();
		}
	}
	//最後のメッセージ
	public void Idou12no50()
	{
		// Flag 108 comes from Item6use3no48 or Item9use2no50. Setting 114 here is what later makes
		// Idou16no50 choose room 41. Sound 7 plays in both branches and is followed by sound 20
		// only when 108 is set.
		if (FlagManager.Instance.flags[108] == true) 
		{ 
			FlagManager.Instance.flags[114] = true;
			STAGE041 (); 
			AudioManager.Instance.PlaySE (7);
			AudioManager.Instance.PlaySE (20);
		} else
		{
			AudioManager.Instance.PlaySE (7);
		}
	}
	//台
	public void Idou13no50()
	{
		// Reads the same flag 108 as Idou12no50: room 40 once it is set, room 39 before.
		if (FlagManager.Instance.flags[108] == true) 
		{ 
			STAGE040 (); 
			AudioManager.Instance.PlaySE (11);
		} 
		else 
		{ 
			STAGE039 ();
			AudioManager.Instance.PlaySE (11);
		}
	}
	//工場左
	public void Idou14no50()
	{
		// Flag 83 is set by Item3get2no50, which also shows room 37; sound 22 plays only on that
		// branch.
		if (FlagManager.Instance.flags[83] == true) { 
			STAGE037 (); 
			AudioManager.Instance.PlaySE (22);
		} 
		else 
		{ 
			STAGE030 (); 
		}
	}
	//制御室左
	public void Idou15no50()
	{
		// Flag 87 comes from Item6get1no50, which also moves to room 27.
		if (FlagManager.Instance.flags[87] == true) {
			STAGE027 ();
		}
		else {
			STAGE026 ();
		}
	}
	//背景の謎
	public void Idou16no50()
	{
		// Flag 114 is set only in Idou12no50, which also shows room 41.
		if (FlagManager.Instance.flags[114] == true) { 
			STAGE041 (); 
		} 
		else 
		{ 
			STAGE038 ();
		}
	}
	//魚工場下
	public void Idou17no50()
	{
		// There is no else branch: before Idou01no50 sets flag 105 a press does nothing.
		if (FlagManager.Instance.flags[105] == true) 
		{ 
			STAGE046 (); 
		}
	}
	//宝箱右
	public void Idou18no50()
	{
		// Flag 89 comes from Item7get2no50, which also moves to room 50.
		if (FlagManager.Instance.flags[89] == true) {
			STAGE050 ();
			AudioManager.Instance.PlaySE (27);
		}
		else 
		{ 
			STAGE049 ();
			AudioManager.Instance.PlaySE (27);
		}
	}
	//運送装置
	public void Idou19no50()
	{
		// Flags 116 (from Item4use1no50), 117 (from Item7use2no50) and 91 (from Item8get1no50 or
		// Item8get2no48) are tested as whole triples, so only the four listed combinations lead
		// anywhere. For example, 116 and 117 set with 91 clear gives room 51, while 116 set with
		// 117 and 91 clear gives room 52, as do all three set.
		if (FlagManager.Instance.flags[116] == true && FlagManager.Instance.flags[117] == true && FlagManager.Instance.flags[91] == true) 
		{ 
			STAGE052 (); 
		}
		else if (FlagManager.Instance.flags[116] == true && FlagManager.Instance.flags[117] == true && FlagManager.Instance.flags[91] == false) 
		{ 
			STAGE051 (); 
		}
		else if (FlagManager.Instance.flags[116] == true && FlagManager.Instance.flags[117] == false && FlagManager.Instance.flags[91] == false) 
		{ 
			STAGE052 (); 
		}
		else if (FlagManager.Instance.flags[116] == false && FlagManager.Instance.flags[117] == false && FlagManager.Instance.flags[91] == false) 
		{ 
			STAGE047 ();
		}
	}
	//工場右
	public void Idou20no50()
	{
		// Flags 119, 80, 115 and 85 are checked as a chain in which each step adds one flag: none
		// set gives room 64, 119 gives room 65, 119 and 80 give room 66, adding 115 gives room 67,
		// and all four give room 68. Any other combination does nothing, not even sound 30. The
		// flags come from Item4use2no50, Item2get1no50, Item1use2no50 and Item4get2no50 in that
		// order.
		if (FlagManager.Instance.flags[119] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[115] == true && FlagManager.Instance.flags[85] == true) 
		{ 
			STAGE068 ();
			AudioManager.Instance.PlaySE (30);
		}
		else if (FlagManager.Instance.flags[119] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[115] == true && FlagManager.Instance.flags[85] == false) 
		{ 
			STAGE067 ();
			AudioManager.Instance.PlaySE (30);
		}
		else if (FlagManager.Instance.flags[119] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[115] == false && FlagManager.Instance.flags[85] == false) 
		{ 
			STAGE066 ();
			AudioManager.Instance.PlaySE (30);
		}
		else if (FlagManager.Instance.flags[119] == true && FlagManager.Instance.flags[80] == false && FlagManager.Instance.flags[115] == false && FlagManager.Instance.flags[85] == false) 
		{ 
			STAGE065 ();
			AudioManager.Instance.PlaySE (30);
		}
		else if (FlagManager.Instance.flags[119] == false && FlagManager.Instance.flags[80] == false && FlagManager.Instance.flags[115] == false && FlagManager.Instance.flags[85] == false) 
		{ 
			STAGE064 ();
			AudioManager.Instance.PlaySE (30);
		}
	}
	//台
	public void Idou21no50()
	{
		// Flag 78 comes from Item1get1no50, which also shows room 72; sound 22 plays only on that
		// branch.
		if (FlagManager.Instance.flags[78] == true) {
			STAGE072 ();
			AudioManager.Instance.PlaySE (22);
		}
		else { 
			STAGE070 ();
		}
	}
	//給水
	public void Idou22no50()
	{
		// Flag 92 comes from Item9get2no50, which also shows room 58.
		if (FlagManager.Instance.flags[92] == true) { 
			STAGE058 (); 
		}
		else 
		{ 
			STAGE057 ();
		}
	}
	//牛の像
	public void Idou23no50()
	{
		// Flag 86 is set by Item5get1no50 or Item5get2no49.
		if (FlagManager.Instance.flags[86] == true) {
			STAGE080 ();
			AudioManager.Instance.PlaySE (30);
		}
		else 
		{ 
			STAGE079 ();
			AudioManager.Instance.PlaySE (30);
		}
	}
	//ポール
	public void Idou24no50()
	{
		// Flag 81 comes from Item2get2no50, which also shows room 86.
		if (FlagManager.Instance.flags[81] == true) 
		{ 
			STAGE086 ();
			AudioManager.Instance.PlaySE (31);
		}
		else 
		{ 
			STAGE085 ();
			AudioManager.Instance.PlaySE (31);
		}
	}
	// 制御室右
	public void Idou25no50()
	{
		// Flags 123 (from Item5use1no50) and 124 (from Item6use1no50) must both be set before flag
		// 79 matters; 79 then picks room 92 over room 91. With either of the first two clear, room
		// 89 is shown.
		if (FlagManager.Instance.flags[123] == true && FlagManager.Instance.flags[124] == true && FlagManager.Instance.flags[79] == true) { 
			STAGE092 ();
			AudioManager.Instance.PlaySE (32);
		}
		else if (FlagManager.Instance.flags[123] == true && FlagManager.Instance.flags[124] == true && FlagManager.Instance.flags[79] == false) 
		{ 
			STAGE091 ();
			AudioManager.Instance.PlaySE (32);
		}
		else 
		{ 
			STAGE089 ();
			AudioManager.Instance.PlaySE (32);
		}
	}
	//宝箱左
	public void Idou26no50()
	{
		// Flag 125 comes from Item10use4no50, which also shows room 98.
		if (FlagManager.Instance.flags[125] == true) {
			STAGE098 ();
		}
		else { 
			STAGE097 ();
		}
	}
	//天体観測室
	public void Idou27no50()
	{
		// Flag 88 comes from Item6get2no50, which also shows room 96; the sound plays only on that
		// branch.
		if (FlagManager.Instance.flags[88] == true) {
			STAGE096 ();
			AudioManager.Instance.PlaySE (32);
		}
		else 
		{ 
			STAGE094 ();
		}
	}
	//展望窓
	public void Idou28no50()
	{
		// Flag 122 is set by Item2use2no50, which also shows room 88.
		if (FlagManager.Instance.flags[122] == true) 
		{ 
			STAGE088 ();
		}
		else { 
			STAGE087 ();
		}
	}
	//踏み台
	public void Idou29no50()
	{
		// Flag 112 comes from Item6use2no50, which also shows room 113.
		if (FlagManager.Instance.flags[112] == true) 
		{ 
			STAGE113 ();
		}
		else
		{ 
			STAGE111 ();
		}
	}
	//街
	public void Idou30no50()
	{
		// Flag 127 comes from Item3use2no50, which also shows room 109.
		if (FlagManager.Instance.flags[127] == true) 
		{ 
			STAGE109 ();
			AudioManager.Instance.PlaySE (17);
		}
		else 
		{ 
			STAGE107 ();
			AudioManager.Instance.PlaySE (17);
		}
	}
	//制御室中央
	public void Idou31no49()
	{
		// Reads the same flag 87 as Idou15no50, but here it leads to room 47 with sound 26, or to
		// room 45 without a sound.
		if (FlagManager.Instance.flags[87] == true) 
		{ 
			STAGE047 ();
			AudioManager.Instance.PlaySE (26);
		}
		else 
		{ 
			STAGE045 ();
		}
	}
	//学校
	public void Idou32no50()
	{
		// Shares flag 113 with LRboxno50, so the same two item uses switch both.
		if (FlagManager.Instance.flags[113] == true) 
		{ 
			STAGE104 ();
		}
		else 
		{
			STAGE103 ();
		}
	}
	//道
	public void Idou33no50()
	{
		// Makes the same test of flag 111 as Idou08no50, but ignores flag 107.
		if (FlagManager.Instance.flags[111] == true) 
		{ 
			STAGE022 (); 
		}
		else 
		{
			STAGE021 ();
		}
	}
	//アイテム使う
	//バルーン
	public void Item1use1no50()
	{
		// Needs item 1 selected (flag 11) and flag 79, which Item1get2no50 and Item1get3no49 set.
		// The item is not spent here: flags 11 and 21 and Waku1 keep their values. Sound 23 is
		// what plays when the check fails, here and in the other use handlers that have an else
		// branch.
		if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[79] == true) {
			AudioManager.Instance.PlaySE (4);
			STAGE075 (); 
		}
		else
		{
			AudioManager.Instance.PlaySE (23);
		}
	}
	public void Item1use2no50()
	{
		// The order of the checks matters: once the middle branch has set flag 115, every later
		// press skips the item checks, goes to room 45 and starts the sea loop. The middle branch
		// spends item 1 (flag 21 on, selection flag 11 off, Waku1 hidden) but stays on the current
		// room.
		if (FlagManager.Instance.flags[115] == true) {
			AudioManager.Instance.PlaySE (24);
			STAGE045 ();
			UMIbgmPlay ();
		} else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true) {
			FlagManager.Instance.flags [21] = true;
			FlagManager.Instance.flags [115] = true;
			FlagManager.Instance.flags [11] = false;
			AudioManager.Instance.PlaySE (4);
			Waku1.SetActive (false);
		} else {
			AudioManager.Instance.PlaySE (23);
		}
	}

	public void Item1use3no50()
	{
		// Works in two stages like Item1use2no50, keyed on flag 126. The first use spends the item
		// when 78 is set and 79 is clear, and each later press shows room 100 with sound 9.
		if (FlagManager.Instance.flags[126] == true) { 
			AudioManager.Instance.PlaySE (9);
			STAGE100 (); 
		}
		else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == false && FlagManager.Instance.flags[126] == false) 
		{
			FlagManager.Instance.flags [21] = true;
			FlagManager.Instance.flags [126] = true;
			FlagManager.Instance.flags [11] = false;
			AudioManager.Instance.PlaySE (4);
			Waku1.SetActive (false);
		} else { 
			AudioManager.Instance.PlaySE (23);
		}
	}
	public void Item1use4no49()
	{
		// Flag 134 allows only one use and is not read anywhere else in this class; there is no
		// else branch, so a failed check plays no sound.
		if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[134] == false) 
		{ 
			AudioManager.Instance.PlaySE (4);
			FlagManager.Instance.flags[134] = true;
			FlagManager.Instance.flags [21] = true;
			FlagManager.Instance.flags[11] = false;
			Waku1.SetActive (false);
		}
	}

	//アイテム取る
	//バルーン
	public void Item1get1no50()
	{ 
		// Flag 1 marks the first pickup of item 1; flag 78 is the one tested by Idou21no50,
		// Item1use2no50 and Item1use3no50.
		FlagManager.Instance.flags [78] = true;
		FlagManager.Instance.flags [1] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM1_1();
		STAGE072 ();
	}
	public void Item1get2no50()
	{
		// Clearing flag 21 brings the spent item 1 back into play. Item1get3no49 makes the same
		// two flag writes in the other order and differs only in showing room 57.
		FlagManager.Instance.flags[79] = true;
		FlagManager.Instance.flags [21] = false;
		AudioManager.Instance.PlaySE (1);
		ITEM1_2 (); 
		STAGE092 (); 
	}
	public void Item1get3no49()
	{
		FlagManager.Instance.flags [21] = false;
		FlagManager.Instance.flags[79] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM1_2 (); 
		STAGE057 (); 
	}
	//海の鍵
	public void Item2use1no50()
	{
		// Works in two stages like Item1use2no50: the first use, with item 2 selected and flag 80
		// set, spends the item and sets 121, and after that each press shows room 82.
		if (FlagManager.Instance.flags[121] == true) { 
			STAGE082 (); 
			AudioManager.Instance.PlaySE (9);
		} 
		else if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[121] == false) 
		{ 
			FlagManager.Instance.flags[121] = true; 
			FlagManager.Instance.flags [22] = true; 
			FlagManager.Instance.flags[12] = false; 
			AudioManager.Instance.PlaySE (4);
			Waku2.SetActive (false); 
		}
		else
		{
			AudioManager.Instance.PlaySE (23);
		}
	}
	public void Item2use2no50()
	{
		// Spends item 2 in a single step and sets 122, which Idou28no50 reads to keep room 88 in
		// view.
		if (FlagManager.Instance.flags [12] == true && FlagManager.Instance.flags [81] == true) 
		{ 
			FlagManager.Instance.flags[122] = true; 
			FlagManager.Instance.flags [22] = true; 
			FlagManager.Instance.flags[12] = false; 
			AudioManager.Instance.PlaySE (21);
			STAGE088 (); 
			Waku2.SetActive (false);
		}
	}
	public void Item2use3no49()
	{
		// Needs flags 81 and 82 as well as the selection; it sets 135, which is not read anywhere
		// in this class.
		if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[81] == true && FlagManager.Instance.flags[82] == true)
		{ 
			FlagManager.Instance.flags[135] = true;
			FlagManager.Instance.flags [22] = true; 
			FlagManager.Instance.flags[12] = false; 
			AudioManager.Instance.PlaySE (14);
			STAGE106 (); 
			Waku2.SetActive (false); 
		}
	}
	public void Item2get1no50()
	{ 
		// Sets 80, one of the four Idou20no50 flags, and shows room 66, the matching step of that
		// chain.
		FlagManager.Instance.flags [80] = true;
		FlagManager.Instance.flags [2] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM2_1 (); 
		STAGE066 (); 
	}
	public void Item2get2no50()
	{ 
		// Clears 22 so that item 2 can be spent again, and sets 81 for Idou24no50 and for the item
		// 2 use checks.
		FlagManager.Instance.flags [81] = true;
		FlagManager.Instance.flags [22] = false;
		AudioManager.Instance.PlaySE (1);
		ITEM2_2 (); 
		STAGE086 (); 
	}
	//道の鍵
	public void Item3use1no50()
	{
		// Flag 113 both blocks a second use and is the flag that LRboxno50 and Idou32no50 test;
		// room 104 is the one Idou32no50 shows once it is set.
		if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[82] == true && FlagManager.Instance.flags[113] == false) 
		{ 
			FlagManager.Instance.flags[113] = true;
			FlagManager.Instance.flags [23] = true;
			FlagManager.Instance.flags[13] = false;
			Waku3.SetActive (false);
			AudioManager.Instance.PlaySE (36);
			STAGE104 (); 
		}
	}
	public void Item3use2no50()
	{
		// Sets 127 for Idou30no50 and shows that method's room 109.
		if (FlagManager.Instance.flags [13] == true && FlagManager.Instance.flags [83] == true) 
		{ 
			FlagManager.Instance.flags[127] = true; 
			FlagManager.Instance.flags [23] = true; 
			FlagManager.Instance.flags[13] = false; 
			Waku3.SetActive (false); 
			AudioManager.Instance.PlaySE (21);
			STAGE109 (); 
		}
	}
	public void Item3get1no50()
	{ 
		// Flag 82 also gates Item3use1no50 and Item2use3no49.
		FlagManager.Instance.flags [3] = true;
		FlagManager.Instance.flags [82] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM3_1 (); 
		STAGE011 (); 
	}
	public void Item3get2no50()
	{
		// Flag 83 switches Idou14no50 to room 37, which is also shown here, and gates
		// Item3use2no50.
		FlagManager.Instance.flags [23] = false;
		FlagManager.Instance.flags [83] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM3_2 (); 
		STAGE037 (); 
	}
	//計画の鍵
	public void Item4use1no50()
	{
		// Sets 116, the first flag of the Idou19no50 triples, and shows room 49.
		if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[85] == true) 
		{ 
			FlagManager.Instance.flags[116] = true; 
			AudioManager.Instance.PlaySE (26);
			FlagManager.Instance.flags [24] = true; 
			FlagManager.Instance.flags[14] = false; 
			Waku4.SetActive (false); 
			STAGE049 (); 
		}
	}
	public void Item4use2no50()
	{
		// Requires flag 85 to be clear, which matches Idou20no50 setting 119 in an earlier step
		// than 85. Flag 120 is not read anywhere in this class.
		if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[84] == true && FlagManager.Instance.flags[85] == false) 
		{
			FlagManager.Instance.flags [119] = true; 
			FlagManager.Instance.flags[120] = true; 
			FlagManager.Instance.flags [24] = true; 
			FlagManager.Instance.flags[14] = false; 
			AudioManager.Instance.PlaySE (29);
			Waku4.SetActive (false); 
			STAGE062 (); 
		}
	}
	public void Item4get1no50()
	{ 
		// Flag 84 switches Idou06no50 to room 14 and gates Item4use2no50.
		FlagManager.Instance.flags [4] = true;
		FlagManager.Instance.flags [84] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM4_1 (); 
		STAGE014 (); 
	}
	public void Item4get2no50()
	{
		// Sets 85, the last flag of the Idou20no50 chain, and shows room 68, the step where all
		// four are set.
		FlagManager.Instance.flags [24] = false;
		FlagManager.Instance.flags [85] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM4_2 (); 
		STAGE068 (); 
	}
	//雷鳴の鍵
	public void Item5use1no50()
	{
		// Flag 123 is one of the two that Idou25no50 needs, and it also blocks a second use; the
		// room does not change.
		if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[86] == true && FlagManager.Instance.flags[123] == false) 
		{
			FlagManager.Instance.flags[123] = true; 
			FlagManager.Instance.flags [25] = true; 
			FlagManager.Instance.flags[15] = false; 
			AudioManager.Instance.PlaySE (21);
			Waku5.SetActive (false); 
		}
	}
	public void Item5use2no48()
	{
		// Does not spend item 5, so flags 15 and 25 and Waku5 keep their values. Clearing 105
		// turns Idou17no50 off and lets Idou01no50 set it again. Flag 137 is not read anywhere in
		// this class.
		if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[105] == true) { 
			FlagManager.Instance.flags [105] = false; 
			FlagManager.Instance.flags [137] = true; 
			AudioManager.Instance.PlaySE (32);
			STAGE093 (); 
		}
	}
	public void Item5get1no50()
	{ 
		// Item5get2no49 makes the same flag writes and shows the same item picture, but shows room
		// 51 instead of room 80.
		FlagManager.Instance.flags [86] = true;
		FlagManager.Instance.flags [5] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM5_1 (); 
		STAGE080 (); 
	}
	public void Item5get2no49()
	{ 
		FlagManager.Instance.flags [5] = true;
		FlagManager.Instance.flags [86] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM5_1 (); 
		STAGE051 (); 
	}
	//風雨の鍵
	public void Item6get1no50()
	{ 
		// Here the room is set before the item picture; the two panels are separate objects, so
		// this order has no effect on the result.
		FlagManager.Instance.flags [6] = true;
		FlagManager.Instance.flags [87] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE027 (); 
		ITEM6_1 (); 
	}
	public void Item6get2no50()
	{
		// Clears 26 so that item 6 can be spent again, and sets 88, which blocks Item6use2no50 and
		// enables Item6use1no50.
		FlagManager.Instance.flags [26] = false;
		FlagManager.Instance.flags [88] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM6_2 (); 
		STAGE096 (); 
	}
	public void Item6use1no50()
	{
		// Flag 124 is the second of the two flags that Idou25no50 needs.
		if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[124] == false) 
		{ 
			FlagManager.Instance.flags[124] = true; 
			FlagManager.Instance.flags [26] = true; 
			FlagManager.Instance.flags[16] = false; 
			AudioManager.Instance.PlaySE (21);
			Waku6.SetActive (false); 
		}
	}
	public void Item6use2no50()
	{
		// Works only before flag 88 is set and needs 87 from Item6get1no50; it sets 112 for
		// Idou29no50.
		if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[87] == true && FlagManager.Instance.flags[88] == false) 
		{ 
			FlagManager.Instance.flags [112] = true; 
			FlagManager.Instance.flags [26] = true; 
			FlagManager.Instance.flags[16] = false; 
			AudioManager.Instance.PlaySE (2);
			STAGE113 (); 
			Waku6.SetActive (false); 
		}
	}
	public void Item6use3no48()
	{
		// Sets 108, which Idou12no50 and Idou13no50 read; Item9use2no50 can set the same flag.
		if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[86] == true && FlagManager.Instance.flags[87] == true) { 
			FlagManager.Instance.flags [108] = true; 
			FlagManager.Instance.flags [26] = true; 
			FlagManager.Instance.flags[16] = false; 
			AudioManager.Instance.PlaySE (18);
			STAGE018 (); 
			Waku6.SetActive (false); 
		}
	}
	//地下水の鍵
	public void Item7get1no50()
	{
		// Does not set flag 7; it clears 27 and sets 90, the flag that Idou04no50 and
		// Item7use2no50 test.
		FlagManager.Instance.flags[27] = false;
		FlagManager.Instance.flags [90] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE005 (); 
		ITEM7_2 (); 
	}
	public void Item7get2no50()
	{ 
		// First pickup of item 7 (flag 7). Flag 89 switches Idou18no50 to room 50 and gates
		// Item7use1no50 and both Item8use methods.
		FlagManager.Instance.flags [7] = true;
		FlagManager.Instance.flags [89] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE050 (); 
		ITEM7_1 (); 
	}
	public void Item7get3no48()
	{
		// Flag 129 limits this pickup to a single time; the room does not change.
		if (FlagManager.Instance.flags[129] == false) 
		{ 
			FlagManager.Instance.flags[27] = false; 
			FlagManager.Instance.flags [129] = true; 
			AudioManager.Instance.PlaySE (1);
			ITEM7_1 (); 
		}
	}
	public void Item7use1no50()
	{
		// Sets 109, the flag that Idou09no50, Idou10no50 and Idou11no50 all test first.
		if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[89] == true) 
		{
			FlagManager.Instance.flags[109] = true;
			AudioManager.Instance.PlaySE (13);
			FlagManager.Instance.flags [27] = true; 
			FlagManager.Instance.flags[17] = false;
			Waku7.SetActive (false); 
			STAGE003 (); 
		}
	}
	public void Item7use2no50()
	{
		// Sets 117 for Idou19no50; flag 118 is not read anywhere in this class.
		if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[90] == true) { 
			FlagManager.Instance.flags [27] = true; 
			FlagManager.Instance.flags[17] = false; 
			FlagManager.Instance.flags[117] = true;
			FlagManager.Instance.flags[118] = true;
			AudioManager.Instance.PlaySE (28);
			STAGE055 (); 
			Waku7.SetActive (false); 
		}
	}
	//肉
	public void Item8get1no50()
	{
		// Flag 91 is the third Idou19no50 flag; room 52 is one of that method's targets.
		FlagManager.Instance.flags[8] = true;
		FlagManager.Instance.flags[91] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE052 (); 
		ITEM8_1 (); 
	}
	public void Item8get2no48()
	{
		// Sets the same flag 91 as Item8get1no50 without marking flag 8, and shows room 29.
		FlagManager.Instance.flags[28] = false;
		FlagManager.Instance.flags[91] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE029 (); 
		ITEM8_2 (); 
	}
	public void Item8get3no48()
	{
		// A pickup allowed only once, guarded by flag 130; the room does not change.
		if (FlagManager.Instance.flags[130] == false)
		{
			FlagManager.Instance.flags[28] = false;
			FlagManager.Instance.flags[130] = true;
			AudioManager.Instance.PlaySE (1);
			ITEM8_1 (); 
		}
	}
	public void Item8use1no49()
	{
		// Does not spend item 8. It sets 113, the same flag that Item3use1no50 sets, so LRboxno50
		// and Idou32no50 react to either use.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[89] == true) {
			FlagManager.Instance.flags [113] = true; 
			AudioManager.Instance.PlaySE (8);
			STAGE067 (); 
		}
	}
	public void Item8use2no49()
	{
		// Makes the same check as Item8use1no49 but changes no flag.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[89] == true) { 
			AudioManager.Instance.PlaySE (8);
			STAGE069 (); 
		}
	}
	//木札
	public void Item9get1no50()
	{
		// Flag 93 gates Item9use1no50 and Item9use2no50, and while it is clear it gates
		// Item9use3no50; this pickup does not mark flag 9.
		FlagManager.Instance.flags[93] = true;
		AudioManager.Instance.PlaySE (1);
		ITEM9_3 (); 
	}
	public void Item9get2no50()
	{ 
		// Flag 92 switches Idou22no50 to room 58.
		FlagManager.Instance.flags [9] = true;
		FlagManager.Instance.flags [92] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE058 (); 
		ITEM9_1 (); 
	}
	public void Item9get3no48()
	{
		// A pickup allowed only once, guarded by flag 128; the room does not change.
		if (FlagManager.Instance.flags[128] == false)
		{
			FlagManager.Instance.flags[29] = false;
			FlagManager.Instance.flags[128] = true;
			AudioManager.Instance.PlaySE (1);
			ITEM9_1 (); 
		}
	}
	public void Item9use1no50()
	{
		// Spends item 9 and sets 104, which Idou01no50 and Idou02no50 test; ITEM8_4 is the picture
		// Idou02no50 shows once 104 is set.
		if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[93] == true) { 
			FlagManager.Instance.flags[104] = true;
			FlagManager.Instance.flags [29] = true;
			FlagManager.Instance.flags [19] = false; 
			AudioManager.Instance.PlaySE (1);
			ITEM8_4 (); 
			Waku9.SetActive (false);
		}
	}
	public void Item9use2no50()
	{
		// Does not spend item 9; it sets 108 as Item6use3no48 does.
		if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[93] == true) { 
			FlagManager.Instance.flags[108] = true; 
			AudioManager.Instance.PlaySE (21);
			STAGE040 (); 
		}
	}
	public void Item9use3no50()
	{
		// Works only before flag 93 is set and changes no flag.
		if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[93] == false) { 
			AudioManager.Instance.PlaySE (6);
			STAGE060 (); 
		}
	}
	//似顔絵
	public void Item10get1no50()
	{
		// Flag 94 gates all four Item10use methods and switches Idou07no50 to room 18.
		FlagManager.Instance.flags [10] = true;
		FlagManager.Instance.flags [94] = true;
		AudioManager.Instance.PlaySE (1);
		STAGE018 (); 
		ITEM10_1 (); 
	}
	public void Item10get2no50()
	{
		// Clears 111 as well as 30, so Idou08no50 and Idou33no50 fall back to room 21.
		// Item10get3no50 is the same except that it shows ITEM10_1 instead of ITEM10_4.
		FlagManager.Instance.flags [30] = false;
		FlagManager.Instance.flags [111] = false;
		AudioManager.Instance.PlaySE (1);
		STAGE021 (); 
		ITEM10_4 (); 
	}
	public void Item10get3no50()
	{
		FlagManager.Instance.flags [30] = false;
		FlagManager.Instance.flags [111] = false;
		AudioManager.Instance.PlaySE (1);
		STAGE021 (); 
		ITEM10_1 (); 
	}
	public void Item10use1no50()
	{
		// Needs 106 set, then sets 110 and clears 106, so Idou11no50 leads to room 7 until flag
		// 109 is set.
		if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[106] == true) 
		{
			FlagManager.Instance.flags [110] = true; 
			FlagManager.Instance.flags[106] = false; 
			AudioManager.Instance.PlaySE (14);
			STAGE007 (); 
		}
	}
	public void Item10use2no50()
	{
		// Turns 106 on without spending the item; Idou03no50 then shows ITEM10_3, and either
		// Item10use1no50 or Item10use3no50 can follow.
		if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[106] == false && FlagManager.Instance.flags[107] == false) { 
			FlagManager.Instance.flags [106] = true;
			AudioManager.Instance.PlaySE (1);
			ITEM10_3 (); 
		}
	}
	public void Item10use3no50()
	{
		// Spends item 10 and sets 111, whose room 22 is what Idou08no50 and Idou33no50 show while
		// flag 107 is clear.
		if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[106] == true && FlagManager.Instance.flags[107] == false) { 
			FlagManager.Instance.flags [111] = true; 
			AudioManager.Instance.PlaySE (19);
			FlagManager.Instance.flags[30] = true;
			FlagManager.Instance.flags [20] = false; 
			Waku10.SetActive (false);
			STAGE022 (); 
		}
	}
	public void Item10use4no50()
	{
		// Spends item 10, clears 106 and sets 125, which Idou26no50 reads.
		if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[107] == true) { 
			FlagManager.Instance.flags[106] = false; 
			FlagManager.Instance.flags [125] = true; 
			AudioManager.Instance.PlaySE (33);
			FlagManager.Instance.flags[30] = true;
			FlagManager.Instance.flags [20] = false; 
			Waku10.SetActive (false);
			STAGE098 (); 
		}
	}

	//エンディングへのバトン
	public void GameEnding1()
	{
		// Both banners are destroyed before the scene load starts. Destroy(this) then removes this
		// Moves component, at the end of the frame as Unity does for Destroy, and leaves its
		// GameObject in place.
		AdmobHeader.bannerView.Destroy ();
		AdmobFooter.bannerView.Destroy ();

		FadeManager.Instance.LoadLevel ("ending1" , 3.5f);//3.5秒で黒画面になってから移動して解除
		AudioManager.Instance.PlaySE (25);
		Destroy (this);
	}

	//エンディングへのバトン
	public void GameEnding2()
	{
		AdmobHeader.bannerView.Destroy ();
		AdmobFooter.bannerView.Destroy ();

		// Follows the same sequence as GameEnding1, but with a 3-second fade, sound 9 and the
		// ending2 scene.
		FadeManager.Instance.LoadLevel ("ending2" , 3f);
		AudioManager.Instance.PlaySE (9);
		Destroy (this);
	}

	//ゲーム内移動コードここから
	//アイテム移動
	public void ITEM1_1()
	{
		// The ITEM methods step PanelItems right by 2500 for each picture in declaration order:
		// items 1 to 7 have three pictures each, items 8 and 9 have four, and item 10 has five,
		// giving 34 positions from 0 to 33 × 2500 = 82500.
		PanelItems.transform.localPosition = new Vector3(0, 0, 0);
	}
	public void ITEM1_2()
	{
		PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
	}
	public void ITEM1_3()
	{
		PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
	}
	public void ITEM2_1()
	{
		PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
	}
	public void ITEM2_2()
	{
		PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
	}
	public void ITEM2_3()
	{
		PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
	}
	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
	}
	public void ITEM3_2()
	{
		PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
	}
	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
	}
	public void ITEM4_1()
	{
		PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
	}
	public void ITEM4_2()
	{
		PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
	}
	public void ITEM4_3()
	{
		PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
	}
	public void ITEM5_1()
	{
		PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
	}
	public void ITEM5_2()
	{
		PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
	}
	public void ITEM5_3()
	{
		PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
	}
	public void ITEM6_1()
	{
		PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
	}
	public void ITEM6_2()
	{
		PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
	}
	public void ITEM6_3()
	{
		PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
	}
	public void ITEM7_1()
	{
		PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
	}
	public void ITEM7_2()
	{
		PanelItems.transform.localPosition = new Vector3(47500, 0, 0);
	}
	public void ITEM7_3()
	{
		PanelItems.transform.localPosition = new Vector3(50000, 0, 0);
	}
	public void ITEM8_1()
	{
		PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
	}
	public void ITEM8_2()
	{
		PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
	}
	public void ITEM8_3()
	{
		PanelItems.transform.localPosition = new Vector3(57500, 0, 0);
	}
	public void ITEM8_4()
	{
		// This picture is shared by Idou02no50 and Item9use1no50.
		PanelItems.transform.localPosition = new Vector3(60000, 0, 0);
	}
	public void ITEM9_1()
	{
		PanelItems.transform.localPosition = new Vector3(62500, 0, 0);
	}
	public void ITEM9_2()
	{
		PanelItems.transform.localPosition = new Vector3(65000, 0, 0);
	}
	public void ITEM9_3()
	{
		PanelItems.transform.localPosition = new Vector3(67500, 0, 0);
	}
	public void ITEM9_4()
	{
		PanelItems.transform.localPosition = new Vector3(70000, 0, 0);
	}
	public void ITEM10_1()
	{
		PanelItems.transform.localPosition = new Vector3(72500, 0, 0);
	}
	public void ITEM10_2()
	{
		PanelItems.transform.localPosition = new Vector3(75000, 0, 0);
	}
	public void ITEM10_3()
	{
		PanelItems.transform.localPosition = new Vector3(77500, 0, 0);
	}
	public void ITEM10_4()
	{
		PanelItems.transform.localPosition = new Vector3(80000, 0, 0);
	}
	public void ITEM10_5()
	{
		// The rightmost item position; nothing in this class calls it.
		PanelItems.transform.localPosition = new Vector3(82500, 0, 0);
	}
	//部屋移動
	public void STAGE001()
	{
		// Room n sits at x = -2500 × (n - 1): STAGE001 at 0, STAGE045 at -2500 × 44 = -110000,
		// STAGE120 at -297500.
		PanelRooms.transform.localPosition = new Vector3(0, 0, 0);
	}
	public void STAGE002()
	{
		PanelRooms.transform.localPosition = new Vector3(-2500, 0, 0);
	}
	public void STAGE003()
	{
		// The room that every test of flag 109 leads to once that flag is set.
		PanelRooms.transform.localPosition = new Vector3(-5000, 0, 0);
	}
	public void STAGE004()
	{
		PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0);
	}
	public void STAGE005()
	{
		PanelRooms.transform.localPosition = new Vector3(-10000, 0, 0);
	}
	public void STAGE006()
	{
		PanelRooms.transform.localPosition = new Vector3(-12500, 0, 0);
	}
	public void STAGE007()
	{
		PanelRooms.transform.localPosition = new Vector3(-15000, 0, 0);
	}
	public void STAGE008()
	{
		PanelRooms.transform.localPosition = new Vector3(-17500, 0, 0);
	}
	public void STAGE009()
	{
		PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0);
	}
	public void STAGE010()
	{
		PanelRooms.transform.localPosition = new Vector3(-22500, 0, 0);
	}
	public void STAGE011()
	{
		PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0);
	}
	public void STAGE012()
	{
		PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0);
	}
	public void STAGE013()
	{
		PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
	}
	public void STAGE014()
	{
		PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0);
	}
	public void STAGE015()
	{
		PanelRooms.transform.localPosition = new Vector3(-35000, 0, 0);
	}
	public void STAGE016()
	{
		PanelRooms.transform.localPosition = new Vector3(-37500, 0, 0);
	}
	public void STAGE017()
	{
		PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0);
	}
	public void STAGE018()
	{
		PanelRooms.transform.localPosition = new Vector3(-42500, 0, 0);
	}
	public void STAGE019()
	{
		PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
	}
	public void STAGE020()
	{
		PanelRooms.transform.localPosition = new Vector3(-47500, 0, 0);
	}
	public void STAGE021()
	{
		// The target both when Idou08no50 finds flag 111 clear and for the Item10get pickups.
		PanelRooms.transform.localPosition = new Vector3(-50000, 0, 0);
	}
	public void STAGE022()
	{
		PanelRooms.transform.localPosition = new Vector3(-52500, 0, 0);
	}
	public void STAGE023()
	{
		PanelRooms.transform.localPosition = new Vector3(-55000, 0, 0);
	}
	public void STAGE024()
	{
		PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0);
	}
	public void STAGE025()
	{
		PanelRooms.transform.localPosition = new Vector3(-60000, 0, 0);
	}
	public void STAGE026()
	{
		PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0);
	}
	public void STAGE027()
	{
		PanelRooms.transform.localPosition = new Vector3(-65000, 0, 0);
	}
	public void STAGE028()
	{
		PanelRooms.transform.localPosition = new Vector3(-67500, 0, 0);
	}
	public void STAGE029()
	{
		PanelRooms.transform.localPosition = new Vector3(-70000, 0, 0);
	}
	public void STAGE030()
	{
		PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0);
	}
	public void STAGE031()
	{
		PanelRooms.transform.localPosition = new Vector3(-75000, 0, 0);
	}
	public void STAGE032()
	{
		PanelRooms.transform.localPosition = new Vector3(-77500, 0, 0);
	}
	public void STAGE033()
	{
		PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0);
	}
	public void STAGE034()
	{
		PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0);
	}
	public void STAGE035()
	{
		PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0);
	}
	public void STAGE036()
	{
		PanelRooms.transform.localPosition = new Vector3(-87500, 0, 0);
	}
	public void STAGE037()
	{
		PanelRooms.transform.localPosition = new Vector3(-90000, 0, 0);
	}
	public void STAGE038()
	{
		PanelRooms.transform.localPosition = new Vector3(-92500, 0, 0);
	}
	public void STAGE039()
	{
		PanelRooms.transform.localPosition = new Vector3(-95000, 0, 0);
	}
	public void STAGE040()
	{
		PanelRooms.transform.localPosition = new Vector3(-97500, 0, 0);
	}
	public void STAGE041()
	{
		PanelRooms.transform.localPosition = new Vector3(-100000, 0, 0);
	}
	public void STAGE042()
	{
		PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
	}
	public void STAGE043()
	{
		PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0);
	}
	public void STAGE044()
	{
		PanelRooms.transform.localPosition = new Vector3(-107500, 0, 0);
	}
	public void STAGE045()
	{
		PanelRooms.transform.localPosition = new Vector3(-110000, 0, 0);
	}
	public void STAGE046()
	{
		PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0);
	}
	public void STAGE047()
	{
		PanelRooms.transform.localPosition = new Vector3(-115000, 0, 0);
	}
	public void STAGE048()
	{
		PanelRooms.transform.localPosition = new Vector3(-117500, 0, 0);
	}
	public void STAGE049()
	{
		PanelRooms.transform.localPosition = new Vector3(-120000, 0, 0);
	}
	public void STAGE050()
	{
		PanelRooms.transform.localPosition = new Vector3(-122500, 0, 0);
	}
	public void STAGE051()
	{
		PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0);
	}
	public void STAGE052()
	{
		PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0);
	}
	public void STAGE053()
	{
		PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0);
	}
	public void STAGE054()
	{
		PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
	}
	public void STAGE055()
	{
		PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0);
	}
	public void STAGE056()
	{
		PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0);
	}
	public void STAGE057()
	{
		PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0);
	}
	public void STAGE058()
	{
		PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
	}
	public void STAGE059()
	{
		PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0);
	}
	public void STAGE060()
	{
		PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
	}
	public void STAGE061()
	{
		PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0);
	}
	public void STAGE062()
	{
		PanelRooms.transform.localPosition = new Vector3(-152500, 0, 0);
	}
	public void STAGE063()
	{
		PanelRooms.transform.localPosition = new Vector3(-155000, 0, 0);
	}
	public void STAGE064()
	{
		PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0);
	}
	public void STAGE065()
	{
		PanelRooms.transform.localPosition = new Vector3(-160000, 0, 0);
	}
	public void STAGE066()
	{
		PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
	}
	public void STAGE067()
	{
		PanelRooms.transform.localPosition = new Vector3(-165000, 0, 0);
	}
	public void STAGE068()
	{
		PanelRooms.transform.localPosition = new Vector3(-167500, 0, 0);
	}
	public void STAGE069()
	{
		PanelRooms.transform.localPosition = new Vector3(-170000, 0, 0);
	}
	public void STAGE070()
	{
		PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0);
	}
	public void STAGE071()
	{
		PanelRooms.transform.localPosition = new Vector3(-175000, 0, 0);
	}
	public void STAGE072()
	{
		PanelRooms.transform.localPosition = new Vector3(-177500, 0, 0);
	}
	public void STAGE073()
	{
		PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0);
	}
	public void STAGE074()
	{
		PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
	}
	public void STAGE075()
	{
		PanelRooms.transform.localPosition = new Vector3(-185000, 0, 0);
	}
	public void STAGE076()
	{
		PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0);
	}
	public void STAGE077()
	{
		PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0);
	}
	public void STAGE078()
	{
		PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0);
	}
	public void STAGE079()
	{
		PanelRooms.transform.localPosition = new Vector3(-195000, 0, 0);
	}
	public void STAGE080()
	{
		PanelRooms.transform.localPosition = new Vector3(-197500, 0, 0);
	}
	public void STAGE081()
	{
		PanelRooms.transform.localPosition = new Vector3(-200000, 0, 0);
	}
	public void STAGE082()
	{
		PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0);
	}
	public void STAGE083()
	{
		PanelRooms.transform.localPosition = new Vector3(-205000, 0, 0);
	}
	public void STAGE084()
	{
		PanelRooms.transform.localPosition = new Vector3(-207500, 0, 0);
	}
	public void STAGE085()
	{
		PanelRooms.transform.localPosition = new Vector3(-210000, 0, 0);
	}
	public void STAGE086()
	{
		PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0);
	}
	public void STAGE087()
	{
		PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0);
	}
	public void STAGE088()
	{
		PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0);
	}
	public void STAGE089()
	{
		PanelRooms.transform.localPosition = new Vector3(-220000, 0, 0);
	}
	public void STAGE090()
	{
		PanelRooms.transform.localPosition = new Vector3(-222500, 0, 0);
	}
	public void STAGE091()
	{
		PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0);
	}
	public void STAGE092()
	{
		PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0);
	}
	public void STAGE093()
	{
		PanelRooms.transform.localPosition = new Vector3(-230000, 0, 0);
	}
	public void STAGE094()
	{
		PanelRooms.transform.localPosition = new Vector3(-232500, 0, 0);
	}
	public void STAGE095()
	{
		PanelRooms.transform.localPosition = new Vector3(-235000, 0, 0);
	}
	public void STAGE096()
	{
		PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0);
	}
	public void STAGE097()
	{
		PanelRooms.transform.localPosition = new Vector3(-240000, 0, 0);
	}
	public void STAGE098()
	{
		PanelRooms.transform.localPosition = new Vector3(-242500, 0, 0);
	}
	public void STAGE099()
	{
		PanelRooms.transform.localPosition = new Vector3(-245000, 0, 0);
	}
	public void STAGE100()
	{
		PanelRooms.transform.localPosition = new Vector3(-247500, 0, 0);
	}
	public void STAGE101()
	{
		PanelRooms.transform.localPosition = new Vector3(-250000, 0, 0);
	}
	public void STAGE102()
	{
		PanelRooms.transform.localPosition = new Vector3(-252500, 0, 0);
	}
	public void STAGE103()
	{
		PanelRooms.transform.localPosition = new Vector3(-255000, 0, 0);
	}
	public void STAGE104()
	{
		PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0);
	}
	public void STAGE105()
	{
		PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0);
	}
	public void STAGE106()
	{
		PanelRooms.transform.localPosition = new Vector3(-262500, 0, 0);
	}
	public void STAGE107()
	{
		PanelRooms.transform.localPosition = new Vector3(-265000, 0, 0);
	}
	public void STAGE108()
	{
		PanelRooms.transform.localPosition = new Vector3(-267500, 0, 0);
	}
	public void STAGE109()
	{
		PanelRooms.transform.localPosition = new Vector3(-270000, 0, 0);
	}
	public void STAGE110()
	{
		PanelRooms.transform.localPosition = new Vector3(-272500, 0, 0);
	}
	public void STAGE111()
	{
		PanelRooms.transform.localPosition = new Vector3(-275000, 0, 0);
	}
	public void STAGE112()
	{
		PanelRooms.transform.localPosition = new Vector3(-277500, 0, 0);
	}
	public void STAGE113()
	{
		PanelRooms.transform.localPosition = new Vector3(-280000, 0, 0);
	}
	public void STAGE114()
	{
		PanelRooms.transform.localPosition = new Vector3(-282500, 0, 0);
	}
	public void STAGE115()
	{
		PanelRooms.transform.localPosition = new Vector3(-285000, 0, 0);
	}
	public void STAGE116()
	{
		PanelRooms.transform.localPosition = new Vector3(-287500, 0, 0);
	}
	public void STAGE117()
	{
		PanelRooms.transform.localPosition = new Vector3(-290000, 0, 0);
	}
	public void STAGE118()
	{
		PanelRooms.transform.localPosition = new Vector3(-292500, 0, 0);
	}
	public void STAGE119()
	{
		PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0);
	}
	public void STAGE120()
	{
		// The leftmost room position; nothing in this class calls it.
		PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0);
	}
}
