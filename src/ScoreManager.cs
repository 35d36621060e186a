/*
 * Holds the current score and raises the saved best score whenever the current one is higher.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour
{
	private static ScoreManager instance;

	public int score;

	public static ScoreManager Instance
	{
		get
		{
			if (instance == null) {
				instance = FindObjectOfType <ScoreManager>();
			}
			return instance;
		}
	}

	public int GetScore()
	{
		return score;
	}

	/// <summary>
	/// With score 7 and saved best 42, nothing is written and 42 comes back.
	/// </summary>
	public int GetBestScore()
	{
		if (score > GameManager.Instance.GetPrefBestScore())
			PlayerPrefs.SetInt(GameManager.BEST_SCORE, score);
		return GameManager.Instance.GetPrefBestScore();
	}
}
