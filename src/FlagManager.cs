/*
 * Holds the story flags, indices 0 to 150, and lives on across scene loads so that the flags reach
 * room1 and the endings. A second FlagManager, from a title scene loaded again, removes itself.
 */
using UnityEngine;

public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
	public bool[] flags = new bool[151];

	void Awake()
	{
		if (this != Instance)
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}

	public void ResetFlags()
	{
		for (int i = 0; i < flags.Length; i++)
		{
			flags[i] = false;
		}
	}
}
