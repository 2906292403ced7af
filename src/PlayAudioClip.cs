using UnityEngine;

public class PlayAudioClip : MonoBehaviour {
	//this script will declare a static function to play sound
	//easier to use 
	//example feedbac sound when win, etc

	public static AudioSource PlayClipAt(AudioClip clip, Vector3 pos){
		//create a new GameObject
		GameObject tempGO = new GameObject ("TempAudio");
		tempGO.transform.position = pos;

		//create the AudioSource to handle the clips
		AudioSource aSource = tempGO.AddComponent<AudioSource>();

		//add sound
		aSource.clip = clip;
		aSource.Play ();

		//destroys the clip after the Audio has played (good use of memory
		Destroy(tempGO, clip.length);

		return aSource; //return the ae to do things with other wise can delete it
	}
}
