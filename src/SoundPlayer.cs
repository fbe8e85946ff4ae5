/*
 * Awake publishes the singleton and adds one looping AudioSource; the play, stop and pitch methods
 * all act on that source, so they need Awake to have run.
 */
using UnityEngine;

public class SoundPlayer : MonoBehaviour {
	public static SoundPlayer Instance;

	AudioSource loopSource;

	void Awake()
	{
		Instance = this;
		loopSource = gameObject.AddComponent<AudioSource>();
		loopSource.loop = true;
	}

	public void PlayLoopSound(AudioClip clip, float delay)
	{
		loopSource.clip = clip;
		loopSource.PlayDelayed(delay);
	}

	public void StopLoopSound()
	{
		loopSource.Stop();
	}

	public void SetLoopPitch(float pitch)
	{
		loopSource.pitch = pitch;
	}
}
