/*
 * Hides placed-item icons once their FlagManager flags turn true, checking all eight each frame
 * from Update. Each method only ever deactivates its icon, so an icon hidden here stays hidden
 * even if its flag is later cleared.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour {

	//配置アイテム用
	public GameObject Icon1_1;
	public GameObject Icon2_1;
	public GameObject Icon3_1;
	public GameObject Icon4_1;
	public GameObject Icon6_1;
	public GameObject Icon7_1;
	public GameObject Icon9_1;
	public GameObject Icon9_2;
	
	// Update is called once per frame
	void Update () {
		ITEM01_1 ();
		ITEM02_1 ();
		ITEM03_1 ();
		ITEM04_1 ();
		ITEM06_1 ();
		ITEM07_1 ();
		ITEM09_1 ();
		ITEM09_2 ();
	}


	//配置アイテム1
	public void ITEM01_1(){
		// The flag numbers are not evenly spaced (79, 81, 83, 85, 88, 90, 93, 108), so each
		// method's index has to be checked on its own when icons are added.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true) {
			Icon1_1.SetActive (false);
		}
	}


	//配置アイテム2
	public void ITEM02_1(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true) {
			Icon2_1.SetActive (false);
		}
	}


	//配置アイテム3
	public void ITEM03_1(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true) {
			Icon3_1.SetActive (false);
		}
	}


	//配置アイテム4
	public void ITEM04_1(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true) {
			Icon4_1.SetActive (false);
		}
	}


	//配置アイテム6
	public void ITEM06_1(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true) {
			Icon6_1.SetActive (false);
		}
	}


	//配置アイテム7
	public void ITEM07_1(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true) {
			Icon7_1.SetActive (false);
		}
	}


	//配置アイテム9
	public void ITEM09_1(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[93] == true) {
			Icon9_1.SetActive (false);
		}
	}


	//配置アイテム9差し込み用
	public void ITEM09_2(){
		// flags[108] is also the precondition checked by No50box3Answer.AnswerButton.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108] == true) {
			Icon9_2.SetActive (false);
		}
	}
}
