/*
 * Shows AdmobFooter's shared bottom banner when this object starts.
 */
using UnityEngine;

public class AdmobBannerONf : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        AdmobFooter.bannerView.Show();
    }
}
