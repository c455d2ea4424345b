/*
 * Runs Engine.Main with scripted console input inside a temporary folder and checks the printed
 * lines. A test's Run calls share that folder, so whatever the game saves there carries from one
 * run to the next, which the launch and screenshot tests rely on.
 */
using System;
using System.IO;
using Xunit;

// One class: every test shares the console and the working folder.
public class JobTests
{
	const string Shown = "Play active True\nRateUs active True\nMoreapps active True\n";
	const string Store = "OpenURL https://play.google.com/store/apps/details?id=com.example.skyglider\n";
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts in its own empty folder.
	/// </summary>
	readonly string folder = Directory.CreateTempSubdirectory ().FullName;

	string Run (string input)
	{
		// Set before each run because the stub's PlayerPrefs and screenshots use paths relative to
		// the current directory.
		Directory.SetCurrentDirectory (folder);
		StringWriter output = new StringWriter ();
		Console.SetIn (new StringReader (input));
		Console.SetOut (output);
		Engine.Main ();
		return output.ToString ();
	}

	/// <summary>
	/// Each empty run reaches the end of input at once, so it counts as one launch that must not
	/// show the rate dialog.
	/// </summary>
	void Launches (int count)
	{
		for (int i = 0; i < count; i++)
			Assert.DoesNotContain ("RateDialog active True", Run (""));
	}

	[Fact]
	public void LaunchShowsSplashAndRateDialogOnFourth ()
	{
		Launches (3);
		Assert.StartsWith ("Splash ad\nPlay active False\nRateUs active False\nMoreapps active False\nRateDialog active True\n", Run (""));
	}

	[Fact]
	public void PlayActivatesAdsFirstThenShowsInterstitial ()
	{
		Assert.Contains ("Main Menu Start\nads active True\nLoadLevel LevelSelectionScene\nInterstitial ad\nLoadLevel LevelSelectionScene\n",
			Run ("MainMenuScript.PlayButtonClicked\nMainMenuScript.PlayButtonClicked\n"));
	}

	[Fact]
	public void RateUsAndMoreAppsOpenStorePages ()
	{
		Assert.Contains (Store + "OpenURL https://play.google.com/store/apps/developer?id=Example+Studio\n",
			Run ("MainMenuScript.RateUsButtonClicked\nMainMenuScript.MoreAppsButtonClicked\n"));
	}

	[Fact]
	public void EscapeOpensExitDialogNoClosesYesQuits ()
	{
		// Yes sets the quit flag, so the Space line is never read and OnDestroy ends the Flurry
		// session.
		Assert.EndsWith ("Play active False\nRateUs active False\nMoreapps active False\nExitDialog active True\n" + Shown + "ExitDialog active False\nQuit\nFlurry session end\n",
			Run ("Escape\nMainMenuScript.NoButtonClicked\nMainMenuScript.YesButtonClicked\nSpace\n"));
	}

	[Fact]
	public void RateDialogNotNowHidesItAndLikeEndsThePrompt ()
	{
		// Traced: run four shows the dialog and Not Now hides it, runs five and six skip it, run
		// seven shows it again, and after Like runs eight to ten skip it.
		Launches (3);
		Assert.Contains (Shown + "RateDialog active False\n", Run ("MainMenuScript.NotNowButtonClicked\n"));
		Launches (2);
		string seventh = Run ("MainMenuScript.LikeButtonClicked\n");
		Assert.Contains ("RateDialog active True\n", seventh);
		Assert.Contains (Shown + "RateDialog active False\n" + Store, seventh);
		Launches (3);
	}

	[Fact]
	public void FlurrySessionSpansTheRun ()
	{
		Assert.Equal ("Splash ad\nFlurry InitializedFlurry\nFlurry session YOUR_FLURRY_API_KEY\nFlurry event Main Menu Start\nFlurry session end\n", Run (""));
	}

	[Fact]
	public void SpaceSavesNumberedScreenshotsAcrossRuns ()
	{
		// Two presses write files 1 and 2, and the next run goes on with 3.
		Assert.Contains ("ScreenShot1.png 2\nscreenshot capturing\nCaptureScreenshot ScreenShot2.png 2\n", Run ("Space\nSpace\n"));
		Assert.True (File.Exists (Path.Combine (folder, "ScreenShot2.png")));
		Assert.Contains ("ScreenShot3.png 2\n", Run ("Space\n"));
	}

	[Fact]
	public void GameplayHandlersLog ()
	{
		Assert.Contains ("Slider Value Changed0.5\nClick True\nClick False\nClick\nInterstitial ad\n",
			Run ("Slider 0.5\nButtonHandler.OnClick true\nButtonHandler.OnClick false\nTouchHandler.OnClick\nGamePlayAds.showinterstial\n"));
	}
}
