/*
 * Creates a bottom banner in Awake and keeps it in a static field, so AdmobBannerONf and Daiarogu
 * can reach it. AdReqe builds and loads a new banner, and the static reference then points to that
 * new one.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobFooter : MonoBehaviour
{
    // Android用
    public string Android_Banner2;
    public string ios_Banner2;



    // インスタンス
    public static BannerView bannerView;

    AdRequest request;


    // Use this for initialization
    void Awake()
    {
        RequestBanner1();
    }
    // バナー設定1
    void RequestBanner1()
    {
        string adUnitId = Android_Banner2;
        // バナーの作成
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        // ロード
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);        // リクエスト発行
    }
    public void AdmobFooterDestroy()
    {
        bannerView.Destroy( );
    }
    public void AdShow()
    {
        bannerView.Show();
    }
    public void AdReqe()
    {
        RequestBanner1();
    }
}
