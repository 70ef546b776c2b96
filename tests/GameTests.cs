/*
 * Drives the menu scene through Example with typed lines and checks what the scene prints to the
 * console. Each test gets a fresh Example whose constructor runs Awake and Start, followed by one
 * empty frame, so start-up output is already captured before a test types anything. The Type
 * helper returns only what its own lines printed, while output keeps everything printed since
 * construction.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// The stand-ins keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	readonly StringWriter output = new StringWriter();
	readonly Example game;

	public GameTests () {
		// Redirecting Console here captures every WriteLine the scene makes, start-up included,
		// into output.
		Console.SetOut(output);
		game = new Example();
		game.Type("");
	}

	// Runs the lines and returns what they printed.
	string Type (params string[] lines) {
		// Marks how much text was captured before these lines, so Substring returns only what they
		// added.
		int start = output.GetStringBuilder().Length;
		foreach (string line in lines)
			game.Type(line);
		return output.ToString().Substring(start);
	}

	pauseGame1 Menu {
		get { return game.scene.GetComponent<pauseGame1>(); }
	}

	[Fact]
	public void PlayOpensLevelWindowWhoseBackClosesItAndWhoseLevelLoads () {
		Assert.Equal("AudioSource.Play\n", Type("click 200 190"));
		Assert.True(Menu.p);
		// Back lies on Share, which the window covers.
		Assert.Equal("AudioSource.Play\n", Type("click 1100 660"));
		Assert.False(Menu.p);
		Type("click 200 190");
		Assert.Equal("Handheld.SetActivityIndicatorStyle Large\nHandheld.StartActivityIndicator\nAudioSource.Play\nApplication.LoadLevel 1\n", Type("click 500 500"));
	}

	[Fact]
	public void QuitAndBackKeyShowTheDialogWhoseButtonsDismissOrQuit () {
		Assert.Equal("AudioSource.Play\n", Type("click 200 400"));
		Assert.False(Menu.isQuit);
		Assert.Equal("", Type("click 850 460"));
		Assert.True(Menu.isQuit);
		// From the level window, the back key's dialog shows over it and closes back to it.
		Type("click 200 190", "key escape");
		Assert.Equal("", Type("click 850 460"));
		Assert.True(Menu.isQuit && Menu.p);
		Type("key escape");
		Assert.False(Menu.isQuit);
		// Quit raises Application.quitting, which sets game.quit, the flag checked below.
		Assert.Equal("Application.Quit\n", Type("click 420 460"));
		Assert.True(game.quit);
	}

	[Theory]
	[InlineData("click 900 660", "AudioSource.Play\nApplication.OpenURL https://play.google.com/store/apps/developer?id=rensatro+Studios\n")]
	[InlineData("click 1100 660", "AudioSource.Play\nApplication.OpenURL https://play.google.com/store/apps/details?id=com.urban.ranger.free\n")]
	[InlineData("click 640 100", "")]
	public void LinksOpenStorePagesAndClicksOffButtonsDoNothing (string line, string printed) {
		Assert.Equal(printed, Type(line));
	}

	[Fact]
	public void AdmobRequestsWithUnitIdAndShowsOnce () {
		Type("", "click 640 100", "");
		Assert.Contains("playads.playintads " + AdmobInterstitial.InterUnit_Id + "\n", output.ToString());
		// The request sets the plugin's loaded flag and showing clears it, so a second frame finds
		// nothing loaded and the ad shows once.
		Assert.Single(Regex.Matches(output.ToString(), "playads.displayInterstitial"));
	}

	[Fact]
	public void ChartboostShowsAtStartAndOnEachBackKeyRelease () {
		Assert.Contains("Chartboost.CBBinding.init YOUR_CHARTBOOST_APP_ID YOUR_CHARTBOOST_APP_SIGNATURE\nChartboost.CBBinding.showInterstitial Default\n", output.ToString());
		// The key is pressed in one frame and released in the next, yet only one show is printed,
		// so it fires on the release alone.
		Assert.Equal("Chartboost.CBBinding.showInterstitial Default\n", Type("key escape"));
		// An empty frame shows nothing more.
		Assert.Equal("", Type(""));
	}

	[Fact]
	public void HeyzapStartsWithPublisherIdAndShowsOne () {
		Assert.Contains("HeyzapAds.start YOUR_HEYZAP_PUBLISHER_ID 0\nHZInterstitialAd.show \"\"\n", output.ToString());
	}
}
