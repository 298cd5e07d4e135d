using System.Collections;
using UnityEngine;

public class MusicGameManager : MonoBehaviour
{
	public AudioSource inGameAS;

	public AudioSource negativeAS;

	public AudioSource neutralAS;

	/// <summary>
	/// Runs every time the object is enabled, restarting the in-game track with a fresh fade-in.
	/// </summary>
	private void OnEnable()
	{
		PlayMusic(inGameAS);
	}

	public void startInGameMusic()
	{
		PlayMusic(inGameAS);
	}

	public void startnegativeMusic()
	{
		PlayMusic(negativeAS);
	}

	public void startNeutralMusic()
	{
		PlayMusic(neutralAS);
	}

	private void PlayMusic(AudioSource AS)
	{
		// All three sources and any fade still running are stopped first so only the requested
		// track is audible and only one fade sets its volume.
		inGameAS.Stop();
		negativeAS.Stop();
		neutralAS.Stop();
		StopAllCoroutines();
		StartCoroutine(startMusic(AS));
	}

	private IEnumerator startMusic(AudioSource AS)
	{
		float vol = 0f;
		AS.Play();
		// Fades from 0 to 1 over roughly two seconds; with a 0.02 fixed step, each tick adds 0.01,
		// so about 100 ticks.
		while (vol < 1f)
		{
			AS.volume = vol;
			// The loop exits before assigning a value of 1, so the final volume stays just under
			// full.
			vol += Time.fixedDeltaTime / 2f;
			yield return new WaitForFixedUpdate();
		}
	}
}
