/*
 * Drives one spawned bonus object. It stores the bonus type, value and grid position, and picks
 * its sprite from the type. When MoveBonusToTimer is called, it glides toward the matching tool
 * icon or the timer. SetBonusType computes the destination from a named scene object, and Update
 * eases the object there each frame. Outside the tutorial, moving also updates
 * UnlockSpecialBonusHandler.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;

public class TimeBonusScript : MonoBehaviour {

	Animator animator;
	int value;
	int gridPos;

	Vector3 endVector;
	bool isToMove;
	string bonusType;

	public Sprite[] extraBonusSprites;

	/// <summary>
	/// Lerp factor per second: at 60 fps each frame covers 15/60 = 0.25 of the remaining distance,
	/// and at 15 fps or slower the object jumps straight to the target.
	/// </summary>
	float speed = 15;

	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {

		if (isToMove) {
			// Unity's Vector3 comparison is approximate, so movement stops once the object is
			// close enough to count as equal.
			if (transform.position != endVector) {
				transform.position = Vector3.Lerp (transform.position, endVector, speed * Time.deltaTime);
			} else {
				isToMove = false;
			}
		}
	}

	public void SetGridBonusPos(int pos){
		gridPos = pos;
	}

	public int GetGridPos(){
		return gridPos;
	}

	public void SetValue(int v){
		value = v;
	}

	public int GetValue(){
		return value;
	}

	public void AnimateTime(){
		GameObject.Find ("TimerText").GetComponent<Animator> ().SetTrigger ("time_zoom");
	}

	/**
	 * Set the Bonus Type
	 * */
	public void SetBonusType(string type){
		// An unrecognized type leaves endVector unchanged, which is Vector3.zero unless it was set
		// earlier.
		bonusType = type;
		if (type == "freez") {
			// The UI object's position is treated as a screen point and converted to world space
			// with the main camera.
			endVector = Camera.main.ScreenToWorldPoint (GameObject.Find ("ToolFreeze").transform.position);
		}else if (type == "skip") {
			endVector = Camera.main.ScreenToWorldPoint (GameObject.Find ("ToolSkip").transform.position);
		}else if (type == "multiply") {
			endVector = Camera.main.ScreenToWorldPoint (GameObject.Find ("ToolMultiply").transform.position);
		}else if (type == "time") {
			endVector = Camera.main.ScreenToWorldPoint (GameObject.Find ("TimerText").transform.position);
		}
	}

	/**
	 * Set the Correct Sprite
	 * */
	public void SetSpriteBonus(int bonus){

		// A "time" bonus shows the SpritesHandler sprite for its amount, so only 2, 5, 10, 20 and
		// 30 get a sprite; the other types use fixed indexes 0 to 2 of extraBonusSprites.
		if (GetBonusType().Equals ("time")) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = FindObjectOfType<SpritesHandler> ().ChangeBonusSprite (bonus);
		}else if (GetBonusType().Equals ("freez")) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = extraBonusSprites [0];
		}else if (GetBonusType().Equals ("skip")) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = extraBonusSprites [1];
		}else if (GetBonusType().Equals ("multiply")) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = extraBonusSprites [2];
		}
	}

	/**
	 * Start the disappear animation
	 * */
	public void DisappearAnimation() {
		// Relies on animator, which is fetched in Start.
		animator.SetTrigger ("disappearTrigger");
	}

	/**
	 * Start moving the bonus to its end position
	 * Update the special bonus handler according to the bonus type
	 * Animate the timer text
	 * */
	public void MoveBonusToTimer() {

		isToMove = true;


		// In the tutorial the bonus always heads for the timer, whatever its type, and the special
		// bonus handler is not touched.
		if(GameStatus.isTutorial){

			endVector = Camera.main.ScreenToWorldPoint (GameObject.Find ("TimerText").transform.position);

		} else if (GetBonusType().Equals ("time")) {

			// A time bonus calls IncreseToFreez; the other types mark their special bonus as
			// active.
			GameObject.Find("UnlockSpecialBonusHandler").GetComponent<UnlockSpecialBonusHandler>().IncreseToFreez();
		}else if(GetBonusType().Equals ("freez")){
			GameObject.Find("UnlockSpecialBonusHandler").GetComponent<UnlockSpecialBonusHandler>().SetFreezActiveStatus (true);
		} else if(GetBonusType().Equals ("multiply")){
			GameObject.Find("UnlockSpecialBonusHandler").GetComponent<UnlockSpecialBonusHandler>().SetMultiplyActiveStatus (true);
		}else if(GetBonusType().Equals ("skip")){
			GameObject.Find("UnlockSpecialBonusHandler").GetComponent<UnlockSpecialBonusHandler>().SetSkipActiveStatus (true);
		}

		// Called by name after 0.2 seconds, so the timer zoom starts just after the bonus begins
		// moving.
		Invoke ("AnimateTime", 0.2f);
	}

	/**
	 * Call from animation when it's over
	 * Destroy the Bonus Object
	 * */
	public void DestroyBonus(){
		Destroy (this.gameObject);
	}

	/**
	 * Return the string of the Bonus type
	 * @return bonusType
	 * */
	public string GetBonusType(){
		return bonusType;
	}
}
