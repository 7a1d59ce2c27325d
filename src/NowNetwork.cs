/*
 * Blinks the image on the object named on1 while flags[0] marks the device offline, toggling its
 * visibility once per interval seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour {
	public GameObject den1;

	private float nextTime;
	public float interval = 1f;
	
	void Start()
	{
		nextTime = Time.time;
		den1 = gameObject;
	}
	
	void Update () {
		if (Time.time > nextTime && SingletonMonoBehaviour<FlagManager>.Instance.flags[0])
		{
			GameObject.Find("on1").GetComponent<Image>().enabled = !GameObject.Find("on1").GetComponent<Image>().enabled;
			// Counting from this toggle keeps to one toggle per interval after a long time online.
			nextTime = Time.time + interval;
		}
	}
}
