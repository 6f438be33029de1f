/*
 * Serializable value holding a bonus's id, cost, name and memo keys and picture, all set by one
 * constructor.
 */
using UnityEngine;
using System;


[System.Serializable]
public struct BonusModel
{
    public BONUS_ID bID;
    public int bCost;
    public string bNameKey;
    public string bMemoKey;
    public string bPic;
    public BonusModel(BONUS_ID b_id, int c, string name, string memo, string pic)
    {
        bID = b_id;
        bCost = c;
        bNameKey = name;
        bMemoKey = memo;
        bPic = pic;
    }
}
