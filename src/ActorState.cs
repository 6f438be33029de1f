/*
 * Keeps an actor's combat and movement stats in two layers: base values and base attack and defend
 * tables set by fillStats, and current values that RecalcActorStats rebuilds from them, either
 * from the base tables alone or with bonuses from items in the player's body inventory slots.
 * Health, energy and temperature are live values changed by UpdateSkillFromList, ChangeEnergyTick
 * and Demage, and Demage sets the dead flag once health reaches zero. The speed getters scale
 * speed down as energy drops. Clone reads another actor's current stats through GetAllStat and
 * feeds them to fillStats as this actor's new base.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActorState
{

	//cache data
	private float deltaEnergy = -0.0015f;
	/// <summary>
	/// Demage looks up each attack's defend type here; the indexer throws KeyNotFoundException for
	/// an attack type not in this map.
	/// </summary>
	Dictionary<ATTACK_T,DEFEND_T> attToDefType = new Dictionary<ATTACK_T, DEFEND_T>(){
		{ ATTACK_T.ATT_PHIS, DEFEND_T.DEF_PHIS},
		{ ATTACK_T.ATT_WEAPON, DEFEND_T.DEF_WEAPON},
		{ ATTACK_T.ATT_MYST, DEFEND_T.DEF_MYST},
		{ ATTACK_T.ATT_FIRE, DEFEND_T.DEF_FIRE},
		{ ATTACK_T.ATT_COLD, DEFEND_T.DEF_COLD},
		{ ATTACK_T.ATT_POISON, DEFEND_T.DEF_POISON},
		{ ATTACK_T.ATT_RAD, DEFEND_T.DEF_RAD}
	};
	
	public struct Curse{
		public int Pioson;
		public int Radiation;
		public int Myst;
		public int Heat;
		public int Cold;
		
		public Curse(int p, int r, int m, int h, int c)
		{
			Pioson = p;
			Radiation = r;
			Myst = m;
			Heat = h;
			Cold = c;
		}
	};
	private ActorState.Curse mCurse;

	//Mutable date state
	private bool  isDead = false;
	//base values
	private float mDefHealth = 1.0f;
	private float mDefEnergy = 1.0f;
	/// <summary>
	/// Reference temperature: ChangeEnergyTick measures drift from it, and fillStats and a reset
	/// RecalcActorStats set mTemp back to it.
	/// </summary>
	private float mDefTemp = 0.36f;
	private float mDefSpeed = 0.02f;
	private float mDefLucky = 0.0f;
	private float mDefSearchDist = 0.0f;
	private float mDefAgrDist = 0.06f;
	private float mDefAttDist = 0.02f;
	private float mDefAttReload = 0.5f;
	/// <summary>
	/// Base tables are kept apart from att and def so RecalcActorStats can rebuild those from fresh
	/// copies and item bonuses never pile up across recalculations.
	/// </summary>
	private Dictionary<ATTACK_T,AttackData> attDef = new Dictionary<ATTACK_T, AttackData>();
	private Dictionary<DEFEND_T,DefendData> defDef = new Dictionary<DEFEND_T, DefendData>();
	//Sum from skills etc
	private Dictionary<ATTACK_T,AttackData> att = new Dictionary<ATTACK_T, AttackData>();
	private Dictionary<DEFEND_T,DefendData> def = new Dictionary<DEFEND_T, DefendData>();
	private float mHealth;
	private float mEnergy;
	private float mTemp;
	/// <summary>
	/// Two speeds exist because a weapon-hand item raises only mSpeedWeap and a detector-hand item
	/// only mSpeedSerch.
	/// </summary>
	private float mSpeedSerch; //force speed, use this if move by searching
	private float mSpeedWeap;//force speed, use this if move by weap
	private float mLucky;
	private float mSearchDist = 0.0f;
	private float mAgrDist = 0.0f; // distence to unit 
	private float mAttDist = 0.0f;
	private float mAttReload = 0.5f;
	//--

	[SerializeField]
	private float respawnTimeout = 1.5f;
	
	[SerializeField]
	private float deadOutTime = 1.0f;
	
	
	/// <summary>
	/// Current health, energy and temperature stay at zero and the tables stay empty until
	/// fillStats or RecalcActorStats(true, ...) fills them.
	/// </summary>
	public ActorState ()
	{
		mAttReload = 0.5f;
	}
	
	public ActorState (List<ExtSkillData> exIn, List<AttackData> attIn, List<DefendData> defIn, float agrDist)
	{
		mAttReload = 0.5f;
		fillStats(exIn,attIn, defIn, agrDist );
	}
	
	/// <summary>
	/// Attack range and reload become the largest aDist and aReload in att; both start at zero, so
	/// an empty att gives range 0 and reload 0, which RecalcActorStats then raises to 0.65.
	/// </summary>
	private void updateAttDefFromSkills()
	{
		mAttDist = 0.0f;
		mAttReload = 0.0f;
		foreach(KeyValuePair<ATTACK_T,AttackData> attP in att)
		{
			if( mAttDist < attP.Value.aDist )
			 mAttDist = attP.Value.aDist;
			if( mAttReload < attP.Value.aReload)
				mAttReload = attP.Value.aReload;
		}
		
	}
	/// <summary>
	/// Adds the ext, attack and defend skills of each equipped body item on top of the base values
	/// the caller just set; unlike updateAttDefFromSkills, range and reload keep their base values
	/// as the starting maximum.
	/// </summary>
	private void updateInventorySkillToState()
	{
		List<INVENTORY_T> inventoryListBody = new List<INVENTORY_T>()
		                                                                              		    	{ INVENTORY_T.INV_BODY_HEAD ,
																										INVENTORY_T.INV_BODY_UP,
																										INVENTORY_T.INV_BODY_DOWN,
																										INVENTORY_T.INV_BODY_FOOT,
																										INVENTORY_T.INV_BODY_HANDWEAP,
																										INVENTORY_T.INV_BODY_HANDDET,
																				INVENTORY_T.INV_BODY_NECK };
		
		PlayerStateManager inventory = GameInstanceManager.giInstance.GetPlayerStateManager();
		
		SaveInvCell itemCell = new SaveInvCell();
		att = new Dictionary<ATTACK_T,AttackData>(attDef);
		def = new Dictionary<DEFEND_T,DefendData>(defDef);
		foreach(INVENTORY_T itInventory in inventoryListBody)
		{
			// Only slots for which GetInventoryCell returns true contribute; itemCell is reused
			// from slot to slot.
			if(inventory.GetInventoryCell( itInventory, 0, -1, ref itemCell ) )
			{
				ItemModel item = FabricItems.itemInfoFromKey[ itemCell.itemType ];
				
				//apply skill ext item to player state
				foreach(ExtSkillData extSkillData in item.iExtSkills )
				{
					if( extSkillData.mType == EXTSKILL_T.EXT_SPEED )
					{

						// A weapon-hand item speeds up only weapon movement, a detector-hand item
						// only searching, and any other slot both.
						if( itInventory == INVENTORY_T.INV_BODY_HANDWEAP  )
							mSpeedWeap += extSkillData.mVal;
						else if( itInventory == INVENTORY_T.INV_BODY_HANDDET )
							mSpeedSerch += extSkillData.mVal;
						else
						{
						mSpeedSerch += extSkillData.mVal;
						mSpeedWeap += extSkillData.mVal;
						}
					}
					else if( extSkillData.mType == EXTSKILL_T.EXT_LUCKY )
					{
						mLucky += extSkillData.mVal;
					}
					else if( extSkillData.mType == EXTSKILL_T.EXT_SDIST )
					{
						mSearchDist += extSkillData.mVal;
					}
					else
					{
						// Other ext skill types, such as heal or energy, are not applied from
						// items and are only logged.
						Debug.LogError(" no det skill type: " + extSkillData.mType);
					}
				}
				
				//apply skill attack item to player state
				foreach(AttackData attData in item.iAttSkills )
				{
					// Only aPower is summed, and the changed val is stored back into att; e.g.
					// base power 0.2 plus item power 0.1 gives 0.3, while range and reload follow
					// the largest values seen.
					AttackData val;
					if(att.TryGetValue(attData.aType,out val))
					{
						val.aPower += attData.aPower;
						if( mAttDist < attData.aDist )
							 mAttDist = attData.aDist;
						if( mAttReload < attData.aReload)
						      mAttReload = attData.aReload;
						
						att[ attData.aType ] = val;
					}
					else
					{	att.Add(attData.aType, attData); 
						if( mAttDist < attData.aDist )
							mAttDist = attData.aDist;
						if( mAttReload < attData.aReload)
							mAttReload = attData.aReload;
					}
				}
				
				
				//apply skill defend item to player state
				foreach(DefendData defData in item.iDefSkills )
				{
					DefendData val;
					if(def.TryGetValue(defData.dType,out val))
					{
						// Defence values of the same type add up; e.g. 0.3 plus 0.4 gives 0.7, so
						// Demage lets through 30% of that attack.
						val.dVal += defData.dVal;
						def[ defData.dType ] = val;
					}
					else
						def.Add(defData.dType, defData); 
					
				}
			}
		}
	}
	/// <summary>
	/// Derived stats are always reset to base and rebuilt; with reset, health, energy and
	/// temperature are also restored to base and the dead flag is cleared.
	/// </summary>
	public void RecalcActorStats( bool reset /*clear player state */ , bool useInventory)
	{
		if( reset )
		{
			mHealth = mDefHealth;
			mEnergy = mDefEnergy;
			mTemp = mDefTemp;
			isDead = false;
		}
		mSpeedWeap  = mDefSpeed;
		mSpeedSerch  = mDefSpeed;
		mLucky = mDefLucky;
		mSearchDist = mDefSearchDist;
		mAgrDist = mDefAgrDist;
		mAttDist = mDefAttDist;
		mAttReload = mDefAttReload;
		att = new Dictionary<ATTACK_T,AttackData>(attDef);
		def = new Dictionary<DEFEND_T,DefendData>(defDef);
		if( useInventory )
			updateInventorySkillToState();
		else
			updateAttDefFromSkills();

		// Reload has a floor of 0.65; e.g. a computed 0.5 becomes 0.65.
		mAttReload = Mathf.Max(mAttReload, 0.65f);
		
		
	}

	public float GetSearchDistance()
	{
		return mSearchDist;
	}
	
	public float GetAgrDistance()
	{
		return mAgrDist;
	}
	
	/// <summary>
	/// Heal and energy add to the current value, capped at the base maximum (health 0.7 plus heal
	/// 0.5 with base 1.0 gives 1.0); fire raises and cold lowers temperature with no bound. Returns
	/// true whether or not the list is null.
	/// </summary>
	public bool UpdateSkillFromList( List<ExtSkillData>  exIn )
	{
		//change data from skill
		if(exIn != null)
		{
			string tstr = string.Empty;
			foreach(ExtSkillData exInData in exIn)
			{
				tstr += "  "+exInData.mType + " : "+ exInData.mVal+" \n";
				switch(exInData.mType)
				{
				case EXTSKILL_T.EXT_HEAL:
				mHealth = Mathf.Min(mHealth + exInData.mVal, mDefHealth);
					break;
				case EXTSKILL_T.EXT_ENERGY:
				mEnergy = Mathf.Min(mEnergy + exInData.mVal, mDefEnergy);
					break;
				case EXTSKILL_T.EXT_FIRE:
				mTemp += exInData.mVal;
					break;
				case EXTSKILL_T.EXT_COLD:
				mTemp -= exInData.mVal;
					break;
				default:
					Debug.Log("Error cast init value");
					break;
				}
			}
		}
		
		return true;
	}
	/// <summary>
	/// Speed is reported as the average of both speeds, and all three results are new dictionaries,
	/// so adding or removing keys in them leaves this actor's tables unchanged.
	/// </summary>
	public bool GetAllStat( ref Dictionary<EXTSKILL_T,ExtSkillData> e, ref Dictionary<ATTACK_T,AttackData> a, ref Dictionary<DEFEND_T,DefendData> d)
	{
		e = new Dictionary<EXTSKILL_T, ExtSkillData>() { 
			{ EXTSKILL_T.EXT_HEAL, new ExtSkillData(EXTSKILL_T.EXT_HEAL, mHealth) },
			{ EXTSKILL_T.EXT_ENERGY, new ExtSkillData(EXTSKILL_T.EXT_ENERGY, mEnergy) },
			{ EXTSKILL_T.EXT_SPEED, new ExtSkillData(EXTSKILL_T.EXT_SPEED, (mSpeedWeap + mSpeedSerch) / 2.0f) },
			{ EXTSKILL_T.EXT_LUCKY, new ExtSkillData(EXTSKILL_T.EXT_LUCKY, mLucky ) },
			{ EXTSKILL_T.EXT_SDIST, new ExtSkillData(EXTSKILL_T.EXT_SDIST, mSearchDist ) }
		};
		a  = new Dictionary<ATTACK_T,AttackData>(att);
		d = new Dictionary<DEFEND_T,DefendData>(def);
		return true;
	}
	
	public List<AttackData> ActorAttacks()
	{
		return new List<AttackData>(att.Values);
	}
	
	public bool ActorIsDead()
	{
		return isDead;
	}
	
	/// <summary>
	/// Speed falls by up to 25% as energy falls; at energy 0.6 the factor is 1 - 0.25 × 0.4 = 0.9.
	/// </summary>
	private float speedWithEnergy( float sp, float en = 1.0f )
	{
		return sp * (1.0f - 0.25f*(1.0f-mEnergy));
	}
	
	public float ActorSpeed ()
	{
		float param = (mSpeedWeap + mSpeedSerch) / 2.0f;
		return speedWithEnergy(param,0.0f );
	}
	public float ActorSpeedSerc ()
	{
		return speedWithEnergy(mSpeedSerch, 0.0f);
	}
	public float ActorSpeedWeap ()
	{
		return speedWithEnergy(mSpeedWeap, 0.0f);
	}
	public float GetAttackReload()
	{
		return mAttReload;
	}
	public float GetLucky()
	{
		Debug.Log("Lucky : " +mLucky);
		return mLucky;
	}
	public float GetAttackDist()
	{
		return mAttDist;
	}
	public void GetActroHealth( ref float HealthVal, ref float HealthPercent)
	{
		HealthVal = mHealth;
		HealthPercent = mHealth/mDefHealth;
	}
	public void GetActroEnergy( ref float EnergyVal, ref float EnergyPercent)
	{
		EnergyVal = mEnergy;
		EnergyPercent = mEnergy/mDefEnergy;
	}
	/// <summary>
	/// Since Max takes at least 10, the drain is at least twice deltaEnergy: a drift of 0.1 gives
	/// -0.0015 × 2 = -0.003 and a drift of 20 gives -0.0045. Energy stays within 0 and mDefEnergy.
	/// </summary>
	public void ChangeEnergyTick()
	{
		float delta = deltaEnergy + deltaEnergy*0.1f*Mathf.Max(10.0f, Mathf.Abs(mDefTemp-mTemp));
		
		mEnergy = Mathf.Min(mDefEnergy, Mathf.Max(0,mEnergy+delta));
	}
	
	/// <summary>
	/// The att parameter hides the field of the same name, while def is the field. Each attack is
	/// cut by its matching defence, capped at 1: physical power 0.4 against defence 0.25 removes
	/// 0.3 health. Fire and cold change temperature instead of health, and an attack with no
	/// matching defence hits in full.
	/// </summary>
	public bool Demage( List<AttackData> att, ref int decHealth )
	{
		float delta = 0.0f;
		string str = "  Demege" + "   ";
		foreach(AttackData attd in att)
		{
			str += "" + attd.aType + " : "+ attd.aPower + " \n";
			//FIND TAB
			DEFEND_T def_type = attToDefType[attd.aType];
			DefendData val;
			if(def.TryGetValue(def_type,out val) )
			{
				if(attd.aType == ATTACK_T.ATT_FIRE )
				{
					mTemp += attd.aPower*(1.0f-Mathf.Min(1.0f,val.dVal));
				}
				else if(attd.aType == ATTACK_T.ATT_COLD )
				{
					mTemp -= attd.aPower*(1.0f-Mathf.Min(1.0f,val.dVal));
				}
				else
				 delta += attd.aPower*(1.0f-Mathf.Min(1.0f,val.dVal));
			}
			else //just add no skill defend
			  delta += attd.aPower;
		}
		// Reports damage in hundredths, truncated; e.g. 0.305 gives 30.
		decHealth=(int)(delta*100.0f);
		mHealth = Mathf.Max(0,mHealth-delta);
		
		// The dead flag stays set until RecalcActorStats runs with reset.
		if(mHealth<=0.0f)
		{
			isDead = true;
		}
		
		return isDead;
	}
	
	/// <summary>
	/// The other actor's current health and energy become this actor's base maximums, and its speed
	/// becomes the average of its two speeds; temperature is not copied.
	/// </summary>
	public void Clone( ActorState other)
	{
		Dictionary<ATTACK_T,AttackData> att = new Dictionary<ATTACK_T, AttackData>();
		Dictionary<DEFEND_T,DefendData> def = new Dictionary<DEFEND_T, DefendData>();
		Dictionary<EXTSKILL_T,ExtSkillData> exskill = new Dictionary<EXTSKILL_T, ExtSkillData>();
		other.GetAllStat(ref exskill, ref att, ref def );
		fillStats(new List<ExtSkillData>(exskill.Values), new List<AttackData> (att.Values), 
		          new List<DefendData> (def.Values), other.GetAgrDistance());
		
	}
	
	/// <summary>
	/// Each value given sets both the base and the current value. Range and reload become the
	/// largest values in attIn, with reload never below 0.5 here, and also become the base range
	/// and reload. A repeated attack or defend type makes Dictionary.Add throw ArgumentException.
	/// </summary>
	private void fillStats(List<ExtSkillData>  exIn,
	                        List<AttackData>  attIn,
	                        List<DefendData>  defIn,
	                        float agrDist)

	{
		if(exIn != null)
		{
			foreach(ExtSkillData exInData in exIn)
			{
				switch(exInData.mType)
				{
				case EXTSKILL_T.EXT_HEAL:
					mDefHealth = exInData.mVal; mHealth = exInData.mVal;
					break;
				case EXTSKILL_T.EXT_ENERGY:
					mDefEnergy = exInData.mVal; mEnergy = exInData.mVal;
					break;
				case EXTSKILL_T.EXT_SPEED:
					mDefSpeed =  exInData.mVal;  mSpeedWeap = exInData.mVal; mSpeedSerch =  exInData.mVal;
					break;
				case EXTSKILL_T.EXT_LUCKY:
					mDefLucky = exInData.mVal; mLucky = exInData.mVal;
					break;
				case EXTSKILL_T.EXT_SDIST:
					mDefSearchDist = exInData.mVal; mSearchDist = exInData.mVal;
					break;
				default:
					Debug.Log("Error cast init value");
					break;
				}
			}
		}
		
		att.Clear(); attDef.Clear(); mAttDist = 0.0f; mAttReload = 0.5f;
		if(attIn != null)
		{
			foreach(AttackData attData in attIn)
			{
				att.Add(attData.aType, attData); attDef.Add(attData.aType, attData);
				if( mAttDist < attData.aDist )
					mAttDist = attData.aDist;
				if( mAttReload < attData.aReload)
					mAttReload = attData.aReload;
			}
		}
		mDefAttDist = mAttDist; mDefAttReload = mAttReload;
		
		def.Clear(); defDef.Clear();
		if(defIn != null)
		{
			foreach(DefendData defData in defIn)
			{
				def.Add(defData.dType, defData); defDef.Add(defData.dType, defData); 
			}
		}
		mTemp = mDefTemp;

		mAgrDist = agrDist;
		mDefAgrDist =  agrDist;
		
	}
	
	/// <summary>
	/// Only current values are listed, not base values or the attack and defend tables.
	/// </summary>
	public string ToString()
	{
		string str = String.Empty;
		str += String.Format("mHealth {0}, mEnergy {1}, mTemp {2}, mSpeedSerch {3}, mSpeedWeap {4}, mLucky {5}",
		mHealth,mEnergy, mTemp, mSpeedSerch,mSpeedWeap,mLucky );
		
		str += String.Format(" mSearchDist {0}, mAgrDist {1}, mAttDist {2}, mAttReload {3}",
		                     mSearchDist, mAgrDist, mAttDist, mAttReload);
		return str;
	}



}
