/*
 * STAND-IN for the maio video-ad SDK: no network. Start readies one video; Show plays it, and the
 * video finishes and closes at once, raising OnFinishedAd and OnClosedAd. No new video arrives
 * until the next Start, so a second Show in one room finds nothing (CanShow is false).
 */
using System;

public static class Maio
{
	const string Zone = "DEFAULT_ZONE";
	static bool ready;
	public static event Action<string, int, bool, string> OnFinishedAd;
	public static event Action<string> OnClickedAd;
	public static event Action<string> OnClosedAd;
	public static event Action<string, string> OnFailed;

	public static void Start(string mediaId)
	{
		ready = true;
		Console.WriteLine("maio: started with " + mediaId + ", video ready");
	}

	public static bool CanShow() { return ready; }

	public static void Show()
	{
		if (!ready)
		{
			OnFailed?.Invoke(Zone, "no video ready");
			return;
		}
		ready = false;
		Console.WriteLine("maio: video shown");
		OnFinishedAd?.Invoke(Zone, 30, false, "");
		OnClosedAd?.Invoke(Zone);
	}
}
