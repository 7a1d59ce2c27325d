/*
 * Hides RU and LD once flags[123] and flags[124] become true. When AnswerBotton is pressed, it
 * moves PanelRooms only if both flags are set, and otherwise plays a different sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class No50box4Answer : MonoBehaviour {

	public GameObject PanelRooms;
	public GameObject RU;
	public GameObject LD;
	
	// Update is called once per frame
	void Update () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true) {
			RU.SetActive (false);
		}
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[124] == true) {
			LD.SetActive (false);
		}
	}


	//答えを見る
	public void AnswerBotton () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[124] == true) {
			STAGE091 ();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
		} else {
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);	
		}
	}


	//部屋移動用
	public void STAGE091(){

		// STAGE091 is public, so other code can also move the panel without the flag check.
		PanelRooms.transform.localPosition = new Vector3(-225000, 0 , 0);
	}

}
