/*
 * Follows the same timed pattern keyed on flags[120]: three bed objects vanish at 0.5, 1 and 1.5
 * seconds, and at 2.5 seconds the room panel moves to x = -150000 and the flag is cleared.
 */
using UnityEngine;

public class No50Anime2 : MonoBehaviour
{
	public GameObject PanelRooms;
	public GameObject bed1;
	public GameObject bed2;
	public GameObject bed3;

	void Start()
	{
	}
	
	public void Anime1(){
		if( SingletonMonoBehaviour<FlagManager>.Instance.flags[120] )
		{
			Invoke ("mo1" ,0.5f);
			Invoke ("mo2" ,1f);
			Invoke ("mo3" ,1.5f);
			Invoke ("mo4" ,2.5f);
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
		STAGE061();
		SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = false;
	}
	
	//--表示移動
	public void STAGE061(){
		//シーン移動
		PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0);
	}

}
