/*
 * Runs a tutorial puzzle on a fixed 4x4 board. Start resets the shared static state, fills the
 * value tables and builds sixteen tiles row by row, so a grid position equals (row - 1) * 4 +
 * (column - 1), with row 1 at the lowest y. During a drag, isAddesToSelection or
 * CheckIfCanISelectCurrentFingerTile test each new tile against the vincles table,
 * CreateConnection draws a link between the last two picks, and CanRemoveLastTileSelection with
 * RemovibleFromIfPossibleSelection undo the newest pick. RemoveOrDeselectTiles ends the drag and,
 * when the counter is 3, schedules the next tutorial scene.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Grid_tutorial_3 : MonoBehaviour {

    /// <summary>
    /// Label that Start colours for the active theme and fills with the localized tutorial message.
    /// </summary>
    public Text t;

    /// <summary>
    /// Base delay in seconds for ChangeSceneWithDelay: the fade starts at twice this value and the
    /// scene load at three times it.
    /// </summary>
    public float timeChangeScene;

    /// <summary>
    /// World y of row 1; Y_RANGE_ARRAY steps up from here.
    /// </summary>
    public float bottomColliderBoard;

    /// <summary>
    /// World x of column 1; X_RANGE_ARRAY steps right from here.
    /// </summary>
    public float leftColliderBoard;

    /// <summary>
    /// Spacing between neighbouring rows and columns, added once per step when the range arrays are
    /// built.
    /// </summary>
    public float tileColliderRadius;

    /// <summary>
    /// connectionPref draws horizontal and vertical links (vertical ones rotated 90 degrees),
    /// connectionPref2 the diagonals whose index changes by 5, and connectionPref3 those that
    /// change by 3. tile is cloned sixteen times, and levelManager must carry a LevelManager.
    /// </summary>
    public GameObject connectionPref, connectionPref2, connectionPref3,tile, levelManager;

    /// <summary>
    /// Ordered grid positions chained in the current drag. It is static so the static
    /// RemoveOrDeselectTiles and other scripts share it, and its last entry is the tile the next
    /// pick must touch.
    /// </summary>
    public static List<int> selection;

    /// <summary>
    /// Tiles indexed by grid position, filled once by DrawGrid.
    /// </summary>
    public static List<GameObject> grid;

    /// <summary>
    /// Connection objects in creation order, so the last one belongs to the newest link and is the
    /// one RemovibleFromIfPossibleSelection destroys.
    /// </summary>
    public static List<GameObject> connectionsList;

    public static List<int> TRACK_POSITION;

    /// <summary>
    /// For each grid position, the positions it may chain to: its horizontal, vertical and diagonal
    /// neighbours on the 4x4 board, never wrapping across a row edge. For example, position 5 (row
    /// 2, column 2) lists 0,1,2,4,6,8,9,10, while corner 0 lists only 4,5,1.
    /// </summary>
    public static List<int[]> vincles = new List<int[]> {
        new int[]{4,5,1},
        new int[]{0,4,5,6,2},
        new int[]{1,3,5,6,7},
        new int[]{2,6,7},

        new int[]{0,1,5,8,9},
        new int[]{0,1,2,4,6,8,9,10},
        new int[]{1,2,3,5,7,9,10,11},
        new int[]{3,2,6,10,11},

        new int[]{4,5,9,12,13},
        new int[]{4,5,6,8,10,12,13,14},
        new int[]{5,6,7,9,11,13,14,15},
        new int[]{7,6,10,14,15},

        new int[]{8,9,13},
        new int[]{8,9,10,12,14},
        new int[]{13,9,10,11,15},
        new int[]{10,11,14}
    };

    public static int[] VALUES_BONUS_ARRAY;

    /// <summary>
    /// Ordered so indices 0-2 hold the negative values and 3-11 the positive ones, which
    /// ChooseValue relies on.
    /// </summary>
    public static int[] VALUES_ARRAY;

    /// <summary>
    /// Fixed tile values, read in the same row-major order in which DrawGrid creates tiles, so
    /// entry k lands on grid position k.
    /// </summary>
    public static int[] GRID_VALUES_ARRAY;


    /// <summary>
    /// X of columns 1-4, indexed by column - 1.
    /// </summary>
    public static float[] X_RANGE_ARRAY;

    /// <summary>
    /// Y of rows 1-4, indexed by row - 1.
    /// </summary>
    public static float[] Y_RANGE_ARRAY;


    /// <summary>
    /// The order matters: the arrays and lists must exist before DrawGrid, which reads
    /// GRID_VALUES_ARRAY and the range arrays and appends to grid. Recreating the static lists here
    /// also drops anything left from an earlier load of this scene.
    /// </summary>
    void Start () {
		// set tutorial messages
		int idxTheme = 0;
		if (PreferencesGetter.isNightThemeOn) {
			idxTheme = (int)Theme.NIGHT;
		} else {
			idxTheme = (int)Theme.DAY;
		}
		// The theme index picks the matching colour from GameStatus.defaultColor.
		t.color = GameStatus.defaultColor [idxTheme];
		// The message list is indexed by LanguagesDetector.languageToUse, which that script sets
		// in Awake, before any Start runs.
		t.text = StringsHandler.tutorial_06_message1_list [LanguagesDetector.languageToUse];


        GameStatus.isTutorial = true;
        GameStatus.isPause = false;

        VALUES_BONUS_ARRAY = new int[] { 2, 5, 10, 20, 30 };

        VALUES_ARRAY = new int[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

        GRID_VALUES_ARRAY = new int[] { -4, 5, 1, 4, 6, 2, 2, -3, -3, 2, -1, 2, 1, 5, 4, 1 };

        // Example: with leftColliderBoard -240 and tileColliderRadius 160, the columns sit at
        // -240, -80, 80 and 240.
        X_RANGE_ARRAY = new float[] { leftColliderBoard, leftColliderBoard + tileColliderRadius, leftColliderBoard + tileColliderRadius * 2, leftColliderBoard + tileColliderRadius * 3 };

        Y_RANGE_ARRAY = new float[] { bottomColliderBoard, bottomColliderBoard + tileColliderRadius, bottomColliderBoard + tileColliderRadius * 2, bottomColliderBoard + tileColliderRadius * 3 };

        grid = new List<GameObject>();

        TRACK_POSITION = new List<int> { 5, 9, 10 };

        selection = new List<int>();

        connectionsList = new List<GameObject>();

        DrawGrid();

    }

    //----------------for connection -------------

    public List<GameObject> GetGrid()
    {
        // Returns the live static list, not a copy, so callers that change it change the board.
        return grid;
    }

    public List<int> GetTrack()
    {
        return TRACK_POSITION;
    }

   





    //--------------------


    public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList)
    {
        // vin-los de lo grid actual de la lasta persona a la que estoy apuntando

        int[] linksPosition = vincles[GridIndexLastElementSelected];

        // crear totes les vincles no selecionades
        List<int> newLinksPosition = new List<int>();

        // Keeps only the neighbours of the last tile that are not yet in selectedPositionList, so
        // a chain never revisits a tile.
        for (int i = 0; i < linksPosition.Length; i++)
        {
            if (!selectedPositionList.Contains(linksPosition[i]))
            {
                newLinksPosition.Add(linksPosition[i]);
            }

        }

        // A last tile whose neighbours are all taken is a dead end, and nothing can follow it.
        if (newLinksPosition.Count == 0)
        {
            return false;
        }

        // Example: last tile 0 with 4 and 1 already chosen leaves only 5, so a finger on 5 returns
        // true and a finger on 1 returns false.
        if (newLinksPosition.Contains(GridIndexActualFingerTile)){

            return true;
        }

        return false;
    }



    /// <summary>
    /// Random.Range with ints excludes the upper bound, so the positive draw takes indices 3-11
    /// (values 1 to 9) and the negative draw takes indices 0-2 (values -3 to -1).
    /// </summary>
    public int  ChooseValue(bool isPositive)
    {
        if (isPositive)
        {
            return VALUES_ARRAY[Random.Range(3, VALUES_ARRAY.Length)];
        }

        return VALUES_ARRAY[Random.Range(0, 3)];
    }

    /// <summary>
    /// Ends a drag: clears the chain and its links, then either resets the points and the tiles or
    /// freezes the game and plays the bonus animation. A counter of 3 also starts the delayed scene
    /// change.
    /// </summary>
    public static void RemoveOrDeselectTiles(int counter)
    {
        bool isBonusTileSelected = false;

        // This must be read before selection.Clear below, or the bonus position 9 could never be
        // seen.
        if (Grid_tutorial_3.selection.Contains(9))
        {
            isBonusTileSelected = true;
        }

        //limpia el array Selection
        selection.Clear();     
        
        //Destruye las lineas de conexión cuando el player toca cualquier Tile.
        GameObject[] conArray = GameObject.FindGameObjectsWithTag("Connection");
        if(conArray.Length > 0)       
        foreach (GameObject go in conArray)
            Destroy(go);

        GameObject[] tArray =  GameObject.FindGameObjectsWithTag("Tile");
        bool isTargetReached = false;

        // Only an exact counter of 3 meets the tutorial target.
        if (counter == 3){
            isTargetReached = true;
        }
        else {
            isTargetReached = false;
        }


        // The reset branch runs when the target is missed, or when
        // Points_tutorial3.currentCounterSelectedTile is 1 or less even though the counter is 3.
        if (counter != 3 || Points_tutorial3.currentCounterSelectedTile <= 1){
            Points_tutorial3.ResetCurrentCounterSelectedTile();

            //Quan no s'ha de donar el punts..
            //busca els Tiles selecionats i els delecciona
            foreach (GameObject go in tArray)
                if (go.GetComponent<Tile>().GetIsSelected())
                    go.GetComponent<Tile>().DeselectTile();

            //RESET el punts       
            Points_tutorial3.ResetCurrentCounterSelectedTile();
            Points_tutorial3.ResetCurrentCalculator();
            FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(0);
        }

        else {
            // para el timer bajar el comptador de temps
            FindObjectOfType<Countdown_tutorial>().StopCountDown();
            //pausa el joc.. ja que el comtpador per taps es postiu i no s'ha de moure mes
            GameStatus.isPause = true;

            int totalBonus = 0;
            foreach (GameObject t in tArray)
            {
                totalBonus += t.GetComponent<Tile>().GetBonusTime();
            }

            // Only a chain that passed through position 9 grows the timer and moves the bonus to
            // it; otherwise the bonus display just disappears.
            if (isBonusTileSelected)
            {
                GameObject.Find("Timer").GetComponent<Countdown_tutorial>().GrowTimeTut();
                GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().MoveBonusToTimer();
            }

            else
            {
                GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().DisappearAnimation();
            }

        }

        // This depends only on the counter, so the scene also changes after the reset branch when
        // the counter is 3 but at most one tile was counted.
        if (isTargetReached)
        {
            // A static method has no instance of its own, so it looks up the object named "Grid",
            // which must carry this component.
            GameObject Go = GameObject.Find("Grid");
            Go.GetComponent<Grid_tutorial_3>().ChangeSceneWithDelay();
        }
    }

    /// <summary>
    /// Sets out_trigger on the Animator of every object tagged Tile; this method destroys nothing
    /// itself.
    /// </summary>
    public static void DestroyTiles()
    {
        GameObject[] tArray = GameObject.FindGameObjectsWithTag("Tile");

        foreach (GameObject go in tArray)
        {
            go.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
        }
    }

    public void ChangeSceneWithDelay()
    {
        // Invoke looks methods up by name string, so renaming FadeOutPanelAnimation or ChangeScene
        // stops them silently. With timeChangeScene 1, the fade starts at 2 s and the load at 3 s.
        Invoke("FadeOutPanelAnimation", timeChangeScene * 2);
        Invoke("ChangeScene", timeChangeScene * 3);
    }

    public void FadeOutPanelAnimation()
    {
        GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
    }

    public void ChangeScene()
    {
        // LevelManager.LoadLevel also logs step 6 of the tutorial as complete and step 7 as
        // started for this name.
        levelManager.GetComponent<LevelManager>().LoadLevel("07_tutorial");
    }

    /// <summary>
    /// Columns are 1-based, so column 1 maps to X_RANGE_ARRAY[0]. Values outside 1-4 throw
    /// IndexOutOfRangeException.
    /// </summary>
    public float SetTile_X(int column)
    {
        
        return X_RANGE_ARRAY[column-1];
        
    }

    public float SetTile_Y(int row)
    {

        return Y_RANGE_ARRAY[row-1];
        

        

    }

    /// <summary>
    /// Accepts any first tile. After that, it accepts a tile only if it is an unselected neighbour
    /// of the current last tile, and it appends the tile when accepted. Duplicates return false.
    /// </summary>
    public bool isAddesToSelection(int gridPos)
    {
        bool ret = false;

        if (selection.Count <= 0)
        {
            selection.Add(gridPos);
            ret = true;        
        }
        else if(!Grid_tutorial_3.selection.Contains(gridPos))
        {

            // The chain can only grow from its newest tile.
            int[] vinclesList = vincles[selection[selection.Count - 1]];
            List<int> available = new List<int>();

            foreach (int i in vinclesList)
            {
                if (!selection.Contains(i))
                {
                    available.Add(i);
                }
            }

            if (available.Contains(gridPos))
            {                
                selection.Add(gridPos);
                ret = true;
            }
        }


        return ret;
    }

    public List<int> GetSelection()
    {
        return selection;
    }

    public void ClearSelection()
    {
        selection.Clear();
    }
    


    /// <summary>
    /// Builds sixteen tiles with the outer loop over rows and the inner loop over columns, so tile
    /// k is row k / 4 + 1 and column k % 4 + 1.
    /// </summary>
    private void DrawGrid()
    {

        int count = 0;
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {

                GameObject o = Instantiate(tile, transform.position, Quaternion.identity) as GameObject;


                // grid is empty when Start calls this, so grid.Count always equals count here.
                int gridPos = grid.Count;
                o.GetComponent<Tile>().SetGridPos(gridPos);
                grid.Add(o);

                o.GetComponent<Tile>().SetRow(i + 1);
                o.GetComponent<Tile>().SetColumn(j + 1);                


                o.GetComponent<Tile>().SetX(SetTile_X(o.GetComponent<Tile>().GetColumn()));
                o.GetComponent<Tile>().SetY(SetTile_Y(o.GetComponent<Tile>().GetRow()));

                // Example: the first tile (row 1, column 1) gets -4 and the last one (row 4,
                // column 4) gets 1.
                o.GetComponent<Tile>().SetValue(GRID_VALUES_ARRAY[count]);
                o.GetComponent<Tile>().SetSelected(false);

                //canvia el sprite!
                o.GetComponent<SpriteRenderer>().sprite =
                    GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().
                        ChangeSprite(o.GetComponent<Tile>().GetValue(),
                        o.GetComponent<Tile>().GetIsSelected());

                // The transform is moved to the stored X/Y, which come from the range arrays.
                o.GetComponent<Tile>().transform.position = new Vector2(o.GetComponent<Tile>().GetX(),
                                                                            o.GetComponent<Tile>().GetY());                


                o.GetComponent<Tile>().SetBouns(0, string.Empty);


                count++;
                
            }


        }


    }

    /// <summary>
    /// Places one link between the two newest picks, positioned 80 units from a tile toward the
    /// other. With fewer than two picks there is nothing to join.
    /// </summary>
    public void CreateConnection()
    {
        if (selection.Count <= 1)
            return;

        int currentPostion = selection[selection.Count-1];
        int lastPosition = selection[selection.Count-2];

        // dif identifies the direction: ±1 is a horizontal step, ±4 vertical, ±5 the
        // up-right/down-left diagonal and ±3 the up-left/down-right diagonal. Adjacency in vincles
        // rules out other values.
        int dif = currentPostion-lastPosition;

        float valueDif;

        GameObject connection; 

        switch (dif)
        {
            // The current tile is left of the previous one, so the link sits to its right.
            case (-1):

                valueDif = grid[currentPostion].transform.position.x + 80;

                connection = Instantiate(connectionPref, new Vector3(valueDif, grid[currentPostion].transform.position.y, grid[currentPostion].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;

            // The current tile is right of the previous one, so the link sits to its left.
            case (1):

                valueDif = grid[currentPostion].transform.position.x - 80;

                connection = Instantiate(connectionPref, new Vector3(valueDif, grid[currentPostion].transform.position.y, grid[currentPostion].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;


            // The current tile is one row below, so a vertical link goes above it.
            case  (-4)   :

                valueDif = grid[currentPostion].transform.position.y + 80;

                connection = Instantiate(connectionPref, new Vector3(grid[currentPostion].transform.position.x, valueDif, grid[currentPostion].transform.position.z), Quaternion.Euler(0,0,90)) as GameObject;
                connectionsList.Add(connection);
                break;

            // The current tile is one row above, so the vertical link goes below it.
            case (4):

                valueDif = grid[currentPostion].transform.position.y - 80;

                connection = Instantiate(connectionPref, new Vector3(grid[currentPostion].transform.position.x, valueDif, grid[currentPostion].transform.position.z), Quaternion.Euler(0, 0, 90)) as GameObject;
                connectionsList.Add(connection);
                break;
            // The current tile is down-right of the previous one; this case offsets from the
            // previous tile, down and to the right.
            case (-3):
                print(" This diagonal 1");
                float valueDif2 = grid[lastPosition].transform.position.x + 80;
                float valueDif3 = grid[lastPosition].transform.position.y - 80;

               

                connection = Instantiate(connectionPref3, new Vector3(valueDif2, valueDif3, grid[currentPostion].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // The current tile is up-left of the previous one, so the link goes down and to the
            // right of it.
            case (3):
                print(" This diagonal 2");
                valueDif = grid[currentPostion].transform.position.x + 80;
                valueDif2 = grid[currentPostion].transform.position.y - 80;

                connection = Instantiate(connectionPref3, new Vector3(valueDif, valueDif2, grid[currentPostion].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;


            // The current tile is down-left of the previous one, so the link goes up and to the
            // right of it.
            case (-5):

                valueDif = grid[currentPostion].transform.position.x + 80;

                valueDif2 = grid[currentPostion].transform.position.y + 80;

                connection = Instantiate(connectionPref2, new Vector3(valueDif, valueDif2, grid[currentPostion].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // The current tile is up-right of the previous one, so the link goes down and to the
            // left of it.
            case (5):

                 valueDif = grid[currentPostion].transform.position.x - 80;

                 valueDif2 = grid[currentPostion].transform.position.y - 80;

                connection = Instantiate(connectionPref2, new Vector3(valueDif, valueDif2, grid[currentPostion].transform.position.z), Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;





        }

          

    }

    public void DestoyAllConnection()
    {
        GameObject[] conArray = GameObject.FindGameObjectsWithTag("Connection");
        if (conArray.Length > 0)
            foreach (GameObject go in conArray)
                Destroy(go);
    }

    /// <summary>
    /// Undoes the newest pick: it destroys the newest link, pops the last selection entry,
    /// subtracts that tile's value from the points and shows the value of the tile now last, then
    /// redraws the popped tile as unselected.
    /// </summary>
    public void RemovibleFromIfPossibleSelection(int gridPos)
    {
        if (Grid_tutorial_3.connectionsList.Count > 0)
        {
            GameObject go = Grid_tutorial_3.connectionsList[Grid_tutorial_3.connectionsList.Count - 1];
            Grid_tutorial_3.connectionsList.Remove(go);
            Destroy(go);
        }
        



        print("selection 1 :"+selection.Count);
        int index = selection.Count-1;
        int last = selection[Grid_tutorial_3.selection.Count - 1];
        // Reading Count - 2 needs at least two entries, which CanRemoveLastTileSelection checks;
        // with fewer, this throws.
        int lastLast = selection[Grid_tutorial_3.selection.Count - 2];

        


        selection.RemoveAt(index);
        

        print("selection 1 :" + selection.Count);

        // calcul de punts

        Points_tutorial3.DowngradeCurrentCounterSelectedTile();

        // last is used to subtract the value being removed, and lastLast to supply the value the
        // counter text shows afterwards.
        Points_tutorial3.DrowngradeCurrentCalculator(grid[last].GetComponent<Tile>().GetValue());
        FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(grid[lastLast].GetComponent<Tile>().GetValue());

        // cambio el displaytile!

        grid[last].GetComponent<Tile>().SetSelected(false);

        //canvia el sprite!
        grid[last].GetComponent<SpriteRenderer>().sprite =
            GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().
                ChangeSprite(grid[last].GetComponent<Tile>().GetValue(),
                             grid[last].GetComponent<Tile>().GetIsSelected());
    }


    /// <summary>
    /// True only when gridPos is the second-to-last pick, meaning the finger moved back onto the
    /// previous tile. Example: for the chain 0,5,6, a finger on 5 returns true and a finger on 0
    /// returns false.
    /// </summary>
    public bool CanRemoveLastTileSelection(int gridPos)
    {
        bool ret = false;

        if (Grid_tutorial_3.selection.Count > 1 && Grid_tutorial_3.selection.Contains(gridPos) && selection[selection.Count-2] == gridPos)
        {
            ret = true;
        }

        return ret;
    }
}
