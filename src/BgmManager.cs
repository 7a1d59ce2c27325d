/*
 * Scene singleton that owns the background-music AudioSource. On start it copies the volume into
 * slider3, then plays the music or stops it when flags[149] is set; BgmStop sets that flag and
 * BgmPlay clears it, so the switch is remembered across scenes. The slider handler writes the
 * value back. The volume window slides in to x = 0 and out to x = -4500, each over 1 second.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgmManager : SingletonMonoBehaviour<BgmManager>
{
	public GameObject BgmWindow;
	public AudioSource AudioSource_BGM;
	public Slider slider3;
	
	void Start()
	{
		slider3.value = AudioSource_BGM.volume;
		
		if( !SingletonMonoBehaviour<FlagManager>.Instance.flags[149] )
		{
			SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
		}
		else
		{
			SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
		}
	}

	public void BgmPlay()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
		AudioSource_BGM.Play();
	}
	
	public void BgmStop()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
		AudioSource_BGM.Stop();
	}

	public void SetVolume(float vol)
	{
		AudioSource_BGM.volume = vol;
	}

	public void click_slider()
	{
		AudioSource_BGM.volume = slider3.value;
	}

	public void OpenBgmWindow()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(BgmWindow, iTween.Hash("x", 0,"time", 1,"isLocal", true));
	}

	public void CloseBgmWindow()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
		iTween.MoveTo(BgmWindow, iTween.Hash("x", -4500,"time", 1,"isLocal", true));
	}
}
