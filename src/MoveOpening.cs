using UnityEngine;

public class MoveOpening : MonoBehaviour
{
    public GameObject NetworkWindow;
    // Start is called before the first frame update
    void Start()
    {
        NetworkWindow.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the warning window and flag 0 follow connectivity changes while
        // this screen is open.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            //通信されないらしい
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            //通信された
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
    }

    public void StartScene()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.5f);
        // Removes only this component, which stops Update from rewriting flag 0 while the fade
        // runs; the GameObject itself stays.
        Destroy(this);
    }
}
