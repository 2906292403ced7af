using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public class TouchHandler2 : MonoBehaviour {

	public int pos;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		if (GameStatus.isPause || GameStatus.isAnimationHand)
			return;

		int touchCount =		Input.touchCount;

		if (touchCount > 0) {

			Touch t = 											Input.GetTouch(0);

			TouchPhase currPhase = t.phase;

			RaycastHit2D hit;

			GameObject[] ourGameObjectArray = 					GameObject.FindGameObjectsWithTag("Tile");

			pos =												0;

			switch (currPhase) {

			case TouchPhase.Began:	// When player begin the touch
				
				hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);

				if (hit.collider != null && hit.collider.gameObject != null && ourGameObjectArray.Contains<GameObject> (hit.collider.gameObject)) {

					hit.collider.gameObject.GetComponent<Tile> ().SelectTile ();
					pos = hit.collider.gameObject.GetComponent<Tile> ().GetGridPos ();

				}

				break;

			case TouchPhase.Moved:	// When player move the finger on the screen

				hit =					Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);

				if (hit.collider != null && hit.collider.gameObject != null && ourGameObjectArray.Contains<GameObject>(hit.collider.gameObject)) {

					hit.collider.gameObject.GetComponent<Tile> ().SelectTile ();
					pos =hit.collider.gameObject.GetComponent<Tile> ().GetGridPos ();

				}

				break;

			case TouchPhase.Stationary:	// After the swipe, when the user stop moving the finger it's called
				break;

			case TouchPhase.Ended:	// When player take off the finger

				if(GameStatus.isTutorial){
					if (GameStatus.target == 1) {

						Grid_tutorial.RemoveOrDeselectTiles (Points_tutorial.currentCalculator);


					} else if (GameStatus.target == 2) {
						Grid_tutorial_2.RemoveOrDeselectTiles (Points_tutorial2.currentCalculator);

					}else if (GameStatus.target == 3) {
						Grid_tutorial_3.RemoveOrDeselectTiles (Points_tutorial3.currentCalculator);

					}
				}else {
					Grid.RemoveOrDeselectTiles(Points.currentCalculator);
				}

				break;

			case TouchPhase.Canceled:	// When the finger go out off the screen
				break;
			}
		}
	}
}
