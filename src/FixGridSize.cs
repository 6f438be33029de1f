/*
 * Sizes grid cells once at start as squares that fit col by row cells inside this RectTransform,
 * and copies that size to the other grids.
 */
using UnityEngine;
using UnityEngine.UI;

public class FixGridSize : MonoBehaviour
{
	[SerializeField]
	private GridLayoutGroup[] otherGrids ;
	public int row = 4;
	public int col = 5;

	// Use this for initialization
	void Start () {
		GridLayoutGroup myGrid = this.GetComponent<GridLayoutGroup>();
		// Example: width 500, col 5, spacing.x 10 gives 90; height 300, row 4, spacing.y 10 gives
		// 65; the smaller, 65, is used.
		float cSize = Mathf.Min((this.gameObject.GetComponent<RectTransform>().rect.width / col) - myGrid.spacing.x ,
		              (this.gameObject.GetComponent<RectTransform>().rect.height / row)  - myGrid.spacing.y);
		myGrid.cellSize = new Vector2(cSize, cSize);

		foreach (var grid in otherGrids) {
			grid.cellSize = new Vector2(cSize, cSize);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
