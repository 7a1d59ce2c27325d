/*
 * STAND-IN for the Unity Ads SDK: no network; a video is always ready and Show prints it.
 */
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady() { return true; }
		public static void Show() { Console.WriteLine("Unity Ads: video shown"); }
	}
}
