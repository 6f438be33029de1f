/*
 * Lists one item's stats in a fixed set of icon and text slots, or hides them all. Setup looks the
 * item up in FabricItems and writes its extra skills, attack powers and bracketed defence values
 * into consecutive slots. It then hides every slot it did not fill, so nothing from an earlier
 * item stays visible.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class PanelItemStats : MonoBehaviour
{
    [SerializeField] private List<Image> statIcons ;
    [SerializeField] private List<Text> statValues;
    /// <summary>
    /// If isClear is true, or the item id has no entry, indIter stays at 0 and the closing loop
    /// hides every slot. The item's three skill lists together must fit within statIcons and
    /// statValues.
    /// </summary>
    public void Setup(ITEM_ID iID, bool isClear = false)
    {
        ItemModel iItem= new ItemModel();
        int indIter = 0;
        if (!isClear && FabricItems.itemInfoFromKey.TryGetValue(iID, out iItem))
        {
            foreach (var ext in iItem.iExtSkills)
            {
                statValues[indIter].text = (ext.mVal*100).ToString();
                statIcons[indIter].sprite = Resources.Load<Sprite>("StatIcons/" + SaveSkills.extSkToIconName[ext.mType]);
                statIcons[indIter].enabled = true;
                statValues[indIter].enabled = true;
                indIter = indIter + 1;
            }
            foreach (var aData in iItem.iAttSkills)
            {
            
                statValues[indIter].text = (aData.aPower*100).ToString();
                statIcons[indIter].sprite = Resources.Load<Sprite>("StatIcons/" + SaveSkills.attSkToIconName[aData.aType]);
                statIcons[indIter].enabled = true;
                statValues[indIter].enabled = true;
                indIter = indIter + 1;
            }
            foreach (var dData in iItem.iDefSkills)
            {
                // Defence values are bracketed, as on the actor panel. For example, dVal 0.5 shows
                // "[50]".
                statValues[indIter].text = "[" + (dData.dVal*100).ToString() + "]";
                statIcons[indIter].sprite = Resources.Load<Sprite>("StatIcons/" + SaveSkills.defSkToIconName[dData.dType]);
                statIcons[indIter].enabled = true;
                statValues[indIter].enabled = true;
                indIter = indIter + 1;
            }
        
        }
        // This starts at the first unused slot, so slots left over from a longer previous item are
        // disabled.
        for (int i = indIter; i< statIcons.Count; i++)
        {
            statIcons[i].enabled = false;
            statValues[i].enabled =false;
        }

    }
    
   
}
