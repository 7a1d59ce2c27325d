/*
 * Implements the Android exit dialog. Awake loads a hidden medium-rectangle banner at the top.
 * Back destroys the header and footer banners, shows the rectangle and moves the end1 panel to x
 * 0. Yes quits the app. No loads a fresh hidden rectangle and moves end1 back to x 4500.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Daiarogu : MonoBehaviour
{
    public GameObject end1;
    // Android用
    public string Android_Banner;
    public string ios_Banner;
    // インスタンス
    public static BannerView bannerView;
    AdRequest request;
    void Awake()
    {
        RequestBanner();
        bannerView.Hide();
    }
    // バナー設定
    void RequestBanner()
    {
        string adUnitId = Android_Banner;
        // バナーの作成
        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Top);
        // ロード
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);        // リクエスト発行
    }

    // Update is called once per frame
    void Update()
    {
        // Only Android checks the Escape key, which is the Back button there.
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            AdmobHeader.bannerView.Destroy();
            bannerView.Show();
            // A time of 0 moves the panel at once, and isLocal moves it in its parent's space.
            iTween.MoveTo(end1, iTween.Hash("x", 0, "time", 0, "isLocal", true));
            // The footer is destroyed, not hidden; AdmobFooter.AdReqe builds a new one.
            AdmobFooter.bannerView.Destroy();

        }
    }
    public void PushYes()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        Application.Quit();
    }
    public void PushNo()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        AdReq();
        iTween.MoveTo(end1, iTween.Hash("x", 4500, "time", 0, "isLocal", true));
    }
    public void Pushend()
    {
        bannerView.Destroy();
    }
    void AdReq()
    {
        // Destroying first means only one rectangle exists, and the static field points to the new
        // hidden one.
        bannerView.Destroy();
        RequestBanner();
        bannerView.Hide();
    }
}
