/*
 * Checks that the ad helper calls back exactly once, both when the stub ad service fills and when
 * it fails.
 */
using Xunit;

public class AdmobAdHelperTests
{
	[Fact]
	public void LoadShowsTheAdAndCallsBackOnce()
	{
		int calls = 0;
		AdmobAdHelper.Init();
		AdmobAdHelper.LoadInterstitialAd(() => calls++);
		Assert.Equal(1, calls);
		Assert.False(Admob.IsInterstitialReady);
	}

	[Fact]
	public void FailedShowStillCallsBackOnce()
	{
		int calls = 0;
		AdmobAdHelper.Init();
		Admob.failure = "no fill";
		try
		{
			AdmobAdHelper.LoadInterstitialAd(() => calls++);
		}
		finally
		{
			// The failure field is static, so it is reset here or later tests would fail too.
			Admob.failure = null;
		}
		Assert.Equal(1, calls);
	}
}
