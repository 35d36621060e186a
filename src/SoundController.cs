/*
 * Gives the scene's cached SoundController so callers can pause, resume or stop its music source,
 * which must be assigned before these calls.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{
	private static SoundController instance;

	public AudioSource music;

	public static SoundController Instance
	{
		get
		{
			if (instance == null) {
				instance = FindObjectOfType <SoundController>();
			}
			return instance;
		}
	}

	public void PauseSound()
	{
		music.Pause ();
	}

	public void UnPauseSound()
	{
		music.UnPause ();
	}

	public void StopSound()
	{
		music.Stop ();
	}
}
