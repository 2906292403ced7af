/*
 * Tracks the three power-ups (freeze, skip and multiply) on two levels. The first is whether each
 * is unlocked for good, stored through PlayerPrefsManager and cached in PreferencesGetter. The
 * second is whether one is collected and waiting, kept in this component's fields. Each unlock
 * also calls the matching SetIsTo method on the Grid object. OnToolPressed turns a button press
 * into the locked dialog, the unlocked dialog, or the power-up's effect on Countdown, Grid or
 * Points.
 */
using UnityEngine;

public class UnlockSpecialBonusHandler : MonoBehaviour {

	/// <summary>
	/// Counts time bonuses taken in a row; ResetCountBonusToFreez and ResetAll set it back to 0.
	/// </summary>
	int countBonusToFreez;

	//power-ups collected and not used yet
	bool isFreezActive;
	bool isSkipActive;
	bool isMultiplyActive;

	//time bonus taken, 5 in a row unlock the freez
	public void IncreseToFreez(){
		countBonusToFreez++;

		// Fires from the fifth bonus in a row, but only while freeze is still locked, so the
		// unlock happens once. The count keeps growing afterwards with no effect.
		if (countBonusToFreez >= 5 && !PreferencesGetter.isFreezUnlocked) {
			PlayerPrefsManager.SetFreezStatus ();
			PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez ();
			GameObject.Find ("Grid").GetComponent<Grid> ().SetIsToFreez (true);
		}
	}

	//time bonus missed
	public void ResetCountBonusToFreez(){
		countBonusToFreez = 0;
	}

	public void UnlockSkip(){
		PlayerPrefsManager.SetSkipStatus ();
		PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip ();
		GameObject.Find ("Grid").GetComponent<Grid> ().SetIsToSkip (true);
	}

	public void UnlockMultiply(){
		PlayerPrefsManager.SetMultiplyStatus ();
		PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply ();
		GameObject.Find ("Grid").GetComponent<Grid> ().SetIsToMultiply (true);
	}

	/**
	 * Called by the tool buttons with "freez", "skip" or "multiply"
	 * */
	public void OnToolPressed(string tool){
		if (GameStatus.isPause) {
			return;
		}

		// Tool names are matched exactly, so any other string counts as neither unlocked nor
		// active and opens the locked dialog.
		bool isUnlocked = (tool.Equals ("freez") && PreferencesGetter.isFreezUnlocked) || (tool.Equals ("skip") && PreferencesGetter.isSkipUnloked) || (tool.Equals ("multiply") && PreferencesGetter.isMultiplyUnlocked);
		bool isActive = (tool.Equals ("freez") && isFreezActive) || (tool.Equals ("skip") && isSkipActive) || (tool.Equals ("multiply") && isMultiplyActive);

		if (!isUnlocked) {
			FindObjectOfType<DialogPowerLocked> ().ShowDialog (tool);
		} else if (!isActive) {
			FindObjectOfType<DialogPowerUnLocked> ().ShowDialog (tool);
		} else if (tool.Equals ("freez")) {
			//stays active until Countdown ends the freez
			GameObject.Find ("Timer").GetComponent<Countdown> ().FreezTheTime ();
		} else if (tool.Equals ("skip")) {
			// The flag is cleared before the effect runs, so one collection gives exactly one
			// skip; multiply below works the same way.
			isSkipActive = false;
			GameObject.Find ("Grid").GetComponent<Grid> ().SkipLevel ();
		} else if (tool.Equals ("multiply")) {
			isMultiplyActive = false;
			FindObjectOfType<Points> ().MultiplyPoints ();
		}
	}

	/// <summary>
	/// The unlocked flags are left alone; only the run count and the collected power-ups are
	/// cleared.
	/// </summary>
	public void ResetAll(){
		countBonusToFreez = 0;
		isFreezActive = false;
		isSkipActive = false;
		isMultiplyActive = false;
	}

	public void SetFreezActiveStatus(bool isActive){
		isFreezActive = isActive;
	}

	public bool GetFreezActiveStatus(){
		return isFreezActive;
	}

	public void SetSkipActiveStatus(bool isActive){
		isSkipActive = isActive;
	}

	public bool GetSkipActiveStatus(){
		return isSkipActive;
	}

	public void SetMultiplyActiveStatus(bool isActive){
		isMultiplyActive = isActive;
	}

	public bool GetMultiplyActiveStatus(){
		return isMultiplyActive;
	}
}
