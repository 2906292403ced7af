/*
 * Builds a fixed 2x2 tutorial board of Tile objects and keeps the player's chain of linked tiles
 * in static lists that other scripts share. Start fills the position and value tables first, then
 * calls DrawGrid, which needs those tables to place and number the four tiles row by row. As tiles
 * are picked, isAddesToSelection accepts only an unselected neighbour of the last pick from
 * vincles. CreateConnection then draws a connector for the newest pair, and
 * RemovibleFromIfPossibleSelection steps one pick back while updating Points_tutorial.
 * RemoveOrDeselectTiles ends a chain; a counter of 1 fades the screen and loads the next tutorial
 * scene after timeChangeScene seconds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid_tutorial : MonoBehaviour
{
    public Text t;

    /// <summary>
    /// Seconds that Invoke in ChangeSceneWithDelay waits before ChangeScene runs.
    /// </summary>
    public float timeChangeScene; //time to wait until scene is changed in Level Finish

    /// <summary>
    /// bottomColliderBoard, leftColliderBoard and tileColliderRadius are read only in Start to
    /// build X_RANGE_ARRAY and Y_RANGE_ARRAY, so changing them after Start moves no tiles.
    /// </summary>
    public float bottomColliderBoard;
    public float leftColliderBoard;
    public float tileColliderRadius;

    /// <summary>
    /// connectionPref is the straight connector, used as is for horizontal links and rotated 90
    /// degrees for vertical ones. connectionPref2 is the diagonal between positions 0 and 3, and
    /// connectionPref3 is the diagonal between positions 1 and 2.
    /// </summary>
    public GameObject connectionPref;
    public GameObject connectionPref2;
    public GameObject connectionPref3;

    /// <summary>
    /// Prefab cloned four times by DrawGrid. Each clone must carry Tile and SpriteRenderer
    /// components, because DrawGrid reads both from every clone.
    /// </summary>
    public GameObject tile;

    /// <summary>
    /// Must have a LevelManager component, because ChangeScene calls LoadLevel on it.
    /// </summary>
    public GameObject levelManager; //LevelManager Object

    /// <summary>
    /// Grid positions picked so far, oldest first; the last entry is the tile the next pick must
    /// touch. It is static so the static RemoveOrDeselectTiles can clear it, and Start replaces it
    /// with a new list on each scene load.
    /// </summary>
    public static List<int> selection;
    /// <summary>
    /// Connectors in creation order, so the last entry belongs to the newest pair of picks and is
    /// the one RemovibleFromIfPossibleSelection destroys.
    /// </summary>
    public static List<GameObject> connectionsList;
    /// <summary>
    /// Tiles indexed by grid position: 0 and 1 are row 1 (columns 1 and 2), 2 and 3 are row 2.
    /// </summary>
    public static List<GameObject> grid;
    /// <summary>
    /// Positions whose value DrawGrid takes from VALUESLISTTARGET at the same index; GetTrack also
    /// hands this list out.
    /// </summary>
    public static List<int> TRACK_POSITION;
    /// <summary>
    /// Neighbour table: vincles[p] lists the positions a chain may move to from p. On this 2x2
    /// board every tile touches the other three, diagonals included.
    /// </summary>
    public static List<int[]> vincles;

    public static int[] VALUES_BONUS_ARRAY;
    /// <summary>
    /// Ordered so indices 0 to 2 hold the negatives and 3 to 11 hold 1 to 9; ChooseValue relies on
    /// that split.
    /// </summary>
    public static int[] VALUES_ARRAY;
    /// <summary>
    /// Paired by index with TRACK_POSITION: position 1 gets -1 and position 2 gets 2.
    /// </summary>
    private List<int> VALUESLISTTARGET = new List<int>();
    /// <summary>
    /// X_RANGE_ARRAY is indexed by column minus 1 and Y_RANGE_ARRAY by row minus 1; both are
    /// rebuilt in Start from the collider fields.
    /// </summary>
    public static float[] X_RANGE_ARRAY;
    public static float[] Y_RANGE_ARRAY;

    /// <summary>
    /// Runs once before the type is first used, so vincles stays fixed for the whole run, unlike
    /// the fields that Start rebuilds.
    /// </summary>
    static Grid_tutorial()
    {
        List<int[]> vinclesList = new List<int[]>();
        vinclesList.Add(new int[] { 1, 2, 3 });
        vinclesList.Add(new int[] { 0, 2, 3 });
        vinclesList.Add(new int[] { 0, 1, 3 });
        vinclesList.Add(new int[] { 0, 1, 2 });
        vincles = vinclesList;
    }

    // Use this for initialization
    void Start()
    {
        // text color light or dark
        if (PreferencesGetter.isNightThemeOn)
        {
            t.color = GameStatus.defaultColor[(int)Theme.NIGHT];
        }
        else
        {
            t.color = GameStatus.defaultColor[(int)Theme.DAY];
        }

        t.text = StringsHandler.tutorial_02_message1_list[LanguagesDetector.languageToUse];

        // GameStatus flags are reached through the type, so they outlive scene loads; this marks
        // tutorial mode and clears any pause left from an earlier scene.
        GameStatus.isTutorial = true;
        GameStatus.isPause = false;

        //ARRAY BONUS VALUES
        VALUES_BONUS_ARRAY = new int[] { 2, 5, 10, 20, 30 };


        //ARRAY POSSIBLE VALUES
        VALUES_ARRAY = new int[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

        //ARRAY X AND Y MAX RANGE
        X_RANGE_ARRAY = new float[] {
            leftColliderBoard + (tileColliderRadius),
            leftColliderBoard + (tileColliderRadius * 2),
        };

        // Row 1 sits at bottomColliderBoard + tileColliderRadius and row 2 one more
        // tileColliderRadius on. For example, bottom 0 and radius 160 give 160 and 320.
        Y_RANGE_ARRAY = new float[] {
            bottomColliderBoard + (tileColliderRadius),
            bottomColliderBoard + (tileColliderRadius * 2),
        };

        // grid must start empty, because DrawGrid uses grid.Count as the next position number.
        grid = new List<GameObject>();

        //MASCARA DE 2x2
        TRACK_POSITION = new List<int> { 1, 2 };
        VALUESLISTTARGET = new List<int> { -1, 2 };

        //Each tutorial is different

        selection = new List<int>();
        // selection and connectionsList are replaced before DrawGrid runs, so picks and connectors
        // from an earlier visit of the scene are dropped.
        connectionsList = new List<GameObject>();

        // initialize game
        DrawGrid();
    }

    // Called from "Selector Script"
    public List<GameObject> GetGrid()
    {
        // Returns the shared static list itself, so callers see and affect the same tiles this
        // class uses.
        return grid;
    }

    // Called from "Selector Script"
    public List<int> GetTrack()
    {
        return TRACK_POSITION;
    }

    /// <summary>
    /// Returns true only when GridIndexActualFingerTile is a vincles neighbour of
    /// GridIndexLastElementSelected and is not in selectedPositionList; it changes no state.
    /// Example: last 0, selected {0, 1}: vincles[0] is {1, 2, 3}, which leaves {2, 3}, so finger 3
    /// gives true and finger 1 gives false. An index outside 0 to 3 throws.
    /// </summary>
    public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList)
    {
        int[] vinclesList = vincles[GridIndexLastElementSelected];

        //Remove an element from array
        List<int> usableMoves = new List<int>();
        for (int i = 0; i < vinclesList.Length; i++)
        {
            if (selectedPositionList.Contains(vinclesList[i]) == false)
            {
                usableMoves.Add(vinclesList[i]);
            }
        }

        //check if array[i] contains the ActualFingerTile, if contains
        if (usableMoves.Count == 0)
        {
            return false;
        }

        if (usableMoves.Contains(GridIndexActualFingerTile))
        {
            return true;
        }
        return false;
    }

    // Called from "Selector Script"
    public int ChooseValue(bool isPositive)
    {
        // With int arguments Random.Range leaves out the upper bound. The positive branch
        // therefore draws indices 3 to 11 (values 1 to 9), and the other branch draws indices 0 to 2
        // (values -3 to -1).
        if (isPositive)
        {
            return VALUES_ARRAY[UnityEngine.Random.Range(3, VALUES_ARRAY.Length)];
        }

        return VALUES_ARRAY[UnityEngine.Random.Range(0, 3)];
    }

    //Called from ChangeAndMove
    public static void RemoveOrDeselectTiles(int counter)
    {
        // Connectors are found by the Connection tag across the whole scene, not through
        // connectionsList; connectionsList itself is not cleared here.
        selection.Clear();
        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if (connections.Length > 0)
            foreach (GameObject connection in connections)
                Destroy(connection);

        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
        bool isTargetReached = false;

        // Only a counter of 1 leads to the fade and scene change at the end; any other value just
        // resets the chain.
        if (counter == 1)
            isTargetReached = true;
        else
            isTargetReached = false;

        // With counter 1 and more than one tile counted, the tiles play out_trigger and stay as
        // they are. With counter 1 and one tile or fewer counted, the reset branch runs, and the
        // scene change below still happens.
        if (counter == 1 && Points_tutorial.currentCounterSelectedTile > 1)
        {
            //Pause the game(Both Timers)
            GameStatus.isPause = true;

            //Save current Bonustime value scoreTimeSaved
            int sumTimeBonus = 0;
            foreach (GameObject tile in tiles)
                sumTimeBonus = sumTimeBonus + tile.GetComponent<Tile>().GetBonusTime();

            //Animation and Particle effect
            //It will doing animation and then in the ChangeAndMove() script (Boolean -> isChangeOver = true)
            foreach (GameObject tile in tiles)
            {
                tile.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
            }
        }
        else
        {
            // Reset branch: clears Points_tutorial's selected-tile counter and calculator,
            // unselects every selected tile, and shows 0 in the counter text.
            Points_tutorial.ResetCurrentCounterSelectedTile();
            foreach (GameObject tile in tiles)
            {
                if (tile.GetComponent<Tile>().GetIsSelected())
                    tile.GetComponent<Tile>().DeselectTile();
            }
            Points_tutorial.ResetCurrentCounterSelectedTile();
            Points_tutorial.ResetCurrentCalculator();
            FindObjectOfType<Points_tutorial>().SetCurrentCounterText(0);
        }

        if (isTargetReached)
        {
            // The fade starts before the delayed load, so it plays during the timeChangeScene
            // wait.
            GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
            // This method is static, so it reaches the instance through the scene object named
            // Grid; that object must carry Grid_tutorial.
            GameObject grid = GameObject.Find("Grid");
            grid.GetComponent<Grid_tutorial>().ChangeSceneWithDelay();
        }
    }

    //Called from RemoveOrDeselectTiles
    public void ChangeSceneWithDelay()
    {
        // Invoke looks ChangeScene up by its name string, so renaming that method quietly stops
        // the scene change.
        Invoke("ChangeScene", timeChangeScene);
    }

    //Called from ChangeSceneWithDelay
    public void ChangeScene()
    {
        // Always loads the scene named 03_tutorial.
        levelManager.GetComponent<LevelManager>().LoadLevel("03_tutorial");
    }

    //Called only when we create the Grid to set the Tile columns
    public float SetTile_X(int column)
    {
        // column counts from 1: column 1 reads index 0 (leftColliderBoard + tileColliderRadius)
        // and column 2 reads index 1. Any other column throws, because the array has two entries.
        return X_RANGE_ARRAY[column - 1];
    }

    //Called only when we create the Grid to set the Tile rows
    public float SetTile_Y(int row)
    {
        // row counts from 1 in the same way, giving bottomColliderBoard plus one or two
        // tileColliderRadius.
        return Y_RANGE_ARRAY[row - 1];
    }

    /// <summary>
    /// Tries to extend the chain with gridPos and appends it when that succeeds. The first pick is
    /// always accepted; later picks only when gridPos is unselected and listed in vincles of the
    /// last pick. Example: selection {0, 1} and gridPos 2: vincles[1] is {0, 2, 3}, the unselected
    /// ones are {2, 3}, so 2 is added and true is returned. gridPos 0 returns false and leaves
    /// selection unchanged.
    /// </summary>
    public bool isAddesToSelection(int gridPos)
    {
        bool isSelectable = false;

        if (selection.Count <= 0)
        {
            selection.Add(gridPos);
            isSelectable = true;
        }
        else
        {
            if (!selection.Contains(gridPos))
            {
                int[] indexVincles = vincles[selection[selection.Count - 1]];
                List<int> unSelectedVincles = new List<int>();
                foreach (int vinclesIndex in indexVincles)
                {
                    if (!selection.Contains(vinclesIndex))
                        unSelectedVincles.Add(vinclesIndex);
                    else { }
                }
                if (unSelectedVincles.Contains(gridPos))
                {
                    selection.Add(gridPos);
                    isSelectable = true;
                }
            }
        }
        return isSelectable;
    }

    public List<int> GetSelection()
    {
        // Returns the shared static list itself.
        return selection;
    }

    public void ClearSelection()
    {
        // Empties the shared chain only; connectors and the tiles' selected state stay as they
        // are.
        selection.Clear();
    }

    //Called from Start
    void DrawGrid()
    {
        //From 0-1
        for (int i = 0; i < 2; i++)
        {
            //From 0-1
            for (int j = 0; j < 2; j++)
            {
                //Create and Aple the instance of prefab
                //GameObject of the tile
                GameObject tileSprite = Instantiate(tile, transform.position, Quaternion.identity) as GameObject;

                // Read before grid.Add, so positions come out as i * 2 + j: 0 and 1 in row 1, then
                // 2 and 3 in row 2. vincles and CreateConnection rely on this numbering.
                int gridPos = grid.Count;

                //Init the GridPos of each tile
                tileSprite.GetComponent<Tile>().SetGridPos(gridPos);
                grid.Add(tileSprite);

                //Set the Rows
                tileSprite.GetComponent<Tile>().SetRow(i + 1);
                tileSprite.GetComponent<Tile>().SetColumn(j + 1);

                //Set the X and Y
                tileSprite.GetComponent<Tile>().SetX(SetTile_X(tileSprite.GetComponent<Tile>().GetColumn()));
                // SetX and SetY read the column and row back from the Tile, so SetRow and
                // SetColumn must run before them.
                tileSprite.GetComponent<Tile>().SetY(SetTile_Y(tileSprite.GetComponent<Tile>().GetRow()));

                //Set the Value that we want

                if (TRACK_POSITION.Contains(gridPos))
                {
                    // The index into TRACK_POSITION picks the paired value, so position 1 gets -1
                    // and position 2 gets 2.
                    int index = TRACK_POSITION.IndexOf(gridPos);

                    //+ or -
                    tileSprite.GetComponent<Tile>().SetValue(VALUESLISTTARGET[index]);

                }
                else
                {
                    // The remaining positions get fixed values: position 0 (row 1, column 1) gets
                    // 5 and position 3 gets 3.
                    if (j == 0 && i == 0)
                    {
                        tileSprite.GetComponent<Tile>().SetValue(5);
                    }
                    else
                    {
                        tileSprite.GetComponent<Tile>().SetValue(3);
                    }
                }

                // The selected flag is set before the sprite lookup, because ChangeSprite takes
                // both the value and this flag.
                tileSprite.GetComponent<Tile>().SetSelected(false); //Not Selected

                // The scene must contain an object named SpritesSelector with a SpritesHandler; it
                // is looked up again for every tile.
                tileSprite.GetComponent<SpriteRenderer>().sprite =
                    GameObject.Find("SpritesSelector").
                        GetComponent<SpritesHandler>().
                            ChangeSprite(
                                tileSprite.GetComponent<Tile>().GetValue(),
                                tileSprite.GetComponent<Tile>().GetIsSelected()
                            );

                //Set Position
                tileSprite.GetComponent<Tile>().transform.position = new Vector2(
                    tileSprite.GetComponent<Tile>().GetX(),
                    tileSprite.GetComponent<Tile>().GetY());

                tileSprite.GetComponent<Tile>().SetBouns(0, string.Empty);
            }
        }
    }

    /* Called from FOR INSIDE OF ADD2SELECTION
     * We also need to check if there are some diagonals to drawn and check limits of grid  array of positions
     */
    public void CreateConnection()
    {
        // A connector joins the last two picks, so nothing is drawn until there are two.
        if (selection.Count <= 1) //If only have one
            return;

        //last item from selected list
        int currentPosition = selection[selection.Count - 1];
        //penult item from selected list
        int lastPosition = selection[selection.Count - 2];

        int diff = currentPosition - lastPosition;
        print(diff);
        GameObject connection;

        // Each branch matches one exact ordered pair of positions, and a pair and its reverse
        // place their connector at the same point. Pairs not listed here, such as a repeated
        // position, create no connector.
        if ((currentPosition == 1 && lastPosition == 0))
        {
            // Row 1, horizontal: going from 0 to 1, the connector sits 80 units left of tile 1.
            // The reverse case below puts it 80 right of tile 0, which is the same spot if the
            // tiles are 160 apart.
            float xPos = grid[currentPosition].transform.position.x - 80;
            connection = Instantiate(connectionPref,
                new Vector3(xPos, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 2 && lastPosition == 3)
        {
            // Row 2, horizontal: going from 3 to 2, the connector sits 80 right of tile 2; the
            // case from 2 to 3 puts it 80 left of tile 3.
            float xPos = grid[currentPosition].transform.position.x + 80;
            connection = Instantiate(connectionPref,
                new Vector3(xPos, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 0 && lastPosition == 1)
        {
            float xPos = grid[currentPosition].transform.position.x + 80;
            connection = Instantiate(connectionPref,
                new Vector3(xPos, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 3 && lastPosition == 2)
        {
            float xPos = grid[currentPosition].transform.position.x - 80;
            connection = Instantiate(connectionPref,
                new Vector3(xPos, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 1 && lastPosition == 2)
        {
            print(" This diagonal 2");
            // The diagonal between position 2 (row 2, column 1) and position 1 (row 1, column 2)
            // uses connectionPref3, placed 80 right and 80 down from tile 2 in either direction.
            float xPos = grid[lastPosition].transform.position.x + 80;
            float yPos = grid[lastPosition].transform.position.y - 80;
            connection = Instantiate(connectionPref3,
                new Vector3(xPos, yPos, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 2 && lastPosition == 1)
        {
            print(" This diagonal 2");
            float xPos = grid[currentPosition].transform.position.x + 80;
            float yPos = grid[currentPosition].transform.position.y - 80;
            connection = Instantiate(connectionPref3,
                new Vector3(xPos, yPos, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 0 && lastPosition == 3)
        {
            print(" This diagonal 1");
            // The diagonal between positions 0 and 3 uses connectionPref2, placed 80 up-right of
            // tile 0 or 80 down-left of tile 3.
            float xPos = grid[currentPosition].transform.position.x + 80;
            float yPos = grid[currentPosition].transform.position.y + 80;
            connection = Instantiate(connectionPref2,
                new Vector3(xPos, yPos, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 3 && lastPosition == 0)
        {
            print(" This diagonal 1");
            float xPos = grid[currentPosition].transform.position.x - 80;
            float yPos = grid[currentPosition].transform.position.y - 80;
            connection = Instantiate(connectionPref2,
                new Vector3(xPos, yPos, grid[currentPosition].transform.position.z),
                Quaternion.identity) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 0 && lastPosition == 2)
        {
            // Vertical links reuse connectionPref rotated 90 degrees about z. x is the shared
            // column, and y is 80 below the row-2 tile or 80 above the row-1 tile.
            float yPos = grid[lastPosition].transform.position.y - 80;
            connection = Instantiate(connectionPref,
                new Vector3(grid[currentPosition].transform.position.x, yPos, grid[currentPosition].transform.position.z),
                Quaternion.Euler(0, 0, 90.0f)) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 2 && lastPosition == 0)
        {
            float yPos = grid[lastPosition].transform.position.y + 80;
            connection = Instantiate(connectionPref,
                new Vector3(grid[currentPosition].transform.position.x, yPos, grid[currentPosition].transform.position.z),
                Quaternion.Euler(0, 0, 90)) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 1 && lastPosition == 3)
        {
            float yPos = grid[lastPosition].transform.position.y - 80;
            connection = Instantiate(connectionPref,
                new Vector3(grid[currentPosition].transform.position.x, yPos, grid[currentPosition].transform.position.z),
                Quaternion.Euler(0, 0, 90.0f)) as GameObject;
            connectionsList.Add(connection);
        }
        else if (currentPosition == 3 && lastPosition == 1)
        {
            float yPos = grid[lastPosition].transform.position.y + 80;
            connection = Instantiate(connectionPref,
                new Vector3(grid[currentPosition].transform.position.x, yPos, grid[currentPosition].transform.position.z),
                Quaternion.Euler(0, 0, 90.0f)) as GameObject;
            connectionsList.Add(connection);
        }
    }

    /// <summary>
    /// Same tag search as RemoveOrDeselectTiles; selection and connectionsList are left as they
    /// are.
    /// </summary>
    public void DestoyAllConnection()
    {
        //Destroy every connection from the array 

        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if (connections.Length > 0)
            foreach (GameObject connection in connections)
                Destroy(connection);
    }

    //Called when the player select two tiles and go back, it will remove the last interation
    public void RemovibleFromIfPossibleSelection(int gridPos)
    {
        //ELIMINAR L'ULTIM ITEM SELECCIONAT, TECLEJAT DE POSSIBILITAT 
        //then remove the las target, the one
        //that we selected
        if (connectionsList.Count > 0)
        {
            // Destroys the newest connector, the one joining the two picks being undone.
            GameObject conneection = connectionsList[connectionsList.Count - 1];
            connectionsList.Remove(conneection);
            Destroy(conneection);
        }
        print("selection 1 :" + selection.Count);
        // Needs at least two picks: both indices are read before RemoveAt, and selection[Count -
        // 2] throws with fewer. CanRemoveLastTileSelection checks the same condition.
        int index = selection.Count - 1;
        int currentSelect = selection[selection.Count - 1];
        int lastPositionSelected = selection[selection.Count - 2];
        selection.RemoveAt(index);
        print("selection 1 :" + selection.Count);

        //Then remove the actual target, the one
        //that we need to go back, "Expulsar al anterior"
        Points_tutorial.DowngradeCurrentCounterSelectedTile();

        //Remove the last value for the result
        Points_tutorial.DrowngradeCurrentCalculator(grid[currentSelect].GetComponent<Tile>().GetValue());

        // The counter text then shows the value of the tile that is now last in the chain. For
        // example, undoing 0 then 1 on this board shows 5.
        FindObjectOfType<Points_tutorial>().SetCurrentCounterText(grid[lastPositionSelected].GetComponent<Tile>().GetValue());
        // The flag is cleared before the sprite refresh, because ChangeSprite reads it.
        grid[currentSelect].GetComponent<Tile>().SetSelected(false);

        //And finally remove sprite the current selected one
        grid[currentSelect].GetComponent<SpriteRenderer>().sprite =
                    GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(
                        grid[currentSelect].GetComponent<Tile>().GetValue(),
                        grid[currentSelect].GetComponent<Tile>().GetIsSelected()
                    );
    }

    /// <summary>
    /// True when gridPos is the second-to-last pick, which means the finger moved back onto the
    /// previous tile. Example: selection {0, 3, 1}: gridPos 3 gives true and gridPos 0 gives false.
    /// A chain with one pick always gives false.
    /// </summary>
    public bool CanRemoveLastTileSelection(int gridPos)
    {
        bool canRemove = false;
        if (selection.Count > 1 && selection.Contains(gridPos) && selection[selection.Count - 2] == gridPos)
        {
            canRemove = true;
        }
        return canRemove;
    }
}
