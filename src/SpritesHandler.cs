/*
 * Maps game values to sprites, choosing between night and day arrays from
 * PreferencesGetter.isNightThemeOn on every call. Tile uses it to redraw a tile after its
 * selection changes, and TimeBonusScript uses it to draw time bonuses. The arrays are filled in
 * the inspector and indexed directly, so each must be long enough for the largest index used.
 */
using UnityEngine;
using Prime31;

public class SpritesHandler : MonoBehaviour {

	public Sprite[] positiveNumbersDefault;
	public Sprite[] positiveNumbersDefault_DAY;
	public Sprite[] positiveNumbersSelected;
	public Sprite[] positiveNumbersSelected_DAY;
	public Sprite[] negativeNumbersDefault;
	public Sprite[] negativeNumbersDefault_DAY;
	public Sprite[] negativeNumbersSelected;
	public Sprite[] negativeNumbersSelected_DAY;
	public Sprite[] bonusSprites;
	public Sprite[] bonusSprites_DAY;

	/// <summary>
	/// Only the values 2, 5, 10, 20 and 30 have sprites, at indexes 0 to 4 in that order; any other
	/// value returns null. For example, 10 in the day theme gives bonusSprites_DAY[2].
	/// </summary>
	public Sprite ChangeBonusSprite(int value){

		Sprite sprite = null;

		if (PreferencesGetter.isNightThemeOn) {
			switch (value) {
			case 2:
				sprite = bonusSprites [0];
				break;
			case 5:
				sprite = bonusSprites [1];
				break;
			case 10:
				sprite = bonusSprites [2];
				break;
			case 20:
				sprite = bonusSprites [3];
				break;
			case 30:
				sprite = bonusSprites [4];
				break;
			default:
				sprite = null;
				break;
			}
		} else {
			switch (value) {
			case 2:
				sprite = bonusSprites_DAY [0];
				break;
			case 5:
				sprite = bonusSprites_DAY [1];
				break;
			case 10:
				sprite = bonusSprites_DAY [2];
				break;
			case 20:
				sprite = bonusSprites_DAY [3];
				break;
			case 30:
				sprite = bonusSprites_DAY [4];
				break;
			default:
				sprite = null;
				break;
			}

		}

		return sprite;
	}

	/// <summary>
	/// Picks index magnitude minus 1, so each number array needs 18 entries to cover 1 to 18; a
	/// magnitude outside 1 to 18, including 0, leaves draw at 0. The sign picks the positive or
	/// negative array, and 0 counts as positive. Example: −7 selected at night gives _value 7, draw
	/// 6, and negativeNumbersSelected[6].
	/// </summary>
	public Sprite ChangeSprite(int value,bool isSelected){

		int _value = value;
		int draw = 0;

		if (value < 0) {
			_value = _value * (-1);
		}

		switch (_value) {
		case 1:
			draw = 0;
			break;
		case 2:
			draw = 1;
			break;
		case 3:
			draw = 2;
			break;
		case 4:
			draw = 3;
			break;
		case 5:
			draw = 4;
			break;
		case 6:
			draw = 5;
			break;
		case 7:
			draw = 6;
			break;
		case 8:
			draw = 7;
			break;
		case 9:
			draw = 8;
			break;
		case 10:
			draw = 9;
			break;
		case 11:
			draw = 10;
			break;
		case 12:
			draw = 11;
			break;
		case 13:
			draw = 12;
			break;
		case 14:
			draw = 13;
			break;
		case 15:
			draw = 14;
			break;
		case 16:
			draw = 15;
			break;
		case 17:
			draw = 16;
			break;
		case 18:
			draw = 17;
			break;
		}

		if (PreferencesGetter.isNightThemeOn) {

			if (!isSelected) {
				if (value >= 0)
					return positiveNumbersDefault [draw];
				else
					return negativeNumbersDefault [draw];
			} else {
				if (value >= 0)
					return positiveNumbersSelected [draw];
				else
					return negativeNumbersSelected [draw];
			}

		} else {
			if (!isSelected) {
				if (value >= 0)
					return positiveNumbersDefault_DAY [draw];
				else
					return negativeNumbersDefault_DAY [draw];
			} else {
				if (value >= 0)
					return positiveNumbersSelected_DAY [draw];
				else
					return negativeNumbersSelected_DAY [draw];
			}
		}
	}
}
