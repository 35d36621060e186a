/*
 * Runs the menu and gameplay screens: it switches panels, loads scenes and pauses play through
 * Time.timeScale, showing or hiding banner and full-screen ads along the way. Start branches on
 * the active scene's name. Game over fills the score texts from ScoreManager, then a coroutine
 * stops sound, pauses and shows a full-screen ad. Sound is paused and resumed through
 * SoundController.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using EasyMobile;

public class UIManager : MonoBehaviour
{
	/// <summary>
	/// Filled lazily by Instance with FindObjectOfType on first access; it stays null if the scene
	/// holds no UIManager.
	/// </summary>
	private static UIManager instance;
	
	public GameObject gameRulesPanel;
	public GameObject mainMenuPanel;
	public GameObject gameoverPanel;
	public Animator gameoverAnimation;
	public GameObject pausePanel;
	public Text BestScoreText, ScoreText;
	public Button PauseButton;

	/// <summary>
	/// Only the presence of this PlayerPrefs key is checked, never its stored value.
	/// </summary>
	private const string GAME_RULES = "GameRules";

	public static UIManager Instance
	{
		get
		{
			if (instance == null) {
				instance = FindObjectOfType <UIManager>();
			}
			return instance;
		}
	}
	
	void Start()
	{
		if (SceneManager.GetActiveScene().name == "MainMenu") {
			FirstTimeRules ();

			if (StoreReview.CanRequestRating ())
				StoreReview.RequestRating ();
		} else if (SceneManager.GetActiveScene ().name == "GamePlay") {
			// Any existing banner is destroyed before a bottom banner is shown for gameplay.
			Advertising.DestroyBannerAd ();
			Advertising.ShowBannerAd (BannerAdPosition.Bottom,BannerAdSize.Banner);
		}
	}

	void FirstTimeRules()
	{
		// On first launch the rules replace the menu and the banner is hidden; on later launches
		// the banner is shown instead.
		if(!PlayerPrefs.HasKey(GAME_RULES))
		{
			ShowGameRules();
			PlayerPrefs.SetInt(GAME_RULES, 1);
		}else
		{
			Advertising.DestroyBannerAd ();
			Advertising.ShowBannerAd (BannerAdPosition.Bottom);
		}
	}

	public void ShowGameRules()
	{
		gameRulesPanel.SetActive(true);
		mainMenuPanel.SetActive(false);
		Advertising.HideBannerAd ();
	}
	
	public void GotRules()
	{
		gameRulesPanel.SetActive(false);
		mainMenuPanel.SetActive(true);
		Advertising.ShowBannerAd (BannerAdPosition.Bottom);
	}
	
	public void Play()
	{
		// Time.timeScale carries over between scenes, so it is reset before loading, or the new
		// scene would start frozen.
		UnPause();
		SceneManager.LoadScene ("GamePlay");
	}
	public void Restart()
	{
		UnPause ();
		SceneManager.LoadScene (SceneManager.GetActiveScene ().name);
	}
	public void Pause()
	{
		// Only switches from exactly 1 to 0, and UnPause only from 0 to 1, so any other scale is
		// left unchanged.
		if (Time.timeScale == 1) {
			Time.timeScale = 0;
		}
	}
	public void PausePressed()
	{
		pausePanel.SetActive (true);
		SoundController.Instance.PauseSound ();
		Pause();
		ShowPauseAd ();
	}
	public void Resume()
	{
		pausePanel.SetActive (false);
		UnPause ();
		SoundController.Instance.UnPauseSound ();
	}

	public void UnPause()
	{
		if (Time.timeScale == 0) {
			Time.timeScale = 1;
		}
	}
	public void ParentMenu()
	{
		UnPause ();
		SceneManager.LoadScene ("MainMenu");
	}

	public void Exit()
	{
		Application.Quit ();
	}
	
	public void ShowFullAd()
	{
		if (Advertising.IsInterstitialAdReady())
			Advertising.ShowInterstitialAd();
	}

	public void ShowPauseAd()
	{
		ShowFullAd ();
	}

	public void Share()
	{
		string textToShare = "Hurray! I top scored "+GameManager.Instance.GetPrefBestScore()+" in this difficult Car Driving Game http://carracesurvival.example/get , Can you beat me?";

		Sharing.ShareText (textToShare, string.Empty);
	}

	public void RateGame()
	{
		Application.OpenURL("market://details?id=com.dalnenia.carracesurvival");
	}
	
	public void GameOver()
	{
		gameoverPanel.SetActive(true);
		BestScoreText.text = "Best : "+ ScoreManager.Instance.GetBestScore ();
		ScoreText.text = "Your Score : "+ ScoreManager.Instance.GetScore ();

		gameoverAnimation.Play ("GameOverAnimation");
		PauseButton.gameObject.SetActive (false);
		StartCoroutine (DelayBeforeEnd());
	}

	IEnumerator DelayBeforeEnd()
	{
		// The pause comes after this wait because WaitForSeconds uses scaled time and would never
		// finish at timeScale 0.
		yield return new WaitForSeconds (1.5f);
		SoundController.Instance.StopSound();
		Pause ();
		ShowFullAd ();
	}

	void RequestInterstitial()
	{
	}
}
