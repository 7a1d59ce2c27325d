/*
 * Plays sound effect number noSE through the shared AudioManager whenever Sego2 is called.
 */
using UnityEngine;

public class Se_go2 : MonoBehaviour
{
	public int noSE;

	public void Sego2(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
	}
}
