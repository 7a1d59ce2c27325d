/*
 * Keeps one interstitial loaded and shows it when the app returns from the background, unless flag
 * 150 says a video ad caused the pause. Load1 is switched on while the ad shows. Closing the ad
 * requests a replacement, hides Load1 and clears the flag. Each replacement destroys the ad before it.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class AdmobBG: MonoBehaviour
{
    public GameObject Load1;

    // Android用のインタースティシャル広告ユニットID
    public string Android_Interstitial;
    public string ios_Interstitial;

    InterstitialAd interstitial;
    AdRequest request;

    private bool is_close_interstitial = false;


    // Use this for initialization
    void Awake()
    {
        // インタースティシャル広告リクエストの作成
        RequestInterstitial();
        // Clearing the flag at startup lets the first resume show the interstitial.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
    }
    //background時の処理
    public void OnApplicationPause(bool pauseStatus)
    {
        //ポーズから再生時
        if (!pauseStatus)
        {
            //起動した時から広告を共通化
            if (interstitial.IsLoaded() && !SingletonMonoBehaviour<FlagManager>.Instance.flags[150])
            {
                Load1.SetActive(true);
                //動画広告
                interstitial.Show();

            }
            else
            {
                is_close_interstitial = true;
                // インタースティシャル広告リクエストの作成
                RequestInterstitial();
                // When nothing was shown, because the ad was not loaded or a video caused the
                // pause, a new ad is requested and the flag is cleared so the next resume can show
                // it.
                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
            }
        }
    }
    // インタースティシャル広告リクエストの作成
    public void RequestInterstitial()
    {
        string adUnitId = Android_Interstitial;
        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }
        // インステースティシャルの作成
        interstitial = new InterstitialAd(adUnitId);

        request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);

        // The handler is attached to each new instance, so every loaded ad can start the close,
        // reload and reset cycle.
        interstitial.OnAdClosed += HandleInterstitialClosed;

        is_close_interstitial = false;
    }
    //インタースティシャル広告閉じた時の処理
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        is_close_interstitial = true;
        RequestInterstitial();
        Load1.SetActive(false);
        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
    }
}
