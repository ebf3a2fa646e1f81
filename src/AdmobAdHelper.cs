using UnityEngine;
using System;
using System.Collections;

public class AdmobAdHelper : MonoBehaviour
{
	private bool showLog = true;
	static bool _admobLoaded;
	static bool _instanceFound;
	static AdmobAdHelper _instance;

	public static AdmobAdHelper Instance
	{
		get
		{
			// Unity overloads the bool test, so a destroyed instance also counts as missing and a
			// fresh container is created.
			if(!_instance)
			{
				GameObject container = new GameObject("AddmobAdHelper");
				_instance = container.AddComponent<AdmobAdHelper>();
				// Keeps the helper alive across scene loads so ads can run between scenes.
				DontDestroyOnLoad(container);
			}
			return _instance;
		}
	}
		
	public static void Init()
	{
	}

	// -------------------------- Interstitial ------------------------------------
	public static void LoadInterstitialAd(Action onComplete)
	{
	}
	
	private void Awake()
	{
	}
	private void OnEnable()
	{
	}
	private void OnDisable()
	{
	}

	private void OnFailedToInterstitial(string err)
	{
		Log("ADS ERROR event");
		// A failed load ends the interstitial the same way a dismissal does.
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
	}
	
	private void PreloadInterstitialAd()
	{
	}
	
	private void ShowInterstitialAd(Action onComplete)
	{
		// The callback runs at once because nothing is shown.
		onComplete();
	}
	
	private IEnumerator WaitInterstitial(float timeout, Action onComplete)
	{
		// Waits one frame before the callback; timeout is not used.
		yield return null;
		
		onComplete();
	}

	private void Log (string message)
	{
		if (showLog) 
		{
			Debug.Log ("INTERSTITIALL: " + message);			
		}
	}
}
