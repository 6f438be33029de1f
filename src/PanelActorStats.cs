/*
 * Fills a fixed grid of icon and text slots with the actor's stats. The first five slots hold the
 * extra skills and the next seven each pair one attack type's power with the matching defence
 * value. Callers gather the three stat dictionaries and pass them to Setup. Icons are loaded by
 * name through the SaveSkills lookup tables.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class PanelActorStats : MonoBehaviour
{
    [SerializeField] private List<Image> statIcons ;
    [SerializeField] private List<Text> statValues;

    /// <summary>
    /// The order of this list fixes which of the first five slots (0–4) each extra skill fills.
    /// </summary>
    List<EXTSKILL_T> listExt = new List<EXTSKILL_T>
     {EXTSKILL_T.EXT_HEAL, EXTSKILL_T.EXT_ENERGY, EXTSKILL_T.EXT_SPEED, EXTSKILL_T.EXT_LUCKY, EXTSKILL_T.EXT_SDIST};
    /// <summary>
    /// Each pair lets one slot show an attack type next to its defence counterpart. Slots 5 onward
    /// follow the order in which this dictionary enumerates.
    /// </summary>
    Dictionary<ATTACK_T , DEFEND_T > attToDefType = new Dictionary<ATTACK_T , DEFEND_T >
     { { ATTACK_T.ATT_PHIS, DEFEND_T.DEF_PHIS } ,
       { ATTACK_T.ATT_WEAPON, DEFEND_T.DEF_WEAPON },
       { ATTACK_T.ATT_MYST, DEFEND_T.DEF_MYST },
       { ATTACK_T.ATT_FIRE, DEFEND_T.DEF_FIRE },
       { ATTACK_T.ATT_COLD, DEFEND_T.DEF_COLD },
       { ATTACK_T.ATT_POISON, DEFEND_T.DEF_POISON },
       { ATTACK_T.ATT_RAD, DEFEND_T.DEF_RAD }};
    /// <summary>
    /// statIcons and statValues each need at least twelve entries (five extra skills plus seven
    /// attack pairs), because indIter walks through them with no bound check.
    /// </summary>
    public void Setup(ref Dictionary<EXTSKILL_T, ExtSkillData> extSkills,  ref Dictionary<ATTACK_T, AttackData> attSkills, ref Dictionary<DEFEND_T, DefendData> defSkills)
    {
        int indIter = 0;
        ExtSkillData ext = new ExtSkillData(); ;
        AttackData aData = new AttackData(); ;
        DefendData dData= new DefendData(); ;
        foreach (var valueEN in listExt)
        {
            // A skill missing from the dictionary is shown as 0.
            if (!extSkills.TryGetValue(valueEN, out ext))
            {
                ext.mVal = 0;
            }
            // The value is scaled by 100 but not cut to an int, so a value of 0.25 shows as "25".
            statValues[indIter].text = (ext.mVal*100).ToString();
            statIcons[indIter].sprite = Resources.Load<Sprite>("StatIcons/" + SaveSkills.extSkToIconName[valueEN]);
            indIter = indIter + 1;
        }


        foreach (var valueAtt in attToDefType)
        {
            if (!attSkills.TryGetValue(valueAtt.Key, out aData))
            {
                aData.aPower = 0;
            }
            if (!defSkills.TryGetValue(valueAtt.Value, out dData))
            {
                dData.dVal = 0;
            }
            // The slot shows "attack : [defence]", each scaled by 100 and cut to an int. For
            // example, aPower 0.257 and dVal 0.5 give "25 : [50]".
            statValues[indIter].text = ((int)(aData.aPower*100)).ToString() + " : [" + ((int)(dData.dVal*100)).ToString() + "]";
            statIcons[indIter].sprite = Resources.Load<Sprite>("StatIcons/" + SaveSkills.attSkToIconName[valueAtt.Key]);
            indIter = indIter + 1;
        }
       

    }
    
   
}
