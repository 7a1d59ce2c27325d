/*
 * Runs a timed sequence when flags[118] is set: four bed objects disappear one by one, then the
 * room panel jumps to x = -132500 and the flag is cleared.
 */
using UnityEngine;

public class No50Anime1 : MonoBehaviour
{
	public GameObject PanelRooms;
	public GameObject bed1;
	public GameObject bed2;
	public GameObject bed3;
	public GameObject bed4;

	void Start()
	{
	}

	public void Anime1(){
		if( SingletonMonoBehaviour<FlagManager>.Instance.flags[118] )
		{
			// Invoke finds methods by name, so renaming mo1 to mo5 stops the sequence; the calls
			// fire at 1, 1.5, 2, 2.5 and 4 seconds.
			Invoke ("mo1" ,1f);
			Invoke ("mo2" ,1.5f);
			Invoke ("mo3" ,2f);
			Invoke ("mo4" ,2.5f);
			Invoke ("mo5" ,4f);
		}
	}
	void mo1()
	{
		bed1.SetActive(false);
	}
	void mo2()
	{
		bed2.SetActive(false);
	}
	void mo3()
	{
		bed3.SetActive(false);
	}
	void mo4()
	{
		bed4.SetActive(false);
	}
	void mo5()
	{
		STAGE054();
		// Once the flag is cleared, later Anime1 calls schedule nothing.
		SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = false;
	}

	//--表示移動
	public void STAGE054(){
		//シーン移動
		PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
	}

}
