// Example start: plays the engine's part.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using static System.Console;

// Builds each manager with blank panels, texts and music, loads the main menu, then turns each
// line of standard input into a player action until input ends.
new UIManager { gameRulesPanel = new GameObject("Rules"), mainMenuPanel = new GameObject("Menu"), gameoverPanel = new GameObject("Game over"),
	pausePanel = new GameObject("Pause"), gameoverAnimation = new Animator(), BestScoreText = new Text(), ScoreText = new Text(),
	PauseButton = new Button { gameObject = new GameObject("Pause button") } };
new GameManager();
new ScoreManager();
new SoundController { music = new AudioSource() };
// Loading calls every created object's Start, so the managers must exist before this line.
SceneManager.LoadScene("MainMenu");
for (string line; (line = ReadLine()) != null;)
	if (int.TryParse(line, out int score))
		ScoreManager.Instance.score = score;
	else if (typeof(UIManager).GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) is { } button)
		button.Invoke(UIManager.Instance, null);
	else
		WriteLine("No such button: " + line);
