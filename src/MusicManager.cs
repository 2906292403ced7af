/*
 * Keeps one music player alive across scene loads and picks a looping background clip by scene
 * index after each load. PlayLoadedClip leaves a clip that is already playing untouched, so moving
 * between scenes that share a clip does not restart it.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour {

	private AudioSource audioSource;

	public AudioClip[] levelMusicCangeArray;

	private float volume = 0.2f;

	void Awake(){
		DontDestroyOnLoad (gameObject);
	}

	// Use this for initialization
	void Start () {
		audioSource = GetComponent<AudioSource> ();
	}

	void OnLevelWasLoaded(int level) {
		Debug.Log ("Loaded level : " + level);

		// Home and settings share slot 0, the tutorial uses slot 1 and the game uses slot 2, so
		// the array needs at least three clips.
		if (level == (int)SceneIndex.HOMEPAGE || level == (int)SceneIndex.SETTINGS) {
			PlayLoadedClip (levelMusicCangeArray [0]);
		}

		if (level == (int)SceneIndex.TUTORIAL) {
			PlayLoadedClip (levelMusicCangeArray [1]);
		} 

		if (level == (int)SceneIndex.GAME) {
			PlayLoadedClip (levelMusicCangeArray [2]);
		}
	}

	public void PlayLoadedClip(AudioClip aClip) {
		//if our audio is off, don't do nothing
		if (!PreferencesGetter.isMusicOn) {
			return;
		}	

		if (aClip) {
			if (audioSource.isPlaying && audioSource.clip == aClip) {
				return; //because it's the same music, just let it play
			} else if (audioSource.isPlaying && audioSource.clip != aClip) {
				audioSource.Stop ();
					
				audioSource.clip = aClip;
				audioSource.loop = true;
				audioSource.volume = volume;
				audioSource.Play ();
			} else {
				audioSource.clip = aClip;
				audioSource.loop = true;
				audioSource.volume = volume;
				audioSource.Play ();
			}
		}
	}

	public void StopMusic(){
		if (audioSource.isPlaying) {
			audioSource.Stop ();
		} else {
			return;
		}
	}
}
