/*
 * Runs a four-dial number lock. Each of the four buttons cycles its own value through 0 to 5 and
 * swaps in the matching sprite. AnswerButton checks the combination together with three
 * FlagManager flags. A correct answer sets flags[107] and moves PanelRooms, and because flags[107]
 * must be false to pass, the lock succeeds only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class No50box2Answer: MonoBehaviour{

	public GameObject PanelRooms;

	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;

	public GameObject[] boxButton = new GameObject[4];
	public Sprite[] boxPicture =new Sprite[6];

	private int[] buttonNumber =new int[4];

	// Use this for initialization
	void Start () {

		//色の初期化
		buttonNumber[0] = NUMBER0;
		buttonNumber[1] = NUMBER0;
		buttonNumber[2] = NUMBER0;
		buttonNumber[3] = NUMBER0;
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

		// Values wrap: 5 + 1 = 6 exceeds NUMBER5 and resets to 0, so boxPicture needs six sprites
		// indexed 0 to 5.
		buttonNumber [buttonNo]= buttonNumber [buttonNo] + 1;
		if (buttonNumber [buttonNo] > NUMBER5) {
			buttonNumber [buttonNo] = NUMBER0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite= boxPicture[buttonNumber[buttonNo]];
	}


	//答えを見るボタン
	public void AnswerButton () {
		// From the starting zeros, the target 2, 5, 3, 1 takes 2, 5, 3 and 1 presses on buttons 1
		// to 4. flags[110] and flags[111] must already be set.
		if (buttonNumber[0] == NUMBER2 && buttonNumber[1] == NUMBER5 && buttonNumber[2] == NUMBER3  && buttonNumber[3] == NUMBER1 && SingletonMonoBehaviour<FlagManager>.Instance.flags[110]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[111]==true && SingletonMonoBehaviour<FlagManager>.Instance.flags[107]==false)
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);

			SingletonMonoBehaviour<FlagManager>.Instance.flags[107]=true;

			STAGE024();
		}
		else{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);	
		}
	}


	//部屋移動用
	void STAGE024(){

		PanelRooms.transform.localPosition = new Vector3 (-57500,0, 0);

	}
}
