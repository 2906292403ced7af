/*
 * Represents one grid tile. It stores the tile's value, grid position, row, column and selection
 * state, and turns touch selection into calls on the active grid and points objects. In normal
 * play SelectTile routes to Grid and Points; in the tutorial it routes to one of three tutorial
 * grid/points pairs chosen by GameStatus.target. After each selection change the tile asks the
 * SpritesHandler on the "SpritesSelector" object for the sprite matching its value and state.
 * SetBouns can spawn a bonus object next to the tile and keeps its amount.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tile : MonoBehaviour {

	public float rotationSpeed;
	public GameObject timeBonus;
	GameObject bonusObj;
	public AudioClip audioClip_select;

	//variables
	bool toRotate = true;
	/// <summary>
	/// Bonus amount after SetBouns' conversion, read back through GetBonusTime.
	/// </summary>
	int bonusTime;
	/// <summary>
	/// Grid position passed to the grid objects to identify this tile.
	/// </summary>
	public int gridPos;
	int column;
	int row;
	public int value;
	bool isSelected;

	float x;
	float y;

	/**
	 * When player move away the finger, the tile are deselect
	 * **/
	public void DeselectTile(){

		// A tile that is not selected is left as it is.
		if (!GetIsSelected ())
			return;

		// Clearing the flag first matters because ChangeSprite reads GetIsSelected to choose the
		// default sprite.
		SetSelected (false);
		gameObject.GetComponent<SpriteRenderer> ().sprite =
			GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (GetValue (), GetIsSelected ());
	}

	/**
	 * When player move the finger on the tiles, the tiles are selected
	 * ***/
	public void SelectTile(){

		// A touch on an already selected tile does not add it again. The grid's
		// CanRemoveLastTileSelection decides whether it may be removed, and if so the grid removes
		// it. In the tutorial, a target other than 1 to 3 does nothing here.
		if (GetIsSelected()) {

			if (GameStatus.isTutorial) {
				if (GameStatus.target == 1) {
					bool isPossibleToRemove = GameObject.Find ("Grid").GetComponent<Grid_tutorial> ().CanRemoveLastTileSelection (gridPos);
					if (isPossibleToRemove) {
						GameObject.Find ("Grid").GetComponent<Grid_tutorial> ().RemovibleFromIfPossibleSelection (gridPos);
					}
				} else if (GameStatus.target == 2) {
					bool isPossibleToRemove = GameObject.Find ("Grid").GetComponent<Grid_tutorial_2> ().CanRemoveLastTileSelection (gridPos);
					if (isPossibleToRemove) {
						GameObject.Find ("Grid").GetComponent<Grid_tutorial_2> ().RemovibleFromIfPossibleSelection (gridPos);
					}
				} else if (GameStatus.target == 3) {
					bool isPossibleToRemove = GameObject.Find ("Grid").GetComponent<Grid_tutorial_3> ().CanRemoveLastTileSelection (gridPos);
					if (isPossibleToRemove) {
						GameObject.Find ("Grid").GetComponent<Grid_tutorial_3> ().RemovibleFromIfPossibleSelection (gridPos);
					}
				}
			}

			else {
			bool isPossibleToRemove = GameObject.Find ("Grid").GetComponent<Grid> ().CanRemoveLastTileSelection(gridPos);
			if (isPossibleToRemove) {
				GameObject.Find ("Grid").GetComponent<Grid> ().RemovibleFromIfPossibleSelection (gridPos);
			}
			}


			return;
		}

		// Stays false when the tutorial target is not 1, 2 or 3, so such a touch selects nothing.
		bool isAdded = false;

		// Verification through Grid
		if (GameStatus.isTutorial) {

			// Grid_tutorial
			if (GameStatus.target == 1) {

				isAdded = FindObjectOfType<Grid_tutorial> ().isAddesToSelection (GetGridPos ());

				// Grid_tutorial2
			} else if (GameStatus.target == 2) {

				isAdded = FindObjectOfType<Grid_tutorial_2> ().isAddesToSelection (GetGridPos ());

				// Grid_tutorial3
			} else if (GameStatus.target == 3) {

				isAdded = FindObjectOfType<Grid_tutorial_3>().isAddesToSelection(GetGridPos());
			}


		} else {
			// Grid_general
			isAdded = FindObjectOfType<Grid>().isAddesToSelection(GetGridPos());

		}

		// If the grid refuses, the tile stays unselected, with no sound, points or sprite change.
		if (!isAdded)
			return;

		// Set before the sprite lookups below so that ChangeSprite returns the selected sprite.
		SetSelected (true);

		if (PreferencesGetter.isSoundsOn) {
			PlayAudioClip.PlayClipAt (audioClip_select, this.gameObject.transform.position);
		} 

		// Calculation of the points
		if (GameStatus.isTutorial) {

			// Grid_tutorial
			if (GameStatus.target == 1) {

				// Each branch adds this tile's value to its points counters, redraws the counter
				// text, asks its grid to draw the connection, and then swaps the sprite.
				Points_tutorial.GrowCurrentCounterSelectedTile();
				Points_tutorial.GrowCurrentCalculator(GetValue());
				FindObjectOfType<Points_tutorial>().SetCurrentCounterText(GetValue());
				GameObject.Find ("Grid").GetComponent<Grid_tutorial> ().CreateConnection ();

				gameObject.GetComponent<SpriteRenderer> ().sprite = 
					GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (GetValue (), GetIsSelected ());

				// Grid_tutorial_2
			} else if (GameStatus.target == 2){

				Points_tutorial2.GrowCurrentCounterSelectedTile();
				Points_tutorial2.GrowCurrentCalculator(GetValue());
				FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(GetValue());
				GameObject.Find ("Grid").GetComponent<Grid_tutorial_2> ().CreateConnection ();
				gameObject.GetComponent<SpriteRenderer> ().sprite = 
					GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (GetValue (), GetIsSelected ());

				//Grid_tutorial_3
			} else if (GameStatus.target == 3) {

				Points_tutorial3.GrowCurrentCounterSelectedTile();
				Points_tutorial3.GrowCurrentCalculator(GetValue());
				FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(GetValue());
				GameObject.Find ("Grid").GetComponent<Grid_tutorial_3> ().CreateConnection ();
				gameObject.GetComponent<SpriteRenderer> ().sprite = 
					GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (GetValue (), GetIsSelected ());
			}

		}

		// Grid_general
		else {

			Points.GrowCurrentCounterSelectedTile();
			Points.GrowCurrentCalculator(GetValue());
			FindObjectOfType<Points>().SetCurrentCounterText(GetValue());
			GameObject.Find ("Grid").GetComponent<Grid> ().CreateConnection ();
			gameObject.GetComponent<SpriteRenderer> ().sprite = 
				GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (GetValue (), GetIsSelected ());

		}
	}

	public void ScaleTile(){

		// Invoke calls by method name, so renaming StartScaleAnimation would silently stop this
		// 0.3-second delayed animation.
		Invoke ("StartScaleAnimation", 0.3f);
	}

	public void StartScaleAnimation(){

		gameObject.GetComponent<Animator> ().SetTrigger ("rotation_trigger");
	}

	public GameObject GetBonusObj(){
		return bonusObj;
	}

	void Start(){
		bonusObj = null;
	}

	public void SetToRotate(bool _toRotate){
		toRotate = _toRotate;
	}

	public bool GetToRotate(){
		return toRotate;
	}

	public void SetSelected(bool _isSelected){
		isSelected = _isSelected;
	}

	public bool GetIsSelected(){
		return isSelected;
	}

	public void SetValue(int _value){
		value = _value;
	}

	public int GetValue(){
		return value;
	}

	public void SetColumn(int _column){
		column = _column;
	}

	public int GetColumn(){
		return column;
	}

	public void SetRow(int _row){
		row = _row;
	}

	public int GetRow(){
		return row;
	}

	public void SetX(float _x){
		x = _x;
	}

	public float GetX(){
		return x;
	}

	public void SetY(float _y){
		y = _y;
	}

	public float GetY(){
		return y;
	}

	public void SetGridPos(int _gridPos){
		gridPos = _gridPos;
	}

	public int GetGridPos(){
		return gridPos;
	}

	/// <summary>
	/// If type is "freez", "skip" or "multiply" and that bonus is already active in
	/// UnlockSpecialBonusHandler, it becomes a "time" bonus of 2. For example, SetBouns(5, "skip")
	/// with skip active stores 2 and spawns a time bonus showing the sprite for 2.
	/// </summary>
	public void SetBouns(int _bonusTime, string type){

		int _param = _bonusTime;
		string _type = type;

		// freeze
		if (type.Equals ("freez") && FindObjectOfType<UnlockSpecialBonusHandler> ().GetFreezActiveStatus ()) {
			_param = 2;
			_type = "time";
		}else if (type.Equals ("skip") && FindObjectOfType<UnlockSpecialBonusHandler> ().GetSkipActiveStatus ()) {
			_param = 2;
			_type = "time";
		}else if (type.Equals ("multiply") && FindObjectOfType<UnlockSpecialBonusHandler> ().GetMultiplyActiveStatus ()) {
			_param = 2;
			_type = "time";
		}

		bonusTime = _param;

		// The empty check uses the original type; an empty type spawns nothing, but bonusTime is
		// still stored.
		if (type != string.Empty) {
			// The bonus appears 50 world units to the right of and above the tile.
			Vector3 vector = new Vector3 (transform.position.x + 50, transform.position.y + 50, transform.position.z);
			bonusObj = Instantiate (timeBonus, vector, Quaternion.identity) as GameObject;
			// SetBonusType must run before SetSpriteBonus, because SetSpriteBonus chooses the
			// sprite from the stored type.
			bonusObj.GetComponent<TimeBonusScript> ().SetBonusType (_type);
			bonusObj.GetComponent<TimeBonusScript> ().SetSpriteBonus (bonusTime);
			bonusObj.GetComponent<TimeBonusScript> ().SetValue (bonusTime);
			bonusObj.GetComponent<TimeBonusScript> ().SetGridBonusPos (GetGridPos ());

		}

	}

	public int GetBonusTime(){
		return bonusTime;
	}

	public void DestroyTileObject(){
		Destroy (this.gameObject);
	}
}
