/*
 * Creates a top banner in Awake and keeps it in a static field. Daiarogu destroys it on Back and
 * Daiarogu_room1 hides it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour
{   // Android用
    public string Android_Banner;
    public string ios_Banner;
    // インスタンス
    public static BannerView bannerView;

    AdRequest request;


    // Use this for initialization
    void Awake()
    {
        RequestBanner();
    }
    // バナー設定
    void RequestBanner()
    {
        string adUnitId = Android_Banner;
        // バナーの作成
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        // ロード
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);        // リクエスト発行
    }
    public void HeaderShow()
    {
        bannerView.Show();
    }
    public void HeaderHide()
    {
        bannerView.Hide();
    }
    public void HeaderDestroy()
    {
        bannerView.Destroy();
    }
    public void AdDiaroguNo()
    {
        // The new banner replaces the static reference, so HeaderShow and HeaderHide act on it
        // from then on.
        RequestBanner();
    }
}
