/*
 * Room 1's bottom banner is created and hidden in Awake, then shown half a second after
 * MenuAdShow. MenuAdHide destroys it and loads a hidden replacement. The static field is also
 * destroyed by Daiarogu_room1 on Back, and AdDiaNo rebuilds it hidden.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobFooterRoom1 : MonoBehaviour
{   // Android用
    public string Android_Banner1;
    public string ios_Banner1;



    // インスタンス
    public static BannerView bannerView;

    AdRequest request;


    // Use this for initialization
    void Awake()
    {
        RequestBanner1();
        bannerView.Hide();
    }
    // バナー設定1
    void RequestBanner1()
    {
        string adUnitId = Android_Banner1;
        // バナーの作成
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        // ロード
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);        // リクエスト発行
    }
    public void MenuAdShow()
    {
        // The string must match the method name adroom1 exactly, or the delayed show never runs.
        Invoke("adroom1", 0.5f);
    }
    public void MenuAdHide()
    {
        // Destroying before rebuilding leaves only the new hidden banner behind the static
        // reference.
        bannerView.Destroy();
        RequestBanner1();
        bannerView.Hide();
    }
    public void AdmobFooterDestroy()
    {
        bannerView.Destroy();
    }
    void adroom1()
    {
        bannerView.Show();
    }
    public void AdDiaNo()
    {
        RequestBanner1();
        bannerView.Hide();
    }
}
