/*
 * Keeps ten item icons in sync with the shared FlagManager flags every frame. Update calls the ten
 * IconNSD checks in turn, and each check reads two flags and sets its own Item object active or
 * inactive. The icons hold no state of their own and simply mirror the flags. Icon N is shown only
 * while flags[N] is true and flags[N + 20] is false.
 */
using UnityEngine;

public class IconShowDel : MonoBehaviour {

	/// <summary>
	/// Icon objects assigned in the Inspector. ItemN is driven by flags[N] and flags[N + 20], and
	/// if one is left unassigned its check throws every frame.
	/// </summary>
	public GameObject Item1;
	public GameObject Item2;
	public GameObject Item3;
	public GameObject Item4;
	public GameObject Item5;
	public GameObject Item6;
	public GameObject Item7;
	public GameObject Item8;
	public GameObject Item9;
	public GameObject Item10;

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		// The ten checks are independent, so their order does not matter. Because they run every
		// frame, a flag change shows on the next frame.
		Icon1SD ();
		Icon2SD ();
		Icon3SD ();
		Icon4SD ();
		Icon5SD ();
		Icon6SD ();
		Icon7SD ();
		Icon8SD ();
		Icon9SD ();
		Icon10SD ();
	}


	//アイテム表示、削除　1
	void Icon1SD()
	{
		// Both conditions must hold to show the icon. For example, flags[1] true and flags[21]
		// false shows Item1, but if flags[21] turns true Item1 is hidden even though flags[1] is
		// still set.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[21] == false) {
			Item1.SetActive (true);
		} else {
			Item1.SetActive (false);
		}
	}


	//アイテム表示、削除　2
	void Icon2SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[22] == false) {
			Item2.SetActive (true);
		} else {
			Item2.SetActive (false);
		}
	}


	//アイテム表示、削除　3
	void Icon3SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[23] == false) {
			Item3.SetActive (true);
		} else {
			Item3.SetActive (false);
		}
	}


	//アイテム表示、削除　4
	void Icon4SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[24] == false) {
			Item4.SetActive (true);
		} else {
			Item4.SetActive (false);
		}
	}
	//アイテム表示、削除　5
	void Icon5SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[25] == false) {
			Item5.SetActive (true);
		} else {
			Item5.SetActive (false);
		}
	}


	//アイテム表示、削除　6
	void Icon6SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[26] == false) {
			Item6.SetActive (true);
		} else {
			Item6.SetActive (false);
		}
	}


	//アイテム表示、削除　7
	void Icon7SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[27] == false) {
			Item7.SetActive (true);
		} else {
			Item7.SetActive (false);
		}
	}


	//アイテム表示、削除　8
	void Icon8SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[28] == false) {
			Item8.SetActive (true);
		} else {
			Item8.SetActive (false);
		}
	}


	//アイテム表示、削除　9
	void Icon9SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[29] == false) {
			Item9.SetActive (true);
		} else {
			Item9.SetActive (false);
		}
	}


	//アイテム表示、削除　10
	void Icon10SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[30] == false) {
			Item10.SetActive (true);
		} else {
			Item10.SetActive (false);
		}
	}
}
