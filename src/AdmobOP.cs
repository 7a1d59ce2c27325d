/*
 * Shows the launch interstitial. Awake requests the ad and checks it 8 seconds later, showing it
 * only if it has loaded by then. Closing the ad marks the old instance for destruction and removes
 * the nowload object; the marked instance is destroyed with this component.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobOP : MonoBehaviour
{
    public GameObject nowload;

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
        // The 8-second delay gives the ad time to load. If it is not ready then, it is never shown
        // and nowload stays in place.
        Invoke("admobads", 8f);
    }
    void admobads()
    {
        //起動した時から広告を共通化
        if (interstitial.IsLoaded())
        {
            //動画広告
          interstitial.Show();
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

        interstitial.OnAdClosed += HandleAdClosed;

        is_close_interstitial = false;
    }
    void HandleAdClosed(object sender, EventArgs e)
    {
        // Marks the ad so that a later RequestInterstitial destroys it before creating a new one.
        is_close_interstitial = true;
        Destroy(nowload);
    }
    void OnDestroy()
    {
        // No later RequestInterstitial comes on this screen, so the closed ad is released here.
        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }
    }
}
