// Plain stand-in for the AdMob ad service: a request fills at once and the player closes each ad shown.
using System;

public static class Admob
{
	public static event Action interstitialReceived = delegate { };
	public static event Action<string> interstitialFailed = delegate { };
	public static event Action interstitialDismissed = delegate { };

	// Set only by a test: while it is set, requests and shows fail with it.
	public static string failure;

	public static bool IsInterstitialReady { get; private set; }

	public static void RequestInterstitial()
	{
		IsInterstitialReady = failure == null;
		if (failure != null)
		{
			interstitialFailed(failure);
		}
		else
		{
			interstitialReceived();
		}
	}

	public static void ShowInterstitial()
	{
		IsInterstitialReady = false;
		if (failure != null)
		{
			interstitialFailed(failure);
		}
		else
		{
			interstitialDismissed();
		}
	}
}
