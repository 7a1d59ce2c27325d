/*
 * In-game menu controller that slides the help, story, menu and sharing panels in and out with
 * iTween, saves every flag to PlayerPrefs and opens external web pages. Flags 147 and 148 record
 * that the story and how-to panels were closed, so Start only brings them up until the player
 * dismisses them once. While the device is offline, Update shows the warning window, sets flags[0]
 * and re-shows the header banner every 7 seconds. The seikou object appears after Save and is
 * hidden again when the menu or sharing panel closes.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using NendUnityPlugin.AD;

public class MovesWindow : MonoBehaviour
{
	public GameObject storywindow;
	public GameObject seikou;
	public GameObject Howto;
	public GameObject Mneuwindow;
	public GameObject NetworkWindow;
	public GameObject SNSwindow;
	/// <summary>
	/// Counts down only on offline frames; because it starts at 0, the first offline frame shows
	/// the banner at once.
	/// </summary>
	private float Timeleft;
	
	void Start()
	{
		NetworkWindow.SetActive(false);
		seikou.SetActive(false);
		if( !SingletonMonoBehaviour<FlagManager>.Instance.flags[148] )
		{
			iTween.MoveTo(Howto, iTween.Hash("x", 0,"time", 1,"isLocal", true));
		}
		if( !SingletonMonoBehaviour<FlagManager>.Instance.flags[147] )
		{
			// A time of 0 places the story panel instantly, while the how-to panel above slides in
			// over 1 second.
			iTween.MoveTo(storywindow, iTween.Hash("x", 0,"time", 0,"isLocal", true));
		}
	}

	void Update()
	{
		//インターネット接続
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			NetworkWindow.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
			ADshow();
		}
		else
		{
			NetworkWindow.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
		}
	}
	private void ADshow()
	{
		Timeleft -= Time.deltaTime;
		if (Timeleft <= 0.0){
			// Resetting to 7 re-shows the banner every 7 seconds of offline time instead of every
			// frame.
			Timeleft = 7;
			AdmobHeader.bannerView.Show();
		}
	}
	
	public void OpenHowtoplay()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(Howto, iTween.Hash("x", 0,"time", 1,"isLocal", true));
	}

	public void CloseHowtoplay()
	{
		// Set before the slide-out so that Start's check on flags[148] skips the panel from then
		// on.
		SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(Howto, iTween.Hash("x", -3000,"time", 3,"isLocal", true));
	}
	
	public void CloseStory()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(storywindow, iTween.Hash("x", -7500,"time", 0,"isLocal", true));
	}
	
	public void MenuOpen()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(Mneuwindow, iTween.Hash("x", 0,"time", 1,"isLocal", true));
	}
	
	public void MenuClose()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		seikou.SetActive(false);
		iTween.MoveTo(Mneuwindow, iTween.Hash("x", 3000,"time", 3,"isLocal", true));
	}

	public void SNSOpen()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(SNSwindow, iTween.Hash("x", 0,"time", 1,"isLocal", true));
	}
	
	public void SNSClose()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		seikou.SetActive(false);
		iTween.MoveTo(SNSwindow, iTween.Hash("x", -6500,"time", 3,"isLocal", true));
	}

	public void Save()
	{
		// Writes flag000 onward as 1 or 0, the format MovesTitle.Load reads back; flags[0], the
		// offline marker, is saved as well.
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
		{
			string key = string.Format("flag{0:D3}", i);
			PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
		}
		
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
		seikou.SetActive(true);
	}
	
	public void OnBBSgoto()
	{
		Application.OpenURL("http://game-bbs.net/bbs/forum/4443/");
	}
	
	public void FollowTwitter()
	{
		Application.OpenURL("http://mobile.twitter.com/sample_studio");
	}
	
	public void FollowGoogle()
	{
		Application.OpenURL("http://plus.google.com/+SampleStudio");
	}
	
	public void GamesApp()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}
}
