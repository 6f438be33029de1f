/// <summary>
/// A buried bonus of the map's grid (or, on amber, a mine).
/// </summary>
public class BonusItem : UndergroundItem
{
    public BONUS_ID bonusID = BONUS_ID.kNONE;

    public void SetupItem(int index, BONUS_ID bID)
    {
        itemIndex = index;
        bonusID = bID;
    }
}
