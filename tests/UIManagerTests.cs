/*
 * Runs the built program as a child process, feeds it button names and scores on standard input,
 * and checks the printed trace of panels, ads, music, time scale and scenes.
 */
using System.Diagnostics;
using Xunit;

public class UIManagerTests
{
	static string Run(string input)
	{
		var game = Process.Start(new ProcessStartInfo("dotnet", "Program.dll") { RedirectStandardInput = true, RedirectStandardOutput = true });
		game.StandardInput.Write(input);
		// Closing input ends the program's read loop, so ReadToEnd returns once the process exits.
		game.StandardInput.Close();
		return game.StandardOutput.ReadToEnd();
	}

	[Fact]
	public void MenuRulesPlayPauseRestartAndBack()
	{
		var o = Run("GotRules\nPlay\nPausePressed\nPausePressed\nResume\nPausePressed\nRestart\nPausePressed\nParentMenu\n");
		Assert.Contains("Rules shown\nMenu hidden\nBanner hidden\nRating prompt\nRules hidden\nMenu shown\nBanner Bottom SmartBanner\nScene GamePlay\nBanner removed\nBanner Bottom Banner\nPause shown\nMusic paused\nTime scale 0\nInterstitial\nPause shown\nMusic paused\nInterstitial\nPause hidden\nTime scale 1\nMusic resumed\n", o);
		Assert.Contains("Time scale 1\nScene GamePlay\n", o);
		Assert.EndsWith("Time scale 1\nScene MainMenu\nBanner removed\nBanner Bottom SmartBanner\n", o);
	}

	[Fact]
	public void GameOverShareRateAndExit()
	{
		// Scoring 42 before the first game over and 7 before the second leaves 42 as the best that
		// the second game over and the share text show.
		var o = Run("42\nGameOver\nRestart\n7\nGameOver\nShare\nRateGame\nExit\n");
		Assert.Contains("Game over shown\nBest : 42\nYour Score : 7\nAnimation GameOverAnimation\nPause button hidden\nMusic stopped\nTime scale 0\nInterstitial\n", o);
		Assert.Contains("Share Hurray! I top scored 42 ", o);
		Assert.EndsWith("Open market://details?id=com.dalnenia.carracesurvival\nQuit\n", o);
	}
}
