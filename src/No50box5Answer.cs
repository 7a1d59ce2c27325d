/*
 * Runs a four-digit lock. Each button cycles its own digit through 0 to 9 and shows the matching
 * sprite from a ten-entry array. AnswerButton moves PanelRooms when the digits read 7, 2, 4, 3 and
 * flags[125] is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class No50box5Answer: MonoBehaviour{

	public GameObject PanelRooms;

	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;
	public const int NUMBER6 = 6;
	public const int NUMBER7 = 7;
	public const int NUMBER8 = 8;
	public const int NUMBER9 = 9;

	public GameObject[] boxButton = new GameObject[4];
	public Sprite[] boxPicture =new Sprite[10];

	private int[] buttonNumber =new int[4];

	// Use this for initialization
	void Start () {

		//色の初期化
		buttonNumber[0] = NUMBER0;
		buttonNumber[1] = NUMBER0;
		buttonNumber[2] = NUMBER0;
		buttonNumber[3] = NUMBER0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void PushBotton1() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

		ChangeButtonNumber (0);
	}

	public void PushBotton2() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

		ChangeButtonNumber (1);
	}

	public void PushBotton3() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

		ChangeButtonNumber (2);
	}

	public void PushBotton4() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

		ChangeButtonNumber (3);
	}

	//数字変更
	private void ChangeButtonNumber(int buttonNo){

		// Digits wrap: 9 + 1 = 10 exceeds NUMBER9 and resets to 0, so ten presses on a button
		// bring it back to where it started.
		buttonNumber [buttonNo]= buttonNumber [buttonNo] + 1;
		if (buttonNumber [buttonNo] > NUMBER9) {
			buttonNumber [buttonNo] = NUMBER0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite= boxPicture[buttonNumber[buttonNo]];
	}


	//答えを見るボタン
	public void AnswerButton () {
		// From the starting zeros this takes 7, 2, 4 and 3 presses on buttons 1 to 4. No flag is
		// written on success, so the answer works each time it is entered.
		if (buttonNumber[0] == NUMBER7 && buttonNumber[1] == NUMBER2 && buttonNumber[2] == NUMBER4  && buttonNumber[3] == NUMBER3 && SingletonMonoBehaviour<FlagManager>.Instance.flags[125]==true)
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

			STAGE095();
		}
		else{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);	
		}
	}


	//部屋移動用
	void STAGE095(){

		PanelRooms.transform.localPosition = new Vector3 (-235000,0, 0);

	}

}
