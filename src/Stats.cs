/*
 * Shows the stored best score, best target and time from PlayerPrefsManager once at Start, with "
 * s" added after the seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stats : MonoBehaviour {

	public Text bestScore;
	public Text bestTarget;
	public Text seconds;

	// Use this for initialization
	void Start () {
		bestScore.text = PlayerPrefsManager.GetBestPoints ().ToString ();
		bestTarget.text = PlayerPrefsManager.GetBestTarget ().ToString ();
		seconds.text = PlayerPrefsManager.GetTimeSeconds ().ToString () + " s";
	}
}
