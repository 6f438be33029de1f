/*
 * Builds the level HUD in SetupPanels. It instantiates seven panel prefabs as children of this
 * transform and gives each a fixed name, so they don't keep Unity's default "(Clone)" names. The
 * character panel and the block panel start inactive, and the rest start visible.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

public class LevelCanvasManager : MonoBehaviour
{
	
	[SerializeField] GameObject prefPanelBlockUI;
	[SerializeField] GameObject prefPanelLevelOut;
	[SerializeField] GameObject prefPanelChar;
	[SerializeField] GameObject prefPanelUpLeft;
	[SerializeField] GameObject prefPanelUpCentr;
	[SerializeField] GameObject prefPanelUpRight;
	[SerializeField] GameObject prefPanelKeys;

	//—————————————————————————————————————————————————————————————————————
	//
	// METODS
	//
	//—————————————————————————————————————————————————————————————————————

	public void SetupPanels ()
	{
		// Life Panel Special for Level
		GameObject panelLeft = UnityEngine.Object.Instantiate (prefPanelUpLeft, transform);
		panelLeft.name = "PanelLeft";

		// Target Panel Special for Level
		GameObject panelCentr = UnityEngine.Object.Instantiate (prefPanelUpCentr, transform);
		panelCentr.name = "PanelCentr";

		// Scanner Panel Special for Level
		GameObject panelRight = UnityEngine.Object.Instantiate (prefPanelUpRight, transform);
		panelRight.name = "PanelRigth";

		// UI For Keys
		GameObject panelB = UnityEngine.Object.Instantiate (prefPanelKeys, transform);
		panelB.name = "PanelInputUI";

		// PANEL CHARACTER prefPanelChar
		GameObject panelCH = UnityEngine.Object.Instantiate(prefPanelChar,transform);
		panelCH.name = "PanelChar";
		// The character panel exists from the start but stays hidden until other code activates
		// it.
		panelCH.SetActive (false);

		// PANEL LEVEL OUT prefPanelLevelOut
		GameObject panelOUT = UnityEngine.Object.Instantiate(prefPanelLevelOut,transform);
		panelOUT.name = "PanelLevelOut";

		// Panel Block
		GameObject panelBlock = UnityEngine.Object.Instantiate(prefPanelBlockUI,transform);
		panelBlock.name = "PanelBlockUserUI";
		panelBlock.SetActive (false);
	}
}
