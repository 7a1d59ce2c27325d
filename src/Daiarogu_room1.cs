/*
 * Works like Daiarogu's exit dialog for room 1. Back hides the header banner, which can be shown
 * again later, and destroys AdmobFooterRoom1's banner. It then shows this medium rectangle and
 * moves end1 to x 0 at once. Yes quits the app. No loads a hidden replacement rectangle and moves
 * end1 back to x 4500.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Daiarogu_room1 : MonoBehaviour
{
    public GameObject end1;
    // Android用
    public string Android_Banner;
    public string ios_Banner;
    // インスタンス
    public static BannerView bannerView;
    AdRequest request;
    // Use this for initialization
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
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            // Hiding rather than destroying keeps the header usable through
            // AdmobHeader.HeaderShow.
            AdmobHeader.bannerView.Hide();
            bannerView.Show();
            iTween.MoveTo(end1, iTween.Hash("x", 0, "time", 0, "isLocal", true));
            // AdmobFooterRoom1.AdDiaNo rebuilds this destroyed footer hidden.
            AdmobFooterRoom1.bannerView.Destroy();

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
        // Destroying the old rectangle first keeps a single banner behind the static field.
        bannerView.Destroy();
        RequestBanner();
        bannerView.Hide();
    }
}
