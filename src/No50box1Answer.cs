/*
 * Runs a five-dial code lock. Each button cycles its digit from 0 to 9 and swaps in the matching
 * sprite. AnswerButton accepts only the digits 1 4 0 2 7 and only while flag 112 is set. On
 * success it plays sound 4 and moves PanelRooms to x -40000; on failure it plays sound 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class No50box1Answer : MonoBehaviour
{
	

	/// <summary>
	/// The Inspector values replace these sizes. boxPicture is indexed by digit, so it needs ten
	/// sprites in digit order.
	/// </summary>
	public GameObject[] boxButton = new GameObject[5];
	public Sprite[] boxPicture = new Sprite[10];
	/// <summary>
	/// Holds the current digit of each dial, using the same index as boxButton.
	/// </summary>
	private int[] buttonNumber = new int[5];
    public GameObject PanelRooms;

    public const int NUMBER0 = 0;		// Number of picture 
	public const int NUMBER1 = 1;		// Number of picture 
	public const int NUMBER2 = 2;		// Number of picture 
	public const int NUMBER3 = 3;		// Number of picture 
	public const int NUMBER4 = 4;		// Number of picture 
	public const int NUMBER5 = 5;		// Number of picture 
	public const int NUMBER6 = 6;		// Number of picture 
	public const int NUMBER7 = 7;		// Number of picture 
	public const int NUMBER8 = 8;		// Number of picture 
	public const int NUMBER9 = 9;		// Number of picture 

	// Use this for initialization
	void Start()
	{
		// Start resets the digits without touching the sprites, so each button keeps the image set
		// in the scene until it is first pressed.
		buttonNumber[0] = NUMBER0;
		buttonNumber[1] = NUMBER0;
		buttonNumber[2] = NUMBER0;
		buttonNumber[3] = NUMBER0;
		buttonNumber[4] = NUMBER0;
}

	// Update is called once per frame
	void Update()
	{

	}

	public void PushBotton1()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);		// Play the sound of decision
		ChangeButtonNumber(0);
	}

	public void PushBotton2()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);		// Play the sound of decision
		ChangeButtonNumber(1);
	}

	public void PushBotton3()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);		// Play the sound of decision
		ChangeButtonNumber(2);
	}

	public void PushBotton4()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);		// Play the sound of decision
		ChangeButtonNumber(3);
	}

	public void PushBotton5()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);		// Play the sound of decision
		ChangeButtonNumber(4);
	}

	/// <summary>
	/// buttonNo must be 0 to 4, matching the five Push methods.
	/// </summary>
	void ChangeButtonNumber(int buttonNo)
	{
		buttonNumber[buttonNo]++;
		// The digit wraps around: a dial at 9 goes to 10 and is reset to 0, so ten presses bring a
		// dial back to where it started.
		if (buttonNumber[buttonNo] > NUMBER9)
		{
			buttonNumber[buttonNo] = NUMBER0;
		}
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	public void AnswerButton()
	{
		// All five digits and flag 112 must match. The right code while flag 112 is false still
		// plays the failure sound.
		if (buttonNumber[0] == NUMBER1 &&
			buttonNumber[1] == NUMBER4 &&
			buttonNumber[2] == NUMBER0 &&
			buttonNumber[3] == NUMBER2 &&
			buttonNumber[4] == NUMBER7 &&
				SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE017();
        }
		else
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
		}
	}
	void STAGE017()
	{
		// Setting localPosition moves the room panel in one step, with no animation.
		PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0);
	}
}
