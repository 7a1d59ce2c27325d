/*
 * Plays or stops this object's AudioSource on start, staying silent when flags[149] is set.
 */
using UnityEngine;

public class EndSystem : MonoBehaviour
{
	void Start()
	{
		if( SingletonMonoBehaviour<FlagManager>.Instance.flags[149] )
		{
			GetComponent<AudioSource>().Stop();
		}
		else
		{
			GetComponent<AudioSource>().Play();
		}
	}
}
