/*
 * Plays sound effect number no (0 to 36) once through this object's AudioSource. It lives on
 * across scene loads; a second AudioManager removes itself.
 */
using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
	public AudioClip[] se = new AudioClip[37];
	private AudioSource audioSource;

	void Awake()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
		audioSource = GetComponent<AudioSource>();
	}

	public void PlaySE(int no)
	{
		audioSource.PlayOneShot(se[no]);
	}
}
