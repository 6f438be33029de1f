using UnityEngine;

public class BorderExitTrigger : MonoBehaviour
{
	private PlayerOnLevelManager mPlayer;
	// Use this for initialization
	void Start () {
		// A leading slash finds a root object named Player whatever this object's own parent is.
		Transform objForFind = transform.Find ("/Player");

		if (objForFind != null) {
			mPlayer = objForFind.GetComponent<PlayerOnLevelManager> ();
		} else {
			Debug.LogError ("Error Get Player");
		}
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {
		// Only the collider tagged PlayerRoot opens the exit window, so other player colliders do
		// not trigger it twice.
		if (other.tag == "PlayerRoot" && mPlayer != null) {
			mPlayer.OnShowExitWindow ();
		}
	}
}
