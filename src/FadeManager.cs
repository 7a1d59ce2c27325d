/*
 * Scene changes with a fade: LoadLevel darkens this object's full-screen black Image over interval
 * seconds, loads the scene, then clears it over the same time. It lives on across scene loads; a
 * second FadeManager removes itself.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
	private Image fadeImage;

	void Awake()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
		fadeImage = GetComponent<Image>();
		fadeImage.color = new Color(0, 0, 0, 0);
	}

	public void LoadLevel(string scene, float interval)
	{
		StartCoroutine(TransScene(scene, interval));
	}

	private IEnumerator TransScene(string scene, float interval)
	{
		float time = 0;
		while (time < interval)
		{
			fadeImage.color = new Color(0, 0, 0, time / interval);
			time += Time.deltaTime;
			yield return null;
		}
		fadeImage.color = new Color(0, 0, 0, 1);

		SceneManager.LoadScene(scene);

		time = 0;
		while (time < interval)
		{
			fadeImage.color = new Color(0, 0, 0, 1 - time / interval);
			time += Time.deltaTime;
			yield return null;
		}
		fadeImage.color = new Color(0, 0, 0, 0);
	}
}
