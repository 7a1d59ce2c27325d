/*
 * Runs the ending screen: the cover object is destroyed six seconds after start, two handlers open
 * external web pages, and returning to title destroys both banner views before fading to the title
 * scene over three seconds.
 */
using UnityEngine;

public class MoveEnd : MonoBehaviour
{
    public GameObject Cover1;

    // Start is called before the first frame update
    void Start()
    {
        Destroy(Cover1, 6);
    }

    public void OnFollow()
    {
        Application.OpenURL("http://mobile.twitter.com/example_studio");

    }
    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.roomgame");
    }
    public void OnTitle()
    {
        AdmobHeader.bannerView.Destroy();
        AdmobFooter.bannerView.Destroy();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title",3.0f);
    }
}
