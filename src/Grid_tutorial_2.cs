/*
 * Builds a fixed 4x4 tutorial board whose tile values come from GRID_VALUES_ARRAY, and keeps the
 * player's chain of linked tiles in static lists that other scripts share. Start sets up the
 * tables before DrawGrid lays out the sixteen tiles row by row. Picks must follow the
 * eight-direction neighbour table in vincles. CreateConnection turns the index difference of the
 * last two picks into a placed connector, and RemovibleFromIfPossibleSelection undoes the newest
 * pick and updates Points_tutorial2. RemoveOrDeselectTiles ends a chain; a counter of 2 fades out
 * and loads 05_tutorial after timeChangeScene seconds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid_tutorial_2 : MonoBehaviour
{
    public Text t;

    public float timeChangeScene; //time to wait until scene is changed in Level Finish

    /// <summary>
    /// bottomColliderBoard, leftColliderBoard and tileColliderRadius are read only in Start to
    /// build the four-entry position arrays.
    /// </summary>
    public float bottomColliderBoard;
    public float leftColliderBoard;
    public float tileColliderRadius;

    /// <summary>
    /// connectionPref is the straight connector (rotated 90 degrees for vertical links).
    /// connectionPref2 covers the lower-left to upper-right diagonal, and connectionPref3 covers
    /// the upper-left to lower-right diagonal.
    /// </summary>
    public GameObject connectionPref;
    public GameObject connectionPref2;
    public GameObject connectionPref3;

    public GameObject tile;

    public GameObject levelManager; //LevelManager Object

    /// <summary>
    /// Grid positions picked so far, oldest first; the last entry is the tile the next pick must
    /// touch. Start replaces it on each scene load.
    /// </summary>
    public static List<int> selection;
    /// <summary>
    /// Connectors in creation order; the last one belongs to the newest pair of picks.
    /// </summary>
    public static List<GameObject> connectionsList;
    /// <summary>
    /// Tiles indexed by position row index * 4 + column index, so positions 0 to 3 form row 1 and
    /// 12 to 15 form row 4.
    /// </summary>
    public static List<GameObject> grid;
    /// <summary>
    /// Handed out by GetTrack; DrawGrid here does not read it.
    /// </summary>
    public static List<int> TRACK_POSITION;
    public static List<int[]> vincles;

    public static int[] VALUES_BONUS_ARRAY;
    public static int[] VALUES_ARRAY;
    /// <summary>
    /// Read by DrawGrid in position order, so entry p is the value of tile p, and the first four
    /// entries form row 1.
    /// </summary>
    public static int[] GRID_VALUES_ARRAY;
    /// <summary>
    /// Entries are indexed by column or row minus 1 and are rebuilt in Start.
    /// </summary>
    public static float[] X_RANGE_ARRAY;
    public static float[] Y_RANGE_ARRAY;

    static Grid_tutorial_2()
    {
        // vincles[p] lists every position touching p horizontally, vertically or diagonally, so
        // corners have 3 entries, edges 5 and inner tiles 8. For example, vincles[5] = {0, 1, 2,
        // 4, 6, 8, 9, 10}.
        List<int[]> vinclesList = new List<int[]>();
        vinclesList.Add(new int[] { 4, 5, 1 });
        vinclesList.Add(new int[] { 0, 4, 5, 6, 2 });
        vinclesList.Add(new int[] { 1, 3, 5, 6, 7 });
        vinclesList.Add(new int[] { 2, 6, 7 });
        vinclesList.Add(new int[] { 0, 1, 5, 8, 9 });
        vinclesList.Add(new int[] { 0, 1, 2, 4, 6, 8, 9, 10 });
        vinclesList.Add(new int[] { 1, 2, 3, 5, 7, 9, 10, 11 });
        vinclesList.Add(new int[] { 3, 2, 6, 10, 11 });
        vinclesList.Add(new int[] { 4, 5, 9, 12, 13 });
        vinclesList.Add(new int[] { 4, 5, 6, 8, 10, 12, 13, 14 });
        vinclesList.Add(new int[] { 5, 6, 7, 9, 11, 13, 14, 15 });
        vinclesList.Add(new int[] { 7, 6, 10, 14, 15 });
        vinclesList.Add(new int[] { 8, 9, 13 });
        vinclesList.Add(new int[] { 8, 9, 10, 12, 14 });
        vinclesList.Add(new int[] { 13, 9, 10, 11, 15 });
        vinclesList.Add(new int[] { 10, 11, 14 });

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

        t.text = StringsHandler.tutorial_04_message1_list[LanguagesDetector.languageToUse];


        // GameStatus flags are reached through the type and outlive scene loads, so the pause flag
        // is cleared here.
        GameStatus.isTutorial = true;
        GameStatus.isPause = false;

        //ARRAY BONUS VALUES
        VALUES_BONUS_ARRAY = new int[] { 2, 5, 10, 20, 30 };


        //ARRAY POSSIBLE VALUES
        VALUES_ARRAY = new int[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

        //ARRAY GRID VALUES
        GRID_VALUES_ARRAY = new int[] { -4, 5, 1, 5,
                                        6,  3,-2,-2,
                                        -3, 1, -5, 8,
                                        1, 5, 4, 1 };

        //ARRAY X AND Y MAX RANGE
        X_RANGE_ARRAY = new float[] { leftColliderBoard, leftColliderBoard + (tileColliderRadius), leftColliderBoard + (tileColliderRadius * 2), leftColliderBoard + (tileColliderRadius * 3) };
        // Column or row 1 sits at the board edge value itself and each further one adds
        // tileColliderRadius. For example, bottom 0 and radius 160 give rows at 0, 160, 320 and
        // 480.
        Y_RANGE_ARRAY = new float[] { bottomColliderBoard, bottomColliderBoard + (tileColliderRadius), bottomColliderBoard + (tileColliderRadius * 2), bottomColliderBoard + (tileColliderRadius * 3) };

        // grid must start empty, because DrawGrid uses grid.Count as the next position.
        grid = new List<GameObject>();

        TRACK_POSITION = new List<int> { 5, 6, 9 };

        //Each tutorial is different

        selection = new List<int>();
        // selection and connectionsList are replaced before DrawGrid, which drops any state from
        // an earlier visit of the scene.
        connectionsList = new List<GameObject>();

        // initialize game
        DrawGrid();
    }

    // Called from "Selector Script"
    public List<GameObject> GetGrid()
    {
        return grid;
    }

    // Called from "Selector Script"
    public List<int> GetTrack()
    {
        return TRACK_POSITION;
    }

    /// <summary>
    /// Returns true only when GridIndexActualFingerTile neighbours the last selected tile in
    /// vincles and is not in selectedPositionList; it changes no state. Example: last 5, selected
    /// {0, 5}: the remaining neighbours are {1, 2, 4, 6, 8, 9, 10}, so finger 10 gives true and
    /// finger 3 gives false.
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
        if (isPositive)
        {
            // Random.Range with ints leaves out the upper bound: this branch draws values 1 to 9,
            // and the other branch draws -3 to -1.
            return VALUES_ARRAY[UnityEngine.Random.Range(3, VALUES_ARRAY.Length)];
        }

        return VALUES_ARRAY[UnityEngine.Random.Range(0, 3)];
    }

    //Called from ChangeAndMove
    public static void RemoveOrDeselectTiles(int counter)
    {
        // Clears the shared chain and destroys every object tagged Connection; connectionsList
        // itself is not cleared.
        selection.Clear();
        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if (connections.Length > 0)
            foreach (GameObject connection in connections)
                Destroy(connection);

        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
        bool isTargetReached = false;

        // Here only a counter of 2 leads to the fade and scene change at the end.
        if (counter == 2)
            isTargetReached = true;
        else
            isTargetReached = false;

        // With counter 2 and more than one tile counted, the tiles play out_trigger. Otherwise the
        // reset branch runs, and with counter 2 the scene still changes below.
        if (counter == 2 && Points_tutorial2.currentCounterSelectedTile > 1)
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
            // Reset branch: clears Points_tutorial2's counter and calculator, unselects selected
            // tiles and shows 0.
            Points_tutorial2.ResetCurrentCounterSelectedTile();
            foreach (GameObject tile in tiles)
            {
                if (tile.GetComponent<Tile>().GetIsSelected())
                    tile.GetComponent<Tile>().DeselectTile();
            }
            Points_tutorial2.ResetCurrentCounterSelectedTile();
            Points_tutorial2.ResetCurrentCalculator();
            FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(0);
        }

        if (isTargetReached)
        {
            GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
            // The static method reaches the instance through the scene object named Grid, which
            // must carry Grid_tutorial_2.
            GameObject grid = GameObject.Find("Grid");
            grid.GetComponent<Grid_tutorial_2>().ChangeSceneWithDelay();
        }
    }

    //Called from RemoveOrDeselectTiles
    public void ChangeSceneWithDelay()
    {
        // Invoke finds ChangeScene by its name string, so renaming that method quietly stops the
        // scene change.
        Invoke("ChangeScene", timeChangeScene);
    }

    //Called from ChangeSceneWithDelay
    public void ChangeScene()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel("05_tutorial");
    }

    //Called only when we create the Grid to set the Tile columns
    public float SetTile_X(int column)
    {
        // Column 1 maps to leftColliderBoard itself and column 4 to leftColliderBoard + 3 *
        // tileColliderRadius; values outside 1 to 4 throw.
        return X_RANGE_ARRAY[column - 1];
    }

    //Called only when we create the Grid to set the Tile rows
    public float SetTile_Y(int row)
    {
        return Y_RANGE_ARRAY[row - 1];
    }

    /// <summary>
    /// Appends gridPos and returns true for the first pick, or when gridPos is unselected and
    /// listed in vincles of the last pick. Example: selection {5} and gridPos 7: vincles[5] has no
    /// 7, so the result is false and selection is unchanged. gridPos 6 would be added.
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

    /// <summary>
    /// Returns the shared static list itself, not a copy.
    /// </summary>
    public List<int> GetSelection()
    {
        return selection;
    }

    public void ClearSelection()
    {
        selection.Clear();
    }

    //Called from Start
    void DrawGrid()
    {
        // Goes up once per tile together with grid.Count, so it always equals gridPos. For
        // example, position 5 (row 2, column 2) gets value 3.
        int gridValuesIndex = 0;
        //From 0-3
        for (int i = 0; i < 4; i++)
        {
            //From 0-3
            for (int j = 0; j < 4; j++)
            {
                //Create and Aple the instance of prefab
                //GameObject of the tile
                GameObject tileSprite = Instantiate(tile, transform.position, Quaternion.identity) as GameObject;

                // Read before grid.Add, giving position i * 4 + j, the numbering that vincles and
                // the diff cases in CreateConnection assume.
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
                // SetColumn must come first.
                tileSprite.GetComponent<Tile>().SetY(SetTile_Y(tileSprite.GetComponent<Tile>().GetRow()));

                //Set the Value that we want
                tileSprite.GetComponent<Tile>().SetValue(GRID_VALUES_ARRAY[gridValuesIndex]);

                // Set before the sprite lookup, because ChangeSprite takes the value and this
                // selected flag.
                tileSprite.GetComponent<Tile>().SetSelected(false); //Not Selected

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
                gridValuesIndex++;
            }
        }
    }

    /* Called from FOR INSIDE OF ADD2SELECTION
     * We also need to check if there are some diagonals to drawn and check limits of grid  array of positions
     */
    public void CreateConnection()
    {
        // A connector needs two picks, so a chain of one draws nothing.
        if (selection.Count <= 1) //If only have one
            return;

        //last item from selected list
        int currentPosition = selection[selection.Count - 1];
        //penult item from selected list
        int lastPosition = selection[selection.Count - 2];

        int diff = currentPosition - lastPosition;
        GameObject connection;

        // With four columns, a step between vincles neighbours gives diff ±1 when horizontal, ±4
        // when vertical, and ±3 or ±5 when diagonal. Positions 3 and 4 also differ by 1 but are
        // not neighbours in vincles. Any other diff creates no connector.
        switch (diff)
        {
            // Moved one column left (for example 6 to 5), so the connector sits 80 right of the
            // new tile.
            case -1:
                float xPos = grid[currentPosition].transform.position.x + 80;
                connection = Instantiate(connectionPref,
                    new Vector3(xPos, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z),
                    Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // Moved one column right (for example 5 to 6), so the connector sits 80 left of the
            // new tile.
            case 1:
                float xPos2 = grid[currentPosition].transform.position.x - 80;
                connection = Instantiate(connectionPref,
                    new Vector3(xPos2, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z),
                    Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // Moved one row down (for example 9 to 5), so the connector, rotated 90 degrees, sits
            // 80 above the new tile.
            case -4:
                float yPos = grid[currentPosition].transform.position.y + 80;
                connection = Instantiate(connectionPref,
                    new Vector3(grid[currentPosition].transform.position.x, yPos, grid[currentPosition].transform.position.z),
                    Quaternion.Euler(0, 0, 90)) as GameObject;
                connectionsList.Add(connection);
                break;
            // Moved one row up (for example 5 to 9), so the connector sits 80 below the new tile.
            case 4:
                float yPos2 = grid[currentPosition].transform.position.y - 80;
                connection = Instantiate(connectionPref,
                    new Vector3(grid[currentPosition].transform.position.x, yPos2, grid[currentPosition].transform.position.z),
                    Quaternion.Euler(0, 0, 90)) as GameObject;
                connectionsList.Add(connection);
                break;
            // current = last - 3 means one row down and one column right (for example 6 to 3).
            // connectionPref3 is placed 80 right and 80 down of the earlier tile.
            case -3:
                print(" This diagonal 1");
                float xPos1 = grid[lastPosition].transform.position.x + 80;
                float yPos1 = grid[lastPosition].transform.position.y - 80;
                connection = Instantiate(connectionPref3,
                    new Vector3(xPos1, yPos1, grid[currentPosition].transform.position.z),
                    Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // One row up and one column left (for example 3 to 6). connectionPref3 is placed 80
            // right and 80 down of the new tile, the same spot as the reverse step.
            case 3:
                print(" This diagonal 2");
                float xPos4 = grid[currentPosition].transform.position.x + 80;
                float yPos4 = grid[currentPosition].transform.position.y - 80;
                connection = Instantiate(connectionPref3,
                    new Vector3(xPos4, yPos4, grid[currentPosition].transform.position.z),
                    Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // One row down and one column left (for example 10 to 5). connectionPref2 is placed 80
            // up and right of the new tile.
            case -5:
                float xPos3 = grid[currentPosition].transform.position.x + 80;
                float yPos3 = grid[currentPosition].transform.position.y + 80;
                connection = Instantiate(connectionPref2,
                    new Vector3(xPos3, yPos3, grid[currentPosition].transform.position.z),
                    Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            // One row up and one column right (for example 5 to 10). connectionPref2 is placed 80
            // down and left of the new tile, matching the reverse step.
            case 5://DIAGONAL 2
                float xPos5 = grid[currentPosition].transform.position.x - 80;
                float yPos5 = grid[currentPosition].transform.position.y - 80;
                connection = Instantiate(connectionPref2,
                    new Vector3(xPos5, yPos5, grid[currentPosition].transform.position.z),
                    Quaternion.identity) as GameObject;
                connectionsList.Add(connection);
                break;
            default:
                break;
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
        // Both indices are read before RemoveAt; with fewer than two picks, selection[Count - 2]
        // throws, which is the case CanRemoveLastTileSelection rules out.
        int index = selection.Count - 1;
        int currentSelect = selection[selection.Count - 1];
        int lastPositionSelected = selection[selection.Count - 2];
        selection.RemoveAt(index);
        print("selection 1 :" + selection.Count);

        //Then remove the actual target, the one
        //that we need to go back, "Expulsar al anterior"
        Points_tutorial2.DowngradeCurrentCounterSelectedTile();

        //Remove the last value for the result
        Points_tutorial2.DrowngradeCurrentCalculator(grid[currentSelect].GetComponent<Tile>().GetValue());

        // The counter text then shows the value of the tile now last in the chain. For example,
        // undoing 5 then 6 shows 3.
        FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(grid[lastPositionSelected].GetComponent<Tile>().GetValue());
        // Cleared before the sprite refresh, because ChangeSprite reads the selected flag.
        grid[currentSelect].GetComponent<Tile>().SetSelected(false);

        //And finally remove sprite the current selected one
        grid[currentSelect].GetComponent<SpriteRenderer>().sprite =
                    GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(
                        grid[currentSelect].GetComponent<Tile>().GetValue(),
                        grid[currentSelect].GetComponent<Tile>().GetIsSelected()
                    );
    }

    /// <summary>
    /// True when gridPos is the second-to-last pick, meaning the finger moved back onto the
    /// previous tile. Example: selection {5, 6, 10}: gridPos 6 gives true and gridPos 5 gives
    /// false.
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
