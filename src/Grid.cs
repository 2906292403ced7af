/*
 * Builds and runs a 4x4 board of numbered tiles for each target. A random path of adjacent tiles
 * is chosen whose values add up to GameStatus.target, the other tiles get filler values, and one
 * path tile may carry a bonus. GenerateRightTrack fills TRACK_POSITION and the parallel
 * VALUESLISTTARGET from the pair tables, then DrawGrid spawns the tiles and calls ChooseBonusTile.
 * During play the selection methods maintain the static selection list, and CreateConnection draws
 * each link. RemoveOrDeselectTiles scores a chain that matches the target or clears it, then
 * advances the target or, at 100, calls Won; Start must run first because it creates the shared
 * static lists.
 */
using UnityEngine;
using System.Collections.Generic;
using GameAnalyticsSDK;

/// <summary>
/// Most board state lives in static fields, so the static RemoveOrDeselectTiles and other scripts
/// read the same lists; each Start reassigns them.
/// </summary>
public class Grid : MonoBehaviour
{

	//---declare variables of Grid
	public AudioClip audioClip_correctSequence;
	public AudioClip audioClip_bonusApparance;
	/// <summary>
	/// Cleared on the first RegenerateAllGrid call; both branches there generate the board the same
	/// way.
	/// </summary>
	private bool isFirstLunch = true;
	/// <summary>
	/// Percent chance, against a roll of 1 to 100, that ChooseBonusTile places a random bonus once
	/// the target is at least 4; Start raises it to 100 in debug mode.
	/// </summary>
	private int limitProbabilityTotal = 30;

	/// <summary>
	/// World y of row 1 and x of column 1; tileColliderRadius is the spacing, so row or column k
	/// sits at base + (k - 1) * radius, e.g. column 3 at -1.5 + 2 * 1.05 = 0.6.
	/// </summary>
	public float bottomColliderBoard = -3.15f;
	public float leftColliderBoard = -1.5f;
	public float tileColliderRadius = 1.05f;
	/// <summary>
	/// Up to and including these targets, a rolled 5 or 10 time bonus is lowered to 2, so with the
	/// defaults a 10 first appears at target 31.
	/// </summary>
	public int targetToShowBouns5 = 10;
	public int targetToShowBouns10 = 30;
	/// <summary>
	/// Link prefabs used by CreateConnection: the first for column and row steps (turned 90 degrees
	/// for rows), the second for index steps of ±5 and the third for steps of ±3.
	/// </summary>
	public GameObject connectionPref;
	public GameObject connectionPref2;
	public GameObject connectionPref3;
	public GameObject tile;
	/// <summary>
	/// Pending power-up requests set through SetIsToFreez, SetIsToSkip and SetIsToMultiply; the
	/// next ChooseBonusTile places at most one of them and clears its flag.
	/// </summary>
	private bool isToShowFreez;
	private bool isToShowSkip;
	private bool isToShowMultiply;

	//---Declare selection of selected tiles  and grid and poitsList---
	public static List<int> selection;
	/// <summary>
	/// grid holds the 16 tile objects indexed by grid position, row-major from the bottom-left,
	/// where index = (row - 1) * 4 + (column - 1); selection above it holds the grid positions the
	/// player has chained, in order.
	/// </summary>
	public static List<GameObject> grid;
	/// <summary>
	/// Link objects in creation order, so RemovibleFromIfPossibleSelection can pop the newest one
	/// when the player steps back.
	/// </summary>
	public static List<GameObject> connectionsList;
	/// <summary>
	/// Values for the path, parallel to TRACK_POSITION: VALUESLISTTARGET[k] is written to the tile
	/// at TRACK_POSITION[k], and the entries add up to the target.
	/// </summary>
	private List<int> VALUESLISTTARGET = new List<int> ();

	/// <summary>
	/// Each solutions_target_n table lists pairs of tile values that add up to n, e.g. {-3,4} gives
	/// 1; returnList maps n to its table, and the generators draw one pair per table.
	/// </summary>
	private List<int []> solutions_target_1 = new List<int []>{
		new int [] {-3,4},
		new int [] {-2,3},
		new int [] {-1,2}
	};

	private List<int []> solutions_target_2 = new List<int []>{
		new int [] {-3,5},
		new int [] {-2,4},
		new int [] {-1,3},
		new int [] {1,1}

	};

	private List<int []> solutions_target_3 = new List<int []>{
		new int [] {-3,6},
		new int [] {-2,5},
		new int [] {-1,4},
		new int [] {1,2}

	};
	private List<int []> solutions_target_4 = new List<int []>{
		new int [] {-3,7},
		new int [] {-2,6},
		new int [] {-1,5},
		new int [] {1,3},
		new int [] {2,2}

	};
	private List<int []> solutions_target_5 = new List<int []>{
		new int [] {-3,8},
		new int [] {-2,7},
		new int [] {-1,6},
		new int [] {1,4},
		new int [] {2,3}

	};
	private List<int []> solutions_target_6 = new List<int []>{
		new int [] {-3,9},
		new int [] {-2,8},
		new int [] {-1,7},
		new int [] {1,5},
		new int [] {2,4},
		new int [] {3,3}

	};
	private List<int []> solutions_target_7 = new List<int []>{
		new int [] {-2,9},
		new int [] {-1,8},
		new int [] {1,6},
		new int [] {2,5},
		new int [] {3,4}

	};
	private List<int []> solutions_target_8 = new List<int []>{
		new int [] {-1,9},
		new int [] {1,7},
		new int [] {2,6},
		new int [] {3,5},
		new int [] {4,4}

	};
	private List<int []> solutions_target_9 = new List<int []>{
		new int [] {1,8},
		new int [] {2,7},
		new int [] {3,6},
		new int [] {4,5}
	};
	private List<int []> solutions_target_10 = new List<int []>{
		new int [] {1,9},
		new int [] {2,8},
		new int [] {3,7},
		new int [] {4,6},
		new int [] {5,5}

	};
	private List<int []> solutions_target_11 = new List<int []>{
		new int [] {2,9},
		new int [] {3,8},
		new int [] {4,7},
		new int [] {5,6}
	};
	private List<int []> solutions_target_12 = new List<int []>{
		new int [] {3,9},
		new int [] {4,8},
		new int [] {5,7},
		new int [] {6,6}
	};
	private List<int []> solutions_target_13 = new List<int []>{
		new int [] {4,9},
		new int [] {5,8},
		new int [] {6,7}
	};
	private List<int []> solutions_target_14 = new List<int []>{
		new int [] {5,9},
		new int [] {6,8},
		new int [] {7,7}
	};
	/// <summary>
	/// From 15 upward the pairs also use values above 9, such as {14,1}, which the filler pool for
	/// targets up to 18 never produces.
	/// </summary>
	private List<int []> solutions_target_15 = new List<int []>{
		new int [] {6,9},
		new int [] {7,8},
		new int [] {14,1},
		new int [] {13,2},
		new int [] {12,3},
		new int [] {11,4},
		new int [] {10,5}
	};
	private List<int []> solutions_target_16 = new List<int []>{
		new int [] {7,9},
		new int [] {8,8},
		new int [] {15,1},
		new int [] {14,2},
		new int [] {13,3},
		new int [] {12,4},
		new int [] {11,5},
		new int [] {10,6}
	};
	private List<int []> solutions_target_17 = new List<int []>{
		new int [] {8,9},
		new int [] {16,1},
		new int [] {15,2},
		new int [] {14,3},
		new int [] {13,4},
		new int [] {12,5},
		new int [] {11,6},
		new int [] {10,7}
	};
	private List<int []> solutions_target_18 = new List<int []>{
		new int [] {9,9},
		new int [] {17,1},
		new int [] {16,2},
		new int [] {15,3},
		new int [] {14,4},
		new int [] {13,5},
		new int [] {12,6},
		new int [] {11,7},
		new int [] {10,8}
	};
	private List<int []> solutions_target_19 = new List<int []>{
		new int [] {18,1},
		new int [] {17,2},
		new int [] {16,3},
		new int [] {15,4},
		new int [] {14,5},
		new int [] {13,6},
		new int [] {12,7},
		new int [] {11,8},
		new int [] {10,9}
	};
	/// <summary>
	/// From 19 on, no value in these pairs is below 1 and the largest is 18, the same cap DrawGrid
	/// puts on filler values.
	/// </summary>
	private List<int []> solutions_target_20 = new List<int []>{
		new int [] {18,2},
		new int [] {17,3},
		new int [] {16,4},
		new int [] {15,5},
		new int [] {14,6},
		new int [] {13,7},
		new int [] {12,8},
		new int [] {11,9},
		new int [] {10,10}
	};
	private List<int []> solutions_target_21 = new List<int []>{
		new int [] {18,3},
		new int [] {17,4},
		new int [] {16,5},
		new int [] {15,6},
		new int [] {14,7},
		new int [] {13,8},
		new int [] {12,9},
		new int [] {11,10}
	};
	private List<int []> solutions_target_22 = new List<int []>{
		new int [] {18,4},
		new int [] {17,5},
		new int [] {16,6},
		new int [] {15,7},
		new int [] {14,8},
		new int [] {13,9},
		new int [] {12,10},
		new int [] {11,11}
	};
	private List<int []> solutions_target_23 = new List<int []>{
		new int [] {18,5},
		new int [] {17,6},
		new int [] {16,7},
		new int [] {15,8},
		new int [] {14,9},
		new int [] {13,10},
		new int [] {12,11}
	};
	private List<int []> solutions_target_24 = new List<int []>{
		new int [] {18,6},
		new int [] {17,7},
		new int [] {16,8},
		new int [] {15,9},
		new int [] {14,10},
		new int [] {13,11},
		new int [] {12,12}
	};
	private List<int []> solutions_target_25 = new List<int []>{
		new int [] {18,7},
		new int [] {17,8},
		new int [] {16,9},
		new int [] {15,10},
		new int [] {14,11},
		new int [] {13,12},
		new int [] {10,15}
	};
	private List<int []> solutions_target_26 = new List<int []>{
		new int [] {18,8},
		new int [] {17,9},
		new int [] {16,10},
		new int [] {14,12},
		new int [] {13,13}
	};
	private List<int []> solutions_target_27 = new List<int []>{
		new int [] {18,9},
		new int [] {17,10},
		new int [] {16,11},
		new int [] {14,13}
	};
	private List<int []> solutions_target_28 = new List<int []>{
		new int [] {18,10},
		new int [] {17,11},
		new int [] {16,12},
		new int [] {14,14},
		new int [] {15,13}
	};
	private List<int []> solutions_target_29 = new List<int []>{
		new int [] {18,11},
		new int [] {17,12},
		new int [] {16,13},
		new int [] {15,14}
	};
	private List<int []> solutions_target_30 = new List<int []>{
		new int [] {18,12},
		new int [] {17,13},
		new int [] {16,14},
		new int [] {15,15}
	};


	/// <summary>
	/// Grid positions of the hidden path in the order they must be chained. Each entry neighbours
	/// the one before it and none repeats, because NextPosition only appends an unused neighbour.
	/// The vincles table below lists each position's up to eight neighbours, diagonals included,
	/// e.g. corner 0 touches 1, 4 and 5.
	/// </summary>
	public static List<int> TRACK_POSITION; //indicará las posiciones que debera seguir el jugador para netrar en cada target
	//Vecinos de cada posición del grid
	public static List<int[]> vincles = new List<int[]> {
		new int [] {4,5,1},
		new int [] {0,4,5,6,2},
		new int [] {1,3,5,6,7},
		new int [] {2,6,7},
		new int [] {0,1,5,8,9},
		new int [] {0,1,2,4,6,8,9,10},
		new int [] {1,2,3,5,7,9,10,11},
		new int [] {3,2,6,10,11},
		new int [] {4,5,9,12,13},
		new int [] {4,5,6,8,10,12,13,14},
		new int [] {5,6,7,9,11,13,14,15},
		new int [] {7,6,10,14,15},
		new int [] {8,9,13},
		new int [] {8,9,10,12,14},
		new int [] {13,9,10,11,15},
		new int [] {10,11,14}
	};
	public static int[] VALUES_BONUS_ARRAY;
	/// <summary>
	/// ChooseValue treats the first four entries of a pool built from this list, such as -3, -2, -1
	/// and 1, as its low range and the remaining entries as its high range.
	/// </summary>
	public static List<int> VALUES_ARRAY; //son los valores que se le posara a cada point siempre sera {-3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9}
	public static List<int> VALUES_ARRAY_EXTENDED;
	/// <summary>
	/// Filled in Start from the collider settings; SetTile_X and SetTile_Y index them by column - 1
	/// and row - 1.
	/// </summary>
	public static float[] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;

	//---Método Start---
	void Start ()
	{
		// In debug mode the random bonus roll in ChooseBonusTile always passes, and DrawGrid also
		// scales the path tiles.
		if(GameStatus.debug)
		{
			limitProbabilityTotal = 100;
			if(Prime31.GameServiceManager.isSigned()){
			}
		}
		// Fills the shared tables and empty lists, which must exist before RegenerateAllGrid or
		// any selection method runs.
		GameStatus.isTutorial = false;
		//Establecimiento de bonus
		VALUES_BONUS_ARRAY = new int[] { 2, 5, 10, 20, 30 };
		//Establecimiento de los valores posibles de los números a mostrar
		VALUES_ARRAY = new List<int> () { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
		//Creamos los rangos máximos a los que puede moverse cada bola
		X_RANGE_ARRAY = new float[] { leftColliderBoard, leftColliderBoard + tileColliderRadius, leftColliderBoard + tileColliderRadius * 2, leftColliderBoard + tileColliderRadius * 3 };
		// Four positions per axis, one for each row or column, spaced by tileColliderRadius from
		// the board's bottom-left corner.
		Y_RANGE_ARRAY = new float[] { bottomColliderBoard, bottomColliderBoard + tileColliderRadius, bottomColliderBoard + tileColliderRadius * 2, bottomColliderBoard + tileColliderRadius * 3 };

		// Recreated here, so every Start begins with empty shared lists and no pending power-ups.
		grid = new List<GameObject> ();
		TRACK_POSITION = new List<int> ();
		selection = new List<int> ();
		connectionsList = new List<GameObject>();
		isToShowSkip = false;
		isToShowFreez = false;
		isToShowMultiply = false;
	}

	/*
	 * Gets the current grid tiles
	 * 
	 * @params none
	 * 
	 * @return tiles of the grid as {@link System.Collections.Generic.List{GameObject}} 
	 *  
	 * 
	 */
	public List<GameObject> GetGrid ()
	{
		// Returns the live shared list rather than a copy, so changes made through it affect the
		// board.
		return grid;
	}

	/*
	 * Gets the current grid track
	 * 
	 * @params none
	 * 
	 * @return track findout of {@link System.Collections.Generic.List{int}} 
	 *  
	 * 
	 */
	public List<int> GetTrack ()
	{
		// Returns the live path list; its order is the order in which the path must be chained.
		return TRACK_POSITION;
	}

	/*
	 * Regenerates the whole grid with a new track
	 * 
	 * @params none
	 * 
	 * @return none 
	 * 
	 */
	public void RegenerateAllGrid ()
	{
		// Both branches regenerate the board the same way; the first call also clears
		// isFirstLunch.
		if (isFirstLunch) {
		
			isFirstLunch = false;
			GenerateRightTrack ();

		}  else {
		
			GenerateRightTrack ();
		}
	}

	void Update ()
	{
		// Runs every frame, but acts only while want-login is unset and the game service reports a
		// signed-in player; it then stores want-login and login status and copies both into
		// PreferencesGetter.
		if( !PlayerPrefsManager.GetWantLogin() && Prime31.GameServiceManager.isSigned()){
			PlayerPrefsManager.SetWantLogin();
			PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
			PlayerPrefsManager.SetLoginStatus(true);
			PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
		}
	}

	public void GenerateRightTrack ()
	{
		// Clears the tile, link, path and selection lists, then builds a new path and draws the
		// board. Old tile objects are not destroyed here; RegenerateGridAfterPause removes them
		// first through DestroyEveryThings. The path must exist before DrawGrid, which reads tile
		// values and the bonus cell from it.
		grid.Clear ();
		connectionsList.Clear();
		TRACK_POSITION.Clear ();
		VALUESLISTTARGET.Clear ();
		ClearSelection ();
		// Any of the 16 cells can start the path; Random.Range with int arguments excludes the
		// upper bound, giving 0 to 15.
		int startPos = Random.Range (0, 16);
		SetStartingRightValue (startPos, GameStatus.target);
		DrawGrid ();
	}

	public void ResetTrackPosAndValuesToTarget ()
	{
		// Restarts path generation from a new random cell for the current target; NextPosition
		// calls this when the path reaches a cell with no free neighbour.
		TRACK_POSITION.Clear ();
		VALUESLISTTARGET.Clear ();
		int startPos = Random.Range (0, 16);
		SetStartingRightValue (startPos, GameStatus.target);
	}

	
	public void SetStartingRightValue (int startPos, int target)
	{
	
		// Picks the path length from the target band: 2 tiles for targets 1 to 10, 4 for 11 to 30,
		// 6 for 31 to 70 and 8 for 71 to 100. The band is read from GameStatus.target, and a
		// target outside 1 to 100 leaves the path empty.
		if (GameStatus.target >= 1 && GameStatus.target <= 10) {

			// Repeats whole attempts until the path and its values both have exactly the band's
			// length, so an attempt disturbed by a dead-end restart inside NextPosition is
			// discarded and redone.
			while (TRACK_POSITION.Count != 2 || VALUESLISTTARGET.Count != 2) {
			
				SetSolutionValuesUntil10 (startPos, target);
				
			}
		} else if (GameStatus.target >= 11 && GameStatus.target <= 30) {
		
			while (TRACK_POSITION.Count != 4 || VALUESLISTTARGET.Count != 4) {
			
				SetSolutionValuesUntil30 (startPos, target);
				
			}
		} else if (GameStatus.target >= 31 && GameStatus.target <= 70) {
		
			while (TRACK_POSITION.Count != 6 || VALUESLISTTARGET.Count != 6) {
			
				SetSolutionValuesUntil70 (startPos, target);
				
			}
		} else if (GameStatus.target >= 71 && GameStatus.target <= 100) {
		
			while (TRACK_POSITION.Count != 8 || VALUESLISTTARGET.Count != 8) {
			
				SetSolutionValuesUntil100 (startPos, target);
				
			}
		}


		print ("SOL count = " + TRACK_POSITION.Count); 
		print ("VALUE count = " + VALUESLISTTARGET.Count);
	}

	public List<int[]> returnList (int unit)
	{
		// Maps a number from 1 to 30 to the table of pairs that sum to it; any other number yields
		// a new empty list.
		List<int[]> solsList = new List<int[]> ();
		switch (unit) {
		case 1:
			solsList = solutions_target_1;
			break;
		case 2:
			solsList = solutions_target_2;
			break;
		case 3:
			solsList = solutions_target_3;
			break;
		case 4:
			solsList = solutions_target_4;
			break;
		case 5:
			solsList = solutions_target_5;
			break;
		case 6:
			solsList = solutions_target_6;
			break;
		case 7:
			solsList = solutions_target_7;
			break;
		case 8:
			solsList = solutions_target_8;
			break;
		case 9:
			solsList = solutions_target_9;
			break;
		case 10:
			solsList = solutions_target_10;
			break;
		case 11:
			solsList = solutions_target_11;
			break;
		case 12:
			solsList = solutions_target_12;
			break;
		case 13:
			solsList = solutions_target_13;
			break;
		case 14:
			solsList = solutions_target_14;
			break;
		case 15:
			solsList = solutions_target_15;
			break;
		case 16:
			solsList = solutions_target_16;
			break;
		case 17:
			solsList = solutions_target_17;
			break;
		case 18:
			solsList = solutions_target_18;
			break;
		case 19:
			solsList = solutions_target_19;
			break;
		case 20:
			solsList = solutions_target_20;
			break;
		case 21:
			solsList = solutions_target_21;
			break;
		case 22:
			solsList = solutions_target_22;
			break;
		case 23:
			solsList = solutions_target_23;
			break;
		case 24:
			solsList = solutions_target_24;
			break;
		case 25:
			solsList = solutions_target_25;
			break;
		case 26:
			solsList = solutions_target_26;
			break;
		case 27:
			solsList = solutions_target_27;
			break;
		case 28:
			solsList = solutions_target_28;
			break;
		case 29:
			solsList = solutions_target_29;
			break;
		case 30:
			solsList = solutions_target_30;
			break;
		default:
			break;		
		}
		return solsList;
	}

	public void SetSolutionValuesUntil100 (int startPos, int target)
	{

		// Builds an 8-tile path from four pairs: three fixed partial sums plus one pair for the
		// remainder, e.g. target 95 takes three pairs summing to 25 and one summing to 95 - 75 =
		// 20.
		if (TRACK_POSITION.Count > 0) {
			TRACK_POSITION.Clear ();
		}
		if (VALUESLISTTARGET.Count > 0) {
		
			VALUESLISTTARGET.Clear ();
		}
		TRACK_POSITION.Add (startPos);
		int unit = 0;
		List<int> candidatesRes = new List<int> ();
		List<int> valuesOrdered = new List<int> ();

		List<int[]> solutions_1 = new List<int[]> ();
		List<int[]> solutions_2 = new List<int[]> ();
		List<int[]> solutions_3 = new List<int[]> ();
		List<int[]> solutions_4 = new List<int[]> ();
		// Targets 71 to 80 use 20 + 20 + 20 plus a pair for target - 60, so the fourth table runs
		// from 11 at 71 to 20 at 80.
		if (GameStatus.target >= 71 && GameStatus.target <= 80) {

			unit = GameStatus.target - 60;
			//BOTH range 20
			solutions_1 = returnList (20);
			solutions_2 = returnList (20);
			solutions_3 = returnList (20);
			solutions_4 = returnList (unit);
		} else if (GameStatus.target >= 81 && GameStatus.target <= 90) {

			// Targets 81 to 90 use 25 + 20 + 25 plus a pair for target - 70, which runs from 11 to
			// 20.
			unit = GameStatus.target -70;

			solutions_1 = returnList (25);
			solutions_2 = returnList (20);
			solutions_3 = returnList (25);
			solutions_4 = returnList (unit);
		} else if (GameStatus.target >= 91 && GameStatus.target <= 100) {
			// Targets 91 to 100 use three pairs summing to 25 plus a pair for target - 75, which
			// runs from 16 to 25; every unit chosen here stays inside the 1 to 30 keys of
			// returnList.
			unit = GameStatus.target - 75;
			print ("DIFFERENCE =" + unit);

			//BOTH range 25
			solutions_1 = solutions_target_25;
			solutions_2 = solutions_target_25;
			solutions_3 = solutions_target_25;
			solutions_4 = returnList (unit);

		}

		int i = 0;
		// One random pair is drawn from each table; the four pairs add up to the target whichever
		// ones are drawn.
		i = Random.Range (0, solutions_1.Count);
		int [] solution_1 = solutions_1 [i];


		candidatesRes.Add (solution_1 [0]);
		candidatesRes.Add (solution_1 [1]);


		int i_2 = 0;
		i_2 = Random.Range (0, solutions_2.Count);
		int [] solution_2 = solutions_2 [i_2];


		candidatesRes.Add (solution_2 [0]);
		candidatesRes.Add (solution_2 [1]);

		int i_3 = 0;
		i_3 = Random.Range (0, solutions_3.Count);
		int [] solution_3 = solutions_3 [i_3];


		candidatesRes.Add (solution_3 [0]);
		candidatesRes.Add (solution_3 [1]);

		int i_4 = 0;
		i_4 = Random.Range (0, solutions_4.Count);
		int [] solution_4 = solutions_4 [i_4];


		candidatesRes.Add (solution_4 [0]);
		candidatesRes.Add (solution_4 [1]);

		// Draws the eight indices without replacement, so valuesOrdered is a random permutation of
		// the eight values and the two values of a pair need not sit next to each other on the
		// path.
		List<int> indexesLeft = new List<int> () { 0, 1, 2, 3, 4, 5, 6, 7 };
		for (int i_order = 0; i_order < 8; i_order++) {

			int i_aux = indexesLeft [Random.Range (0, indexesLeft.Count)];
			valuesOrdered.Add (candidatesRes [i_aux]);
			indexesLeft.Remove (i_aux);

		}
		int suma = 0;
		// The start cell is already on the path, so the first value needs no move. Each later
		// value first extends the path by one neighbour through NextPosition, which keeps
		// TRACK_POSITION and VALUESLISTTARGET the same length.
		for (int i_calc = 0; i_calc < 8; i_calc++) {

			suma += valuesOrdered [i_calc];
			if (i_calc > 0) {
				NextPosition (TRACK_POSITION [TRACK_POSITION.Count - 1]);
			
			}
			VALUESLISTTARGET.Add (valuesOrdered [i_calc]);
		}
	}


	public void SetSolutionValuesUntil70 (int startPos, int target)
	{

		
		// Builds a 6-tile path from two fixed partial sums plus one pair for the remainder.
		if (TRACK_POSITION.Count > 0) {
		
			TRACK_POSITION.Clear ();
		}
		if (VALUESLISTTARGET.Count > 0) {
		
			VALUESLISTTARGET.Clear ();
		}
		TRACK_POSITION.Add (startPos);
		int unit = 0;
		List<int> candidatesRes = new List<int> ();
		List<int> valuesOrdered = new List<int> ();
		List<int[]> solutions_1 = new List<int[]> ();
		List<int[]> solutions_2 = new List<int[]> ();
		//solution for the rest to make the target 
		List<int[]> solutions_3 = new List<int[]> ();
		// Targets 31 to 40 use 10 + 10 + (target - 20), 41 to 50 use 10 + 20 + (target - 30), and
		// 51 to 60 use 20 + 20 + (target - 40); e.g. 45 takes pairs for 10, 20 and 15.
		if (GameStatus.target >= 31 && GameStatus.target <= 40) {
		
			unit = GameStatus.target - 20;
			solutions_1 = returnList (10);
			solutions_2 = returnList (10);
		} else if (GameStatus.target >= 41 && GameStatus.target <= 50) {
		
			unit = GameStatus.target - 30;
			solutions_1 = returnList (10);
			solutions_2 = returnList (20);
		} else if (GameStatus.target >= 51 && GameStatus.target <= 60) {
		
			unit = GameStatus.target - 40;
			solutions_1 = returnList (20);
			solutions_2 = returnList (20);
		} else if (GameStatus.target >= 61 && GameStatus.target <= 70) {
		
			// Targets 61 to 70 use 25 + 20 + (target - 45), so 61 ends on a pair summing to 16 and
			// 70 on one summing to 25.
			unit = GameStatus.target - 45;
			solutions_1 = returnList (25);
			solutions_2 = returnList (20);
		}


		// The remainder table is chosen after the band; in every band the unit falls between 11
		// and 25.
		solutions_3 = returnList (unit);
		int i = 0;
		i = Random.Range (0, solutions_1.Count);
		int [] solution_1 = solutions_1 [i];


		candidatesRes.Add (solution_1 [0]);
		candidatesRes.Add (solution_1 [1]);


		int i_2 = 0;
		i_2 = Random.Range (0, solutions_2.Count);
		int [] solution_2 = solutions_2 [i_2];


		candidatesRes.Add (solution_2 [0]);
		candidatesRes.Add (solution_2 [1]);

		int i_3 = 0;
		i_3 = Random.Range (0, solutions_3.Count);
		int [] solution_3 = solutions_3 [i_3];


		candidatesRes.Add (solution_3 [0]);
		candidatesRes.Add (solution_3 [1]);


		// Same shuffle without replacement as in SetSolutionValuesUntil100, here over six values.
		List<int> indexesLeft = new List<int> () { 0, 1, 2, 3, 4, 5 };
		for (int i_order = 0; i_order < 6; i_order++) {

			int i_aux = indexesLeft [Random.Range (0, indexesLeft.Count)];
			valuesOrdered.Add (candidatesRes [i_aux]);
			indexesLeft.Remove (i_aux);
		
		}

		// Same lock-step growth as the longer version: one NextPosition call for each value after
		// the first.
		for (int i_calc = 0; i_calc < 6; i_calc++) {

			if (i_calc > 0) {
				NextPosition (TRACK_POSITION [TRACK_POSITION.Count - 1]);

			}

			VALUESLISTTARGET.Add (valuesOrdered [i_calc]);

		}

	}



	public void SetSolutionValuesUntil10 (int startPos, int target)
	{
		// Shortest case: one pair from the table for the target itself, e.g. target 6 may draw
		// {2,4} and place 2 then 4, or 4 then 2, on two adjacent cells.
		if (TRACK_POSITION.Count > 0) {
		
			TRACK_POSITION.Clear ();
		}
		if (VALUESLISTTARGET.Count > 0) {
		
			VALUESLISTTARGET.Clear ();
		}
		
		TRACK_POSITION.Add (startPos);
		
		List<int> candidatesRes = new List<int> ();
		List<int> valuesOrdered = new List<int> ();

		List<int[]> solutions = new List<int[]> ();

		solutions = returnList (GameStatus.target);
		int i = 0;
		i = Random.Range (0, solutions.Count); 
		int [] solution = solutions [i];

		candidatesRes.Add (solution [0]);
		candidatesRes.Add (solution [1]);
		// Random order of the two values, so a negative value is as likely to open the path as to
		// close it.
		List<int> indexesLeft = new List<int> () { 0, 1 };
		for (int i_order = 0; i_order < 2; i_order++) {
		
			int i_aux = indexesLeft [Random.Range (0, indexesLeft.Count)];
			valuesOrdered.Add (candidatesRes [i_aux]);
			indexesLeft.Remove (i_aux);
		
		}

		int suma = 0;
		// Only the second value moves the path, so the final path is the start cell plus one
		// neighbour.
		for (int i_calc = 0; i_calc < 2; i_calc++) {
		
			suma += valuesOrdered [i_calc];
			
			if (i_calc > 0) {
				
				NextPosition (TRACK_POSITION [TRACK_POSITION.Count - 1]);
			}
			VALUESLISTTARGET.Add (valuesOrdered [i_calc]);
			
		}

	}


	public void SetSolutionValuesUntil30 (int startPos, int target)
	{

		// Builds a 4-tile path from a pair summing to 10 and a pair summing to target - 10, e.g.
		// target 27 may draw {3,7} and {16,1}, which add to 10 and 17.
		if (TRACK_POSITION.Count > 0) {
		
			TRACK_POSITION.Clear ();
		}
		if (VALUESLISTTARGET.Count > 0) {
		
			VALUESLISTTARGET.Clear ();
		}
		TRACK_POSITION.Add (startPos);
		// For targets 11 to 30 this lies between 1 and 20, always a valid key for returnList.
		int diferencia = GameStatus.target - 10;

		List<int> candidatesRes = new List<int> ();
		List<int> valuesOrdered = new List<int> ();
		List<int[]> solutions_1 = new List<int[]> ();
		List<int[]> solutions_2 = new List<int[]> ();
		solutions_1 = returnList (10);
		solutions_2 = returnList (diferencia);



		int i = 0;
		i = Random.Range (0, solutions_1.Count); 
		int [] solution_1 = solutions_1 [i];

		candidatesRes.Add (solution_1 [0]);
		candidatesRes.Add (solution_1 [1]);

		int i_2 = 0;
		i_2 = Random.Range (0, solutions_2.Count); 
		int [] solution_2 = solutions_2 [i_2];

		candidatesRes.Add (solution_2 [0]);
		candidatesRes.Add (solution_2 [1]);
		// Random order of the four values before they are laid along the path.
		List<int> indexesLeft = new List<int> () { 0, 1, 2, 3 };
		for (int i_order = 0; i_order < 4; i_order++) {
		
			int i_aux = indexesLeft [Random.Range (0, indexesLeft.Count)];
			valuesOrdered.Add (candidatesRes [i_aux]);
			indexesLeft.Remove (i_aux);
		
		}

		int suma = 0;
		for (int i_calc = 0; i_calc < 4; i_calc++) {
		
			suma += valuesOrdered [i_calc];
			
			if (i_calc > 0) {
				
				NextPosition (TRACK_POSITION [TRACK_POSITION.Count - 1]);
			}
			VALUESLISTTARGET.Add (valuesOrdered [i_calc]);
			
		}			

			
	}

	public void NextPosition (int lastPos)
	{
		// Extends the path by one random neighbour of lastPos that is not on it yet; e.g. from
		// corner 0 with 5 already used, only 1 or 4 can follow.
		int [] vinclesList = vincles [lastPos];
		List<int> available = new List<int> ();
		for (int i = 0; i < vinclesList.Length; i++) {
			if (!TRACK_POSITION.Contains (vinclesList [i])) {
				available.Add (vinclesList [i]);
			} 

		}

		// A dead end triggers a full restart of the path and its values, with no backtracking; the
		// band loop in SetStartingRightValue then rejects any attempt whose counts came out wrong.
		if (available.Count > 0) {
			int nextPos = available [Random.Range (0, available.Count)];	
			TRACK_POSITION.Add (nextPos);
		} else {
			ResetTrackPosAndValuesToTarget ();
		}

	}

	/*
	 * Checks if the tile is possible select by the user
	 * 
	 * @params actualGridIndex as {@link Int}
	 *  
	 * @return true if could select or false otherwise as {@link Boolean}
	 * 
	 */
	public bool CheckIfCanISelectCurrentFingerTile (int GridIndexLastElementSelected, int GridIndexActualFingerTile,List<int> selectedPositionList)
	{
		//Remove the matches that are already selected
		int[] vinclesList = vincles[GridIndexLastElementSelected]; 
		// True only when the finger tile neighbours the last selected tile and is not yet in
		// selectedPositionList; if every neighbour is already chosen, it returns false early.
		List<int> usableMoves = new List<int>();
		for (int i = 0; i < vinclesList.Length; i++) {		
			if (!selectedPositionList.Contains(vinclesList[i])) {
				usableMoves.Add(vinclesList[i]);
			} 
		}
		
		if(usableMoves.Count == 0)
		{
			return false;
		}

		//Check if current position is included on available matches
		if (usableMoves.Contains(GridIndexActualFingerTile)) {
			
			return true;
		}
		
		return false;
		
	}

	/*
   * Provides a bonus tile into the grid track position
   * 
   * @params none
   * 
   * @return void
   */
	public void ChooseBonusTile ()
	{
		// Decides which single bonus, if any, sits on a path tile of this board. It runs at the
		// end of DrawGrid, after every tile has been reset to no bonus.
		string bonusName = string.Empty;
		// When several power-ups are pending, only one survives, in the order freez, then skip,
		// then multiply; e.g. skip plus multiply keeps skip.
		if (isToShowFreez && isToShowMultiply && isToShowSkip) {
		
			isToShowMultiply = false;
			isToShowSkip = false;
		} else if(isToShowFreez && isToShowMultiply && !isToShowSkip){
		
			
			isToShowMultiply = false;
		}else if(isToShowFreez && !isToShowMultiply && isToShowSkip){
			
			
			isToShowSkip = false;
		}else if(!isToShowFreez && isToShowMultiply && isToShowSkip){
			
			
			isToShowMultiply = false;
		}
		// A pending power-up always wins over the random roll, and it sets bonusName, which later
		// opens the unlock dialog.
		if (isToShowFreez) {
			
			bonusName = "freez";
			// The bonus always goes on a cell of the hidden path, so collecting it needs no detour
			// from the solution.
			int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];
			if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				
				PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
			}
			grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"freez" );
			isToShowFreez = false;
		} else if (isToShowSkip) {
			bonusName = "skip";

			int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];
			if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				
				PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
			}
			grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"skip" );
			isToShowSkip = false;
		} else if (isToShowMultiply) {
			bonusName = "multiply";
			int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];
			if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				
				PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
			}
			grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"multiply" );
			isToShowMultiply = false;
		} else {
			bonusName = string.Empty;
		
			// Random bonuses start at target 4; the branch is chosen by which power-ups the player
			// has unlocked.
			if (GameStatus.target >= 4) {
			
			
			
				if(!PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked){
				
					// Roll of 1 to 100; only rolls up to limitProbabilityTotal place anything, so
					// with the default of 30 about 30 boards in 100 get a bonus.
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						// With nothing unlocked and a limit of 30, rolls 1 to 18 give 2, 19 to 27
						// give 5 and 28 to 30 give 10, and the 5 and 10 are lowered to 2 at low
						// targets.
						if (chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.9) {
						
							valueOfBonus = 5;
               
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						}

						// The value in this branch is at least 2, so a time bonus is placed, with
						// the appearance sound when sounds allow.
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,string.Empty );
						}
					
				}
				} else if(PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						// With one power-up unlocked, the limit is split 40/20/20/20: for a limit
						// of 30, rolls 1 to 12 give 2, 13 to 18 give 5, 19 to 24 give 10, and 25
						// to 30 give -1, the marker for a power-up.
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
							valueOfBonus = 5;
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
							
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
							// -1 places the unlocked power-up instead of time; this path leaves
							// bonusName empty, so no unlock dialog follows.
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"freez");
						}
					
					}
				}else if(!PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 5;
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
							
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
						
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
						
							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"multiply");
						}
					
					}
				}else if(!PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 5;
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
							
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
						
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
						
							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"skip");
						}
					
					}
				}else if(PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 5;
							
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
						
							valueOfBonus = 10;

							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
						
							// With two power-ups unlocked, the -1 case picks one of them with
							// equal odds, since Random.Range(0,2) gives 0 or 1.
							int chooseTypeBonus = Random.Range (0,2); //0 -> freez , 1 -> multiply
							if(chooseTypeBonus == 0)
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"freez");
							}else
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"multiply");
							}
						}
					
					}
				}else if(PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 5;
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
							
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
						
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
						
							int chooseTypeBonus = Random.Range (0,2); //0 -> freez , 1 -> skip
							if(chooseTypeBonus == 0)
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"freez");
							}else
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"skip");
							}
						}
					
					}
				}else if(!PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 5;
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
							
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
						
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
						
							int chooseTypeBonus = Random.Range (0,2); //0 -> multiply , 1 -> skip
							if(chooseTypeBonus == 0)
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"multiply");
							}else
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"skip");
							}
						}
					
					}
				}else if(PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked){
				
					int chooseBonus = Random.Range (1, 101);
					if (chooseBonus <= limitProbabilityTotal) {
					
					
						int valueOfBonus = 0;
						if (chooseBonus <= limitProbabilityTotal * 0.4) {
						
							valueOfBonus = 2;
						} else if (chooseBonus > limitProbabilityTotal * 0.4 && chooseBonus <= limitProbabilityTotal * 0.6) {
						
							valueOfBonus = 5;
							if (GameStatus.target <= targetToShowBouns5) {
							
								valueOfBonus = 2;
							}
						} else if (chooseBonus > limitProbabilityTotal * 0.6 && chooseBonus <= limitProbabilityTotal * 0.8) {
						
							valueOfBonus = 10;
							if (GameStatus.target <= targetToShowBouns10) {
							
								valueOfBonus = 2;
							}
						} else {
						
							valueOfBonus = -1;
						}
						int trackBonus = TRACK_POSITION [Random.Range (0, TRACK_POSITION.Count)];

						//Bonus showed
						if (valueOfBonus > 0) {
						
							if(PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance,Vector3.zero);
							}
							grid [trackBonus].GetComponent<Tile> ().SetBouns (valueOfBonus,"time" );
						} else if (valueOfBonus == 0) {

							grid [trackBonus].GetComponent<Tile> ().SetBouns (0,string.Empty );

						} else if (valueOfBonus == -1) {
						
							// With all three unlocked, each has odds of one in three;
							// Random.Range(0,3) gives 0, 1 or 2.
							int chooseTypeBonus = Random.Range (0,3); //0 -> freez , 1 -> skip, 2 -> multiply
							if(chooseTypeBonus == 0)
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"freez");
							}else if(chooseTypeBonus == 1)
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"skip");
							}else
							{
								grid [trackBonus].GetComponent<Tile> ().SetBouns (0,"multiply");
							}
						}
					
					}
				}
			
		
			
			}
		}

		// Only a pending power-up placed above sets bonusName, so only that case shows the unlock
		// dialog and reports the unlock to the game service.
		if (bonusName.Equals (string.Empty)) {
		} else {
			
			FindObjectOfType<DialogPowerUnLocked> ().AutoShow (bonusName);
			Prime31.GameServiceManager.UnlockPoweUps(bonusName);
		}



	}

	/*
	 * Destroys all the bonus of the current game
	 * if the timer has not finished, a selected bonus moves to the timer first
	 * 
	 * @params none
	 * 
	 * @return void
	 * 
	 */
	public void DestroyAllBonus ()
	{
			// Clears every object tagged Bonus. If time remains and the bonus's tile is selected,
			// the bonus first moves to the timer; otherwise UnlockSpecialBonusHandler resets its
			// count.
			GameObject[] bonusGameObjectArray = GameObject.FindGameObjectsWithTag ("Bonus");
			if (bonusGameObjectArray.Length > 0) {
			
				// With the timer at zero nothing is collected; all bonuses just play their
				// disappear animation.
				if (GameObject.Find("Timer").GetComponent<Countdown>().timeLeft == 0) {
				
					foreach (GameObject item in bonusGameObjectArray) {
					
						item.GetComponent<TimeBonusScript> ().DisappearAnimation ();
					}
				} else {
					// FindGameObjectWithTag returns a single object, so only one bonus is checked,
					// matching the one bonus ChooseBonusTile places per board.
					GameObject bonusObj = GameObject.FindGameObjectWithTag ("Bonus");
					if (grid [bonusObj.GetComponent<TimeBonusScript> ().GetGridPos ()].GetComponent<Tile>().GetIsSelected()) {
						
						bonusObj.GetComponent<TimeBonusScript> ().MoveBonusToTimer ();
					} else {
						FindObjectOfType<UnlockSpecialBonusHandler>().ResetCountBonusToFreez();
					}
					foreach (GameObject item in bonusGameObjectArray) {
					
						item.GetComponent<TimeBonusScript> ().DisappearAnimation ();
					}
				}
			}

	}

	public int ChooseValue (bool isPositive, List<int> VALUES_ARRAY_EXCLUDE_TARGET)
	{

		if (isPositive) {
		
			// Low picks come from indices 0 to 3 and high picks from index 4 to the end, since
			// Random.Range excludes its int upper bound; e.g. for target 5 the pool
			// {-3,-2,-1,1,2,3,4,6,7,8,9} gives low values -3 to 1 and high values 2 to 9.
			return VALUES_ARRAY_EXCLUDE_TARGET [Random.Range (4, VALUES_ARRAY_EXCLUDE_TARGET.Count)];
		} else {
		
			return VALUES_ARRAY_EXCLUDE_TARGET [Random.Range (0, 4)];
		}



	}
	/*
	 * Ends the phase and checks if the level is completed when the player
	 * finished the sequence of tiles
	 * 
	 * @params none
	 * 
	 * @return void
	 * 
	 */
	public static void RemoveOrDeselectTiles (int counter)
	{
		// Compares counter with GameStatus.target. It first clears the selection and all links,
		// then either rejects the chain or scores it.
		selection.Clear ();
		//DESTROY ALL THE CONNTECTIONS
		GameObject[] conections = GameObject.FindGameObjectsWithTag ("Connection");
		if (conections.Length > 0) {
		
			foreach (GameObject item in conections) {
			
				Destroy (item);
			}
		}

		// Collected once and used by both outcomes below.
		GameObject[] tileGameObjectArray = GameObject.FindGameObjectsWithTag ("Tile");
       
		// A chain fails when its counter differs from the target, when only one tile was chosen,
		// or when the timer shows zero either by value or by its "0s" text. A failure deselects
		// every tile and resets the counters and the counter text to 0.
		if (counter != GameStatus.target || Points.currentCounterSelectedTile == 1 || GameObject.Find ("Timer").GetComponent<Countdown> ().timeLeft == 0 || GameObject.Find ("Timer").GetComponent<Countdown> ().text.Equals("0s")) {
			//-----DESELECT ALL--WRONG selection SEQUENCE

			Points.ResetCurrentCounterSelectedTile ();
			foreach (GameObject item in tileGameObjectArray) {
			
				if (item.GetComponent<Tile> ().GetIsSelected ()) {


					item.GetComponent<Tile> ().DeselectTile ();
				}
				
			}
			Points.ResetCurrentCounterSelectedTile ();
			Points.ResetCurrentCalculator ();
		
			FindObjectOfType<Points>().SetCurrentCounterText(0);
		} else {
			//-------SEQUENCE SELECTED CORRECTLY-----
			//----STOP THE COUNTDOW------
			GameObject.Find ("Timer").GetComponent<Countdown>().StopCountDown();
			//DESTROY BONUS
			GameObject.Find ("Grid").GetComponent<Grid> ().DestroyAllBonus ();
            
			// Reached only for a correct chain: the countdown stops and bonuses are cleared before
			// scoring, and the achievement receives the length of the chain.
			Prime31.GameServiceManager.UnlockAchievementSerieRight(Points.currentCounterSelectedTile);
			// Adds up the time bonus carried by every tile of the chain and passes the total to the
			// countdown in one call; a total of zero skips the call.
			int timeBonus = 0;
			foreach (GameObject item in tileGameObjectArray) {
				if (item.GetComponent<Tile> ().GetIsSelected ())
					timeBonus += item.GetComponent<Tile> ().GetBonusTime ();
			
			}
			if (timeBonus != 0) {
				FindObjectOfType<Countdown> ().GrowTimeBonus (timeBonus);
			}
			//GROW SCORE GAME
			FindObjectOfType<Points> ().GrowGamePoints (Points.currentCounterSelectedTile);

			// Target 100 is the last one; it is not advanced, and it leads to Won below instead.
			bool isLastTarget = GameStatus.target == 100;
			if (!isLastTarget) {
				GameStatus.UpdateTarget ();
			}
		

			// Every tile plays its exit animation; the next board is not built in this method.
			foreach (GameObject item in tileGameObjectArray) {
			

				item.GetComponent<Tile> ().GetComponent<Animator> ().SetTrigger ("out_trigger");
			
			
			}
            
			// The sound plays only when sounds are on and no bonus sound is running; otherwise the
			// running bonus sound flag is just cleared.
			if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning) {
				
				PlayAudioClip.PlayClipAt (GameObject.Find ("Grid").GetComponent<Grid> ().audioClip_correctSequence, Vector3.zero);
			} else if (GameStatus.isBonusSoundRunning) {
			
				GameStatus.isBonusSoundRunning = false;
			}
			// Counters are reset only when the game continues. At 100 they keep their values while
			// Won runs 0.4 seconds later; the Grid is looked up with FindObjectOfType because a
			// static method cannot call Invoke on an instance of its own.
			if (!isLastTarget) {
				Points.ResetCurrentCounterSelectedTile ();
				Points.ResetCurrentCalculator ();
			} else {
				FindObjectOfType<Grid> ().Invoke ("Won", 0.4f);
			}

		}
		
	
	}

	public void Won ()
	{
		// Ends the session: sends a progression event with the reached target, stops the Everyplay
		// recording, tags it with level, level name and score, and asks LevelManager to load game
		// over.
		GameAnalytics.NewProgressionEvent (GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, System.Convert.ToString (GameStatus.target));
		
		print ("Game Over on level " + GameStatus.target);
		
		Everyplay.StopRecording();
		Everyplay.SetMetadata("level", GameStatus.target);
		Everyplay.SetMetadata("level_name", GameStatus.AmountInWords(GameStatus.target));
		Everyplay.SetMetadata("score", Points.gamePoints);
		
		FindObjectOfType<LevelManager>().LoadGameOver();
	}




	public void SkipLevel ()
	{
		// Moves to the next target without checking a chain or scoring: it clears the selection
		// and bonuses, advances the target and plays every tile's exit animation.
		selection.Clear ();
		GameObject[] tileGameObjectArray = GameObject.FindGameObjectsWithTag ("Tile");
		//DESTROY BONUS
		GameObject.Find ("Grid").GetComponent<Grid> ().DestroyAllBonus ();
		GameStatus.UpdateTarget ();
	
		
		foreach (GameObject item in tileGameObjectArray) {


			item.GetComponent<Tile> ().GetComponent<Animator> ().SetTrigger ("out_trigger");
			
		}

		if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning) {
			PlayAudioClip.PlayClipAt (GameObject.Find ("Grid").GetComponent<Grid> ().audioClip_correctSequence, Vector3.zero);
		} else if (GameStatus.isBonusSoundRunning) {
		
			GameStatus.isBonusSoundRunning = false;
		}
		Points.ResetCurrentCounterSelectedTile ();
		Points.ResetCurrentCalculator ();

	}

	public void ResumeEveryThing ()
	{
		// Full restart: the target returns to 1, all board objects are destroyed, and Countdown
		// and Points reset their own state.
		GameStatus.target = 1;
		DestroyEveryThings ();
		FindObjectOfType<Countdown> ().ResumeEveryThing ();
		FindObjectOfType<Points> ().ResumeEveryThing ();
	
	}
	
	public void RegenerateGridAfterPause ()
	{
		//----ReGenerate Grid----
		DestroyEveryThings ();
		// Old tiles, bonuses and links are destroyed before a new path is generated, because
		// GenerateRightTrack only clears the lists.
		RegenerateAllGrid ();

    }


    void OnApplicationPause(bool paused)
	{
		// On every pause the board is rebuilt for the same target with a new path and new values;
		// resuming calls nothing here.
		if (paused)
		{
			RegenerateGridAfterPause ();
		}
	

	}

	/* Used to calculate the real position of a column on the
	 * Screen
	 * 
	 * @params column as {@link int} 
	 * 
	 * @return xPos (Float)
	 * 
	 */
	public float SetTile_X (int column)
	{
		// column is 1-based, from 1 to 4; column 1 maps to leftColliderBoard.
		return X_RANGE_ARRAY [column - 1];
	}

	/* Used to calculate the real position of a row on the
	 * Screen
	 * 
	 * @params row as {@link int} 
	 * 
	 * @return yPos as {@link Float}
	 * 
	 */
	public float SetTile_Y (int row)
	{
		// row is 1-based; row 1 is the bottom row, at bottomColliderBoard.
		return Y_RANGE_ARRAY [row - 1];
	}





	/* Checks is the tile passed is add able in selection sequence tile
	 * Rules:
	 *    - it does not exist => proceed to checks if it's possible to selected the tile
	 *    - it  exist => do nothing
	 *
	 * @params position as {@link Int}  
	 * 
	 * @return True or False as {@link Boolean}
	 * 
	 */
	public bool isAddesToSelection (int gridPos)
	{
		
		// Adds gridPos to the chain and returns true when it is the first tile or an unused
		// neighbour of the last chosen tile; a tile already in the chain returns false and changes
		// nothing.
		bool isAddes = false;
		//Check if tile does not exist add to sequence
		if (selection.Count <= 0) {
		
			// Any tile can open a chain.
			selection.Add (gridPos);
			isAddes = true;
		} else if (!selection.Contains (gridPos)) { //tile exist add to sequence with matches
			
			//Check if tile has matches with previous match
			int[] vinclesList = vincles [selection [selection.Count - 1]]; 
			List<int> available = new List<int>();
			foreach (int item in vinclesList) {
				//Remove the matches that are already selected
			
				if (!selection.Contains (item)) {
				
					available.Add (item);
				}
				

			}
			//Allow selection only if there has available match with the last selected
			if (available.Contains (gridPos)) {
			
				// e.g. after [0,5], tile 6 is accepted, 0 is refused as already chosen, and 7 is
				// refused as not adjacent to 5.
				selection.Add (gridPos);
				isAddes = true;
			}

			
			
		}
		
		return isAddes;
		
	}

	/* Deselects a tile if it's currently selected in tile sequence
	 * when the finger is not touching
	 *
	 * @params position as {@link Int}  
	 * 
	 * @return Void 
	 * 
	 */
	public void RemovibleFromIfPossibleSelection (int gridPos)
	{
		// Undoes the last step of the chain: drops the newest link and the last tile, lowers the
		// Points counters by that tile's value, and shows the value of the tile that is now last.
		// It needs at least two selected tiles, which CanRemoveLastTileSelection checks.
		if (connectionsList.Count > 0) {
		
			GameObject lastConnection = connectionsList [connectionsList.Count - 1];
			connectionsList.Remove (lastConnection);
			Destroy (lastConnection);
		}


		//Remove from the selection tile
		print ("selection 1 :" + selection.Count); 
		int indexToRemove = selection.Count - 1;
		int lastSelection = selection [selection.Count - 1];
		int lastSelectionMinusOne = selection [selection.Count - 2];
		selection.RemoveAt (indexToRemove);
		print ("selection 1 :" + selection.Count); 
		Points.DowngradeCurrentCounterSelectedTile ();
		Points.DrowngradeCurrentCalculator (grid [lastSelection].GetComponent<Tile> ().GetValue ());
		FindObjectOfType<Points> ().SetCurrentCounterText (grid [lastSelectionMinusOne].GetComponent<Tile> ().GetValue ());
		grid [lastSelection].GetComponent<Tile> ().SetSelected (false);
		// Redraws the removed tile with its unselected sprite.
		grid [lastSelection].GetComponent<SpriteRenderer> ().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite (grid [lastSelection].GetComponent<Tile> ().GetValue (), grid [lastSelection].GetComponent<Tile> ().GetIsSelected ());

	
	}

	public bool CanRemoveLastTileSelection (int gridPos)
	{
		bool canRemove = false;
		// True only when gridPos is the second-to-last tile of a chain of two or more, i.e. the
		// finger moved back one step; e.g. with selection [2,6,7], gridPos 6 gives true and
		// gridPos 2 gives false.
		if (selection.Count > 1 && selection.Contains (gridPos) && (selection [(selection.Count - 1) - 1] == gridPos)) {
			
			canRemove = true;


		}

		return canRemove;
		
	}
	/* Get the grid positions of the tiles connected
	 *
	 * @params none  
	 * 
	 * @return list selected tiles List<int>
	 * 
	 */
	public List<int> GetSelection ()
	{
		return selection;
	}

	/* Clear total tiles in selection sequence
	 *
	 * @params none  
	 * 
	 * @return Void 
	 * 
	 */
	public void ClearSelection ()
	{
		selection.Clear ();
	}

	/* Draw the 4x4 grid of tiles with the values of the current track
	 *
	 * @params none
	 * 
	 * @return  
	 * 
	 */
	private void DrawGrid ()
	{
		// Builds the filler pool. Up to target 18 it is VALUES_ARRAY without the target value, so
		// a filler tile never shows the target itself.
		List<int> values = new List<int> ();
		if (GameStatus.target <= 18) {
		
			for (int i = 0; i < VALUES_ARRAY.Count; i++) {
			
				if (VALUES_ARRAY [i] != GameStatus.target) {
				
					values.Add (VALUES_ARRAY [i]);
				}
			}

		} else {
			int maxTarget = 0;
			// Above target 18, the pool runs from -3 to the largest path value plus 2, capped at
			// 18 and skipping 0; e.g. target 29 with path values 3, 7, 12 and 7 gives -3 to 14.
			for (int i = 0; i < VALUESLISTTARGET.Count; i++) {
				if (VALUESLISTTARGET [i] > maxTarget) {
				
					maxTarget = VALUESLISTTARGET [i];
				}
			
			}
			maxTarget += 2;
			if (maxTarget > 18) {
			
				maxTarget = 18;
			}
			for (int i = -3; i <= maxTarget; i++) {
			
				if (i != 0 && i != GameStatus.target) {
				
					values.Add (i);
				}
			}
		}

	
		// Rows form the outer loop and columns the inner loop, so the n-th tile created has grid
		// position n and index (row - 1) * 4 + (column - 1).
		for (int i = 0; i < 4; i++) {
		
			for (int j = 0; j < 4; j++) {
				
				//Create tile on Screen

				GameObject tileObj = (GameObject)Instantiate (tile, transform.position, Quaternion.identity);

				//Get the grid position of the tile att the moment of creation
				int gridPos = grid.Count;
				// grid.Count before the add is the new tile's position, which keeps grid indices
				// equal to the positions stored in each Tile.
				tileObj.GetComponent<Tile> ().SetGridPos (gridPos);
				grid.Add (tileObj);
				//Set row column
				tileObj.GetComponent<Tile> ().SetRow (i + 1);
				tileObj.GetComponent<Tile> ().SetColumn (j + 1);
				//Set X_ PIXED POSITION BASED COLUMN
				tileObj.GetComponent<Tile> ().SetX (SetTile_X (tileObj.GetComponent<Tile> ().GetColumn ()));
				tileObj.GetComponent<Tile> ().SetY (SetTile_Y (tileObj.GetComponent<Tile> ().GetRow ()));

				//Set random value
				int VALUE_RANGE = 0;
				// VALUE_RANGE is the percent chance that a filler tile draws from the low range.
				// It is 35 below target 11 and falls in steps to 10 for targets 61 to 70; from 71
				// it is 0, so fillers come only from the high range.
				if (GameStatus.target < 11) {

					VALUE_RANGE = 35;
				} else if (GameStatus.target < 21) {

					VALUE_RANGE = 30;
				} else if (GameStatus.target < 31) {

					VALUE_RANGE = 25;
				} else if (GameStatus.target < 41) {

					VALUE_RANGE = 20;
				} else if (GameStatus.target < 61) {

					VALUE_RANGE = 15;
				} else if (GameStatus.target < 71) {

					VALUE_RANGE = 10;
				} else {

					VALUE_RANGE = 0;
				}

				// Path tiles take their value from VALUESLISTTARGET at the same index they have in
				// TRACK_POSITION.
				if (TRACK_POSITION.Contains (gridPos)) {

					int indexOfTrack = TRACK_POSITION.IndexOf (gridPos);

					tileObj.GetComponent<Tile> ().SetValue (VALUESLISTTARGET [indexOfTrack]);
					if (GameStatus.debug) {
						tileObj.GetComponent<Tile> ().ScaleTile ();
					}

				} else {
					// A roll of 1 to 100 above VALUE_RANGE picks from the high range; e.g. with
					// 35, rolls 36 to 100 give a high value.
					if (Random.Range (1, 101) > VALUE_RANGE) {
						tileObj.GetComponent<Tile> ().SetValue (ChooseValue (true,values)); 
					} else {

						tileObj.GetComponent<Tile> ().SetValue (ChooseValue (false,values)); 
					}
				}

				tileObj.GetComponent<Tile> ().SetSelected (false);
				//Change sprite according random value
				tileObj.GetComponent<SpriteRenderer> ().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite (tileObj.GetComponent<Tile> ().GetValue (), tileObj.GetComponent<Tile> ().GetIsSelected ());
				//Set position in x or y axis of the one tile created
				tileObj.transform.position = new Vector2 (tileObj.GetComponent<Tile> ().GetX (), tileObj.GetComponent<Tile> ().GetY ());
				//Set Time Bonus
                tileObj.GetComponent<Tile>().SetBouns(0,string.Empty);
				
			}
		}
		// Bonus placement comes last, after every tile exists and has been cleared of bonuses.
		ChooseBonusTile ();
	}

	public void CreateConnection ()
	{
		// Links the last two selected tiles with a prefab placed 80 units from one of them toward
		// the other; with fewer than two tiles it draws nothing.
		if (selection.Count <= 1) {
			
			return;
		
		}

		int lastPos = selection [selection.Count - 1];
		int previousPos = selection [selection.Count - 2];
		// The index difference gives the direction, since index = (row - 1) * 4 + (column - 1)
		// from the bottom-left: ±1 is a column step, ±4 a row step, ±5 the up-right or down-left
		// diagonal, and ±3 the other diagonal.
		int minusPos = lastPos - previousPos;

		GameObject connectionObj;
		float xPos;
		float yPos;
		switch (minusPos) {

		
		// -1 is a move one column left, so the link sits to the right of the newest tile, toward
		// the previous one.
		case -1:
			xPos = grid[lastPos].transform.position.x+80;
			
			
			connectionObj = (GameObject)Instantiate (connectionPref, new Vector3 (xPos, grid [lastPos].transform.position.y, grid [lastPos].transform.position.z), Quaternion.identity);	

			connectionsList.Add(connectionObj);
			break;
		case 1:
			xPos = grid[lastPos].transform.position.x-80;
			
			connectionObj = (GameObject)Instantiate (connectionPref, new Vector3 (xPos, grid [lastPos].transform.position.y, grid [lastPos].transform.position.z), Quaternion.identity);
			connectionsList.Add(connectionObj);

			break;
		// Row steps use the same prefab, turned 90 degrees about z.
		case -4:
			yPos = grid[lastPos].transform.position.y+80;
			connectionObj = (GameObject)Instantiate (connectionPref, new Vector3 (grid [lastPos].transform.position.x, yPos, grid [lastPos].transform.position.z), Quaternion.Euler (0f,0f,90));
			connectionsList.Add(connectionObj);
			break;
		case 4:
			yPos = grid[lastPos].transform.position.y-80;	
			connectionObj = (GameObject)Instantiate (connectionPref, new Vector3 (grid [lastPos].transform.position.x, yPos, grid [lastPos].transform.position.z), Quaternion.Euler (0f,0f,90));	
			connectionsList.Add(connectionObj);
			break;
		// -3 is a step down and to the right; the offset is measured from the previous tile, the
		// upper-left one of the two, as it is for 3.
		case -3:
			print(" This diagonal 1");

			xPos = grid[previousPos].transform.position.x+80;
			yPos = grid[previousPos].transform.position.y-80;
			connectionObj = (GameObject)Instantiate (connectionPref3, new Vector3 (xPos, yPos, grid [lastPos].transform.position.z), Quaternion.identity);	
			connectionsList.Add(connectionObj);
			break;
			
		// 3 is a step up and to the left, so here the newest tile is the upper-left one.
		case 3:
			print(" This diagonal 2");
			
			xPos = grid[lastPos].transform.position.x+80;
			yPos = grid[lastPos].transform.position.y-80;
			connectionObj = (GameObject)Instantiate (connectionPref3, new Vector3 (xPos, yPos, grid [lastPos].transform.position.z), Quaternion.identity);	
			connectionsList.Add(connectionObj);
			break;
		case -5:
			
			xPos = grid[lastPos].transform.position.x+80;
			yPos = grid[lastPos].transform.position.y+80;
			connectionObj = (GameObject)Instantiate (connectionPref2, new Vector3 (xPos, yPos, grid [lastPos].transform.position.z), Quaternion.identity);	
			connectionsList.Add(connectionObj);
			break;
			
		case 5:
			xPos = grid[lastPos].transform.position.x-80;
			yPos = grid[lastPos].transform.position.y-80;
			connectionObj = (GameObject)Instantiate (connectionPref2, new Vector3 (xPos, yPos, grid [lastPos].transform.position.z), Quaternion.identity);	
			connectionsList.Add(connectionObj);
			break;
				
		
		// Any other difference draws no link; isAddesToSelection only accepts neighbour steps.
		default:
			
			break;
		}
		
	}

	public void DestoyAllConnection ()
	{
		// Finds links by tag, so it removes every link in the scene, not only those in
		// connectionsList.
		GameObject[] conections = GameObject.FindGameObjectsWithTag ("Connection");
		if (conections.Length > 0) {
		
			foreach (GameObject item in conections) {
			
				Destroy (item);
			}
		}

	}

	public void DestroyEveryThings ()
	{
		// Destroys every tile, then the bonuses and links; tiles are found by tag, and the grid
		// list is cleared only by the next GenerateRightTrack.
		GameObject[] tileGameObs = GameObject.FindGameObjectsWithTag ("Tile");
		if (tileGameObs.Length > 0) {
		
			foreach (GameObject item in tileGameObs) {
			
				Destroy (item);
			}
		}
		//DESTROY ALL THE BONUSES
		DestroyAllBonus ();
		//DESTROY ALL THE CONNTECTIONS
		DestoyAllConnection ();
	

	}
	
    /// <summary>
    /// Sets the is to freez.
    /// </summary>
    /// <param name="freez">If set to <c>true</c> freez.</param>
	public void SetIsToFreez(bool freez)
	{
		// Requests a freez power-up on the next board, and ChooseBonusTile consumes the flag;
		// SetIsToSkip and SetIsToMultiply work the same way.
		isToShowFreez = freez;
	}

    public void SetIsToSkip(bool skip)
	{
		isToShowSkip = skip;
	}

    public void SetIsToMultiply(bool multiply)
	{
		isToShowMultiply = multiply;
	}
}
