/*
 * Captures a screenshot and waits for the end of the frame and then one more second. It then hands
 * a platform-specific message, store link and image path to SocialConnector.Share. The _share
 * method exists so UI events can start the coroutine.
 */
using UnityEngine;
using System.Collections;

public class sns : MonoBehaviour
{
	private string text;
	private string URL;

	/// <summary>
	/// Built from persistentDataPath and the same image.png name that is passed to the capture
	/// call.
	/// </summary>
	private string imagePath {
		get{ return Application.persistentDataPath + "/image.png"; }
	}
	

	public void _share()
	{
		StartCoroutine(Share());
	}

	public IEnumerator Share()
	{
		Application.CaptureScreenshot("image.png");
		
		yield return new WaitForEndOfFrame();
		
		//プラットフォームがAndroidだった場合
		if (Application.platform == RuntimePlatform.Android) {
			text = "脱出ゲーム\u3000貸別荘からの脱出";
			URL = "https://play.google.com/store/apps/details?id=com.example.sample.no50loghouse";
		} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// On iOS the message and link are empty, so only the image path carries content.
			text = string.Empty;
			URL = string.Empty;
		}

		yield return new WaitForSeconds(1.0f);
		SocialConnector.Share(text, URL, imagePath);
	}

}
