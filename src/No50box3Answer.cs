/*
 * Runs a four-colour dial lock whose four buttons share one 32-sprite array split into bands of
 * eight: blue uses indices 0 to 7, yellow 8 to 15, red 16 to 23 and white 24 to 31. Each
 * PushBotton plays a sound and calls its own ChangeButtonNumber method, which advances that dial
 * within its band and updates its sprite. AnswerButton compares all four dials with the target and
 * moves PanelRooms if flags[108] is also set.
 */
using UnityEngine;
using UnityEngine.UI;

public class No50box3Answer: MonoBehaviour{

	public GameObject PanelRooms;

	public const int BLUE0 = 0;
	public const int BLUE1 = 1;
	public const int BLUE2 = 2;
	public const int BLUE3 = 3;
	public const int BLUE4 = 4;
	public const int BLUE5 = 5;
	public const int BLUE6 = 6;
	public const int BLUE7 = 7;

	public const int YELLOW0 = 8;
	public const int YELLOW1 = 9;
	public const int YELLOW2 = 10;
	public const int YELLOW3 = 11;
	public const int YELLOW4 = 12;
	public const int YELLOW5 = 13;
	public const int YELLOW6 = 14;
	public const int YELLOW7 = 15;

	public const int RED0 = 16;
	public const int RED1 = 17;
	public const int RED2 = 18;
	public const int RED3 = 19;
	public const int RED4 = 20;
	public const int RED5 = 21;
	public const int RED6 = 22;
	public const int RED7 = 23;

	public const int WHITE0 = 24;
	public const int WHITE1 = 25;
	public const int WHITE2 = 26;
	public const int WHITE3 = 27;
	public const int WHITE4 = 28;
	public const int WHITE5 = 29;
	public const int WHITE6 = 30;
	public const int WHITE7 = 31;

	public GameObject[] boxButton = new GameObject[4];
	public Sprite[] boxPicture =new Sprite[32];

	/// <summary>
	/// Holds absolute sprite indices rather than 0 to 7 offsets, which is why Start seeds each dial
	/// at the first index of its band.
	/// </summary>
	private int[] buttonNumber =new int[4];

	// Use this for initialization
	void Start () {

		//色の初期化
		buttonNumber[0] = BLUE0;
		buttonNumber[1] = YELLOW0;
		buttonNumber[2] = RED0;
		buttonNumber[3] = WHITE0;
	}

	void Update(){
	}
	
	public void PushBotton1() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);

		ChangeButtonNumber1 (0);
	}

	public void PushBotton2() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);

		// The index passed must match the band of the method called. Pairing index 1 with the blue
		// method would take 8 to 9, which exceeds BLUE7, so the dial would wrap to 0 and leave the
		// yellow band.
		ChangeButtonNumber2 (1);
	}

	public void PushBotton3() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);

		ChangeButtonNumber3 (2);
	}

	public void PushBotton4() {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);

		ChangeButtonNumber4 (3);
	}

	//数字変更(青)
	private void ChangeButtonNumber1(int buttonNo){

		buttonNumber [buttonNo]= buttonNumber [buttonNo] + 1;
		if (buttonNumber [buttonNo] > BLUE7) {
			buttonNumber [buttonNo] = BLUE0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite= boxPicture[buttonNumber[buttonNo]];
	}
	//数字変更(黄)
	private void ChangeButtonNumber2(int buttonNo){

		// Example: yellow at 15 becomes 16, which exceeds YELLOW7, so it wraps back to 8 and shows
		// boxPicture[8].
		buttonNumber [buttonNo]= buttonNumber [buttonNo] + 1;
		if (buttonNumber [buttonNo] > YELLOW7) {
			buttonNumber [buttonNo] = YELLOW0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite= boxPicture[buttonNumber[buttonNo]];
	}
	//数字変更(赤)
	private void ChangeButtonNumber3(int buttonNo){

		buttonNumber [buttonNo]= buttonNumber [buttonNo] + 1;
		if (buttonNumber [buttonNo] > RED7) {
			buttonNumber [buttonNo] = RED0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite= boxPicture[buttonNumber[buttonNo]];
	}
	//数字変更(白)
	private void ChangeButtonNumber4(int buttonNo){

		buttonNumber [buttonNo]= buttonNumber [buttonNo] + 1;
		if (buttonNumber [buttonNo] > WHITE7) {
			buttonNumber [buttonNo] = WHITE0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite= boxPicture[buttonNumber[buttonNo]];
	}


	//答えを見るボタン
	public void AnswerButton () {
		// The target indices are 6, 10, 21 and 31, reached from the start by 6, 2, 5 and 7 presses
		// on buttons 1 to 4. No flag is written here, so a correct answer can be repeated.
		if (buttonNumber[0] == BLUE6 && buttonNumber[1] == YELLOW2 && buttonNumber[2] == RED5  && buttonNumber[3] == WHITE7 && SingletonMonoBehaviour<FlagManager>.Instance.flags[108]==true)
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

			STAGE071();
		}
		else{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);	
		}
	}


	//部屋移動用
	void STAGE071(){

		PanelRooms.transform.localPosition = new Vector3 (-175000,0, 0);

	}
}
