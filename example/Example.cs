using UnityEngine;

// The start: does the Unity player's part, an ad between two levels and then a scene helper.
public static class Example
{
	public static void Main()
	{
		bool done = false;
		AdmobAdHelper.Init();
		AdmobAdHelper.LoadInterstitialAd(() => done = true);
		while (!done)
		{
			MonoBehaviour.RunFrame();
		}
		Debug.Log("Next level starts");

		Helper helper = new GameObject("Helper").AddComponent<Helper>();
		Color c = helper.color;
		Debug.Log("Helper: " + helper.type + ", " + helper.polygonSides + " sides, colour (" + c.r + ", " + c.g + ", " + c.b + ", " + c.a + ")");
	}
}
