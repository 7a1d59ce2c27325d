/*
 * Spins this object about the Z axis at 80 degrees per second, so it turns 40 degrees after half a
 * second.
 */
using UnityEngine;

public class load_icon : MonoBehaviour
{
	private float rotateAngle;
	private int rotateSpeed;

	void Start ()
	{
		
		rotateAngle = 0;
		rotateSpeed = 80;
		
	}

	void Update ()
	{
		//回転量計算
		rotateAngle += Time.deltaTime * rotateSpeed;
		//角度をセット
		transform.rotation = Quaternion.Euler(0, 0, rotateAngle);
	}
}
