/*
 * Plays sound effect number noSE through the shared AudioManager whenever Sego is called.
 */
using UnityEngine;

public class Se_go : MonoBehaviour
{
	public int noSE;

	public void Sego(){
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
	}
}
