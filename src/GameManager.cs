/*
 * Finds and caches the scene's GameManager and reads the best score kept in player preferences
 * under a fixed key.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	private static GameManager instance;

	public const string BEST_SCORE = "BestScore";

	public static GameManager Instance
	{
		get
		{
			if (instance == null) {
				instance = FindObjectOfType <GameManager>();
			}
			return instance;
		}
	}

	public int GetPrefBestScore()
	{
		return PlayerPrefs.GetInt(BEST_SCORE);
	}
}
