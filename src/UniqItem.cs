/// <summary>
/// A rare item buried on a map; the player keeps it once dug up.
/// </summary>
public class UniqItem : UndergroundItem
{
    public ITEM_ID itemID = ITEM_ID.S_NONE;

    public void SetupItem(int index, ITEM_ID iID)
    {
        itemIndex = index;
        itemID = iID;
    }
}
