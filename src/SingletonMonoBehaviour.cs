/*
 * Generic lazy lookup: Instance finds the first loaded object of type T, caches it, and logs an
 * error and returns null if there is none.
 */
using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{

	private static T instance;

	public static T Instance
	{
		get
		{
			// Unity's null check is also true for destroyed objects, so a destroyed instance
			// triggers a fresh search.
			if (instance == null)
			{
				instance = (T)FindObjectOfType(typeof(T));
				
				if (instance == null)
				{
					Debug.LogError(typeof(T) + "is nothing");
				}
			}
			
			return instance;
		}
	}
}
