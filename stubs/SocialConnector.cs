/*
 * STAND-IN for the SocialConnector plug-in, which opens the phone's share sheet: it prints what
 * it was given to share.
 */
using System;

public static class SocialConnector
{
	public static void Share(string text, string url, string textureUrl)
	{
		Console.WriteLine("Share sheet: text \"" + text + "\", url " + url + ", image " + textureUrl);
	}
}
