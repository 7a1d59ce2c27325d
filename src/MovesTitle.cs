/*
 * Title-screen controller. Each frame it mirrors device reachability into the offline warning
 * window and flags[0], and its button handlers start the fade to room1. NewScene and LoadScene
 * destroy both banners and reset the flags first, and LoadScene then restores them from
 * PlayerPrefs. Each handler removes this component, so Update stops writing flags[0].
 */
using UnityEngine;

public class MovesTitle : MonoBehaviour
{
	public GameObject NetworkWindow;
	public GameObject NowLoding1;


	void Start()
	{
		NetworkWindow.SetActive(false);
		// The loading object is removed on a fixed 9-second timer.
		Destroy(NowLoding1,9f);
	}
	
	void Update()
	{
		//インターネット接続
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			NetworkWindow.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
		}
		else
		{
			NetworkWindow.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
		}
	}
	
	public void NewScene()
	{
		AdmobHeader.bannerView.Destroy();
		AdmobFooter.bannerView.Destroy();
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2);
		SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
		Destroy (this);
	}

	public void StartScene()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.5f);
		Destroy (this);
	}

	public void LoadScene()
	{
		AdmobHeader.bannerView.Destroy();
		AdmobFooter.bannerView.Destroy();
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2);
		SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
		// Load must follow ResetFlags so that the saved values are the last ones written.
		Load();
		Destroy (this);
	}

	private void Load()
	{
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
		{
			// Keys are padded to three digits, so i = 7 gives flag007, matching what Save writes;
			// a missing key reads as 0 and so as false.
			string key = string.Format("flag{0:D3}", i);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) != 0;
		}
	}
}
