/*
 * STAND-IN for the iTween animation plug-in: MoveTo adds a tween to the target, as iTween does,
 * that moves the object's local x to "x" over "time" seconds of frames (time 0: on the next frame).
 * A new MoveTo on the same object replaces the running one.
 */
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	float startX, targetX, duration, elapsed;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Destroy(target.GetComponent<iTween>());
		var tween = target.AddComponent<iTween>();
		tween.targetX = Convert.ToSingle(args["x"]);
		tween.duration = Convert.ToSingle(args["time"]);
	}

	void Start()
	{
		startX = transform.localPosition.x;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float k = duration <= 0f ? 1f : Math.Min(1f, elapsed / duration);
		transform.localPosition = new Vector3(startX + (targetX - startX) * k, transform.localPosition.y, transform.localPosition.z);
		if (k >= 1f) Destroy(this);
	}
}
