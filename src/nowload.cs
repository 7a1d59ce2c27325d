/*
 * Finds the object named NowLoading at start and hides it once the accumulated time exceeds
 * Del_time seconds.
 */
using UnityEngine;

public class nowload : MonoBehaviour
{
	private GameObject loadingImg;
	public float Del_time;	
	private float time;
	
	void Start()
	{
		loadingImg = GameObject.Find ("NowLoading");
	}
	
	void Update()
	{
		time += Time.deltaTime;
		
		if (time > Del_time) {
			loadingImg.SetActive (false);
		}
	}
}
