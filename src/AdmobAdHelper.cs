/*
 * Shows Admob interstitial ads from one persistent component and reports back through a callback
 * once the ad is over or unavailable. LoadInterstitialAd requests an ad if none is ready and waits
 * up to three seconds of real time before showing it. The pending callback is held until Admob
 * raises a failure or dismissal event.
 */
using UnityEngine;
using System;
using System.Collections;

public class AdmobAdHelper : MonoBehaviour
{
	private bool showLog = true;
	static bool _admobLoaded;
	static bool _instanceFound;
	static AdmobAdHelper _instance;
	private Action interstitialCallback;

	/// <summary>
	/// Created on first access on a new GameObject kept across scene loads, so the event
	/// subscriptions made in OnEnable stay active.
	/// </summary>
	public static AdmobAdHelper Instance
	{
		get
		{
			if(!_instance)
			{
				GameObject container = new GameObject("AddmobAdHelper");
				_instance = container.AddComponent<AdmobAdHelper>();
				DontDestroyOnLoad(container);
			}
			return _instance;
		}
	}
		
	public static void Init()
	{
		Instance.PreloadInterstitialAd();
	}

	// -------------------------- Interstitial ------------------------------------
	public static void LoadInterstitialAd(Action onComplete)
	{
		Instance.StartCoroutine(Instance.WaitInterstitial(3f, onComplete));
	}
	
	private void Awake()
	{
	}
	private void OnEnable()
	{
		Admob.interstitialReceived += OnReceiveAdInterstitial;
		Admob.interstitialFailed += OnFailedToInterstitial;
		Admob.interstitialDismissed += OnDismissInterstitial;
	}
	private void OnDisable()
	{
		Admob.interstitialReceived -= OnReceiveAdInterstitial;
		Admob.interstitialFailed -= OnFailedToInterstitial;
		Admob.interstitialDismissed -= OnDismissInterstitial;
	}

	private void OnFailedToInterstitial(string err)
	{
		Log("ADS ERROR event");
		OnInterstitialEnd();
	}
	private void OnDismissInterstitial ()
	{
		Log("ADS dismiss");
		OnInterstitialEnd();
	}
	private void OnReceiveAdInterstitial()
	{
		Log("ADS received");
	}
	
	private void OnInterstitialEnd()
	{
		Log("Interstitial end");
		// Clearing the field before invoking stops a repeated end event from running the same
		// callback twice.
		Action onComplete = interstitialCallback;
		interstitialCallback = null;
		if(onComplete != null)
		{
			onComplete();
		}
	}
	
	private void PreloadInterstitialAd()
	{
		Admob.RequestInterstitial();
	}
	
	private void ShowInterstitialAd(Action onComplete)
	{
		// With no ready ad, the callback runs right away, so the caller never waits for an event
		// that will not come.
		if(!Admob.IsInterstitialReady)
		{
			onComplete();
			return;
		}
		interstitialCallback = onComplete;
		Admob.ShowInterstitial();
	}
	
	private IEnumerator WaitInterstitial(float timeout, Action onComplete)
	{
		if(!Admob.IsInterstitialReady)
		{
			PreloadInterstitialAd();
		}
		// Real time ignores Time.timeScale, so the wait still ends in a paused game: starting at
		// 10 s, it gives up at 13 s.
		float end = Time.realtimeSinceStartup + timeout;
		while(!Admob.IsInterstitialReady && Time.realtimeSinceStartup < end)
		{
			yield return null;
		}
		
		ShowInterstitialAd(onComplete);
	}

	private void Log (string message)
	{
		if (showLog) 
		{
			Debug.Log ("INTERSTITIALL: " + message);			
		}
	}
}
