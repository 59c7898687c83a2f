/*
 * Drives one enemy that chases the player on a NavMesh and decides at start whether it belongs in
 * the current level. Start reads the level from the SettingsGame object and runs LevelGO, which
 * destroys this enemy when its enemyNumber is 1 and its enemyCounter is above the level. It then
 * picks a random agent speed based on the mission mode read in Awake. While isAlive holds, Update
 * steers the agent toward the player, faces it and feeds the agent's speed to the animator. Other
 * components end the chase through WolfDeath, which reports a kill to wolfDeath and removes the
 * object later, or WolfStop, which only freezes it.
 */
using UnityEngine;

public class WolfMovement : MonoBehaviour 
{
	public Transform[] target;
	Transform Deer;
	public Transform player;
	NavMeshAgent agent;
	Animator anim;
	bool GameOver;
	float dist;
	public int dbPathValue;
	bool D_Path;
	bool isDistCondition;
	bool isBeastFollowing; 
	/// <summary>
	/// Gates Update, WolfDeath and WolfStop. It is false until Start runs, so a WolfDeath or
	/// WolfStop call that arrives before Start does nothing.
	/// </summary>
	public bool isAlive;
	
	int gameStatusCheck;
	int killWolf;
	/// <summary>
	/// Seconds between WolfDeath and the removal of this object, during which the object stays in
	/// the scene with ShouldDeath set.
	/// </summary>
	public float destroyAfter = 5;
	
	SettingsGame settingsGO;
	int levelNum;
	/// <summary>
	/// Together with enemyCounter, this picks the slot in LevelGO's table. Only the value 1 can
	/// ever match, so an enemy with any other enemyNumber is never destroyed by LevelGO.
	/// </summary>
	public int enemyNumber;
	/// <summary>
	/// The slot index, from 1 to 15, compared with the level number. An enemy is kept only on
	/// levels at or above its counter.
	/// </summary>
	public int enemyCounter;

	// Reference to wolfDeath.cs to detect wolf is dead or kell player to update game status as GameOver.
	public wolf_Death wolfDeath;

	/// <summary>
	/// Read once in Awake, before Start uses it. Any value other than 0 or 1 leaves agent.speed at
	/// whatever the NavMeshAgent component already holds.
	/// </summary>
	int mission_TimeTrail;
	
	void Awake()
	{ 
		//mission_TimeTrail = 1 : Game Mode is Time Trail and its Wolf Script
		mission_TimeTrail = PlayerPrefs.GetInt("MissionSelected");
	}	

	// Use this for initialization
	void Start()
	{
		
		agent = GetComponent<NavMeshAgent>();
		anim = GetComponent<Animator>();
		
		// Get Object Refrence from SettingsGame.cs
		settingsGO = GameObject.Find("__SettingsGame").GetComponent<SettingsGame>();
		// The level number is used twice: for the visibility table in LevelGO and for the speed
		// band below. GameObject.Find returns null when "__SettingsGame" is absent, so the
		// GetComponent call above throws in that case.
		levelNum = settingsGO.GetGameLevel();
			
		// LevelGO may call Destroy on this object, but Unity destroys objects at the end of the
		// frame. The rest of Start therefore still runs, and the component is set up even when it
		// is about to vanish.
		LevelGO(levelNum);
		
		// Set Wolf (Beast) Speed randomely 
		if(mission_TimeTrail == 0)
		{
			// An inactive object, or any level from 7 up, falls to the wider band. For example,
			// level 3 gives a speed between 4 and 6, and level 9 a speed between 4 and 8.
			if(levelNum < 7 && gameObject.activeInHierarchy)
			{
				agent.speed = Random.Range(4f, 6f);// Randam wolf (Beast) speed growing if Hunter level growing.
			}
			else
				agent.speed = Random.Range(4f, 8f);
		}
		else if(mission_TimeTrail == 1)
	 	{
			// This is from Time Trail Method
			// Wolf Speed is Randam but bit high . 
			agent.speed = Random.Range(4f, 10f);
		}

		// Start resets these fields on every start, after the speed has been chosen.
		dbPathValue = 0;
		D_Path = false;
		isDistCondition = false;
		isBeastFollowing = false;
		GameOver = false;
		// Set last, so Update starts steering on the first frame after initialization.
		isAlive = true;
	}
	
	//This method handles Wolf (Beast) navigation toward player.
	//And also updates Speed varialbe of WolfMovement.cs
	void Update()
	{
		if(isAlive)
		{
			// Speed is written only while the agent really moves. When the agent halts, the
			// animator keeps the last value above 0.01, which is why WolfStop writes 0 itself.
			if(agent.velocity.magnitude > 0.01f)
			{
				anim.SetFloat ("Speed", agent.velocity.magnitude);
			}
			
			//Update Wolf destination to Player position
			agent.SetDestination(player.transform.position);
			// LookAt turns the whole transform toward the player's position. If the two stand at
			// different heights, the enemy also tilts up or down.
			transform.LookAt(player.transform.position);
		}
	}
	
	/// <summary>
	/// Unlike the other handlers, this one does not check isAlive. The agent is halted on every
	/// call, whether flag starts or ends the bite animation.
	/// </summary>
	public void LionAttack(bool flag)
	{
		agent.Stop();
		// Lion (Beast) Attack on Player
		anim.SetBool ("ShouldBite", flag);
	}
	
	/// <summary>
	/// The isAlive guard makes repeated calls harmless: the sound, the kill report and the
	/// scheduled destroy each happen only once per enemy.
	/// </summary>
	public void WolfDeath()
	{
		if(isAlive)
		{
			// Throws if no "__SoundsGame" object exists, and that would stop the rest of the death
			// sequence.
			GameObject.Find ("__SoundsGame").SendMessage("HitMsg");
			killWolf = killWolf + 1;
			
			anim.SetBool ("ShouldDeath", true);
			// Zeroing speed and clearing isAlive together stop Update from setting new
			// destinations or animator speeds.
			agent.speed = 0;
			isAlive = false;
			// Hands the kill to the wolfDeath component, which must be assigned. This runs before
			// the destroy is scheduled.
			wolfDeath.updateKils();
			// The object stays for destroyAfter seconds (5 by default) with the death animation
			// set, and is then removed.
			WolfHide();
		}
	}

    // Called during Time Trail game, if Player failed to catch the target then Player died.
    public void WolfStop()
	{
		// Shares the death animation and freeze with WolfDeath, but reports no kill and schedules
		// no destroy, so the stopped enemy remains in the scene.
		if(isAlive)
		{
            print("wolf Stop");
			anim.SetBool ("ShouldDeath", true);
			agent.speed = 0;
			// Needed because Update writes Speed only while isAlive holds and the agent moves.
			// Without this line the animator would keep the last running speed.
			anim.SetFloat ("Speed", 0f);
			agent.Stop();
			isAlive = false;
		}
	}

    // Destory Wolf (Beast) after Death During Destory After 
	void WolfHide()
	{
		// Destroy with a delay only schedules the removal. The object and this component keep
		// existing until the delay ends.
		DestroyObject(gameObject, destroyAfter);	
	}
	
	
	/// <summary>
	/// Returns true only when type and counter match this enemy's enemyNumber and enemyCounter and
	/// visible is true. When they match but visible is false, it destroys this object and returns
	/// false. A non-matching pair returns false with no side effect.
	/// </summary>
	bool SceneObjectVisibility(int type, int counter, bool visible)
	{
		// The match test is the same in both branches, and only visible decides between keeping
		// and destroying the object.
		if(type == enemyNumber && counter == enemyCounter && visible)
		{
			return true;
		}
		else if(type == enemyNumber && counter == enemyCounter && !visible)
		{
			Destroy(gameObject);
			// Returning false after the destroy lets LevelGO go on through its remaining entries.
			// None of them can match again, because each entry uses a different counter, so the
			// call ends at the final return 2.
			return false;
		}
		return false;
	}
	
	/// <summary>
	/// For a level from 1 to 15, slots 1 to the level number are visible and the higher slots are
	/// destroyed. For example, at level 3 an enemy with enemyCounter 5 passes checks 1 to 4 without
	/// a match, is destroyed at check 5 and ends with 2. At level 3 an enemy with enemyCounter 2
	/// returns 0 at its own check.
	/// </summary>
	int LevelGO(int level)
	{
		switch(level)
		{
			// At level 1 only slot 1 is kept, and every enemy with a counter from 2 to 15 is
			// destroyed.
			case 1:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, false))
					return 0;
				if(SceneObjectVisibility(1, 3, false))
					return 0;
				if(SceneObjectVisibility(1, 4, false))
					return 0;
				if(SceneObjectVisibility(1, 5, false))
					return 0;
				if(SceneObjectVisibility(1, 6, false))
					return 0;
				if(SceneObjectVisibility(1, 7, false))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 2:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, false))
					return 0;
				if(SceneObjectVisibility(1, 4, false))
					return 0;
				if(SceneObjectVisibility(1, 5, false))
					return 0;
				if(SceneObjectVisibility(1, 6, false))
					return 0;
				if(SceneObjectVisibility(1, 7, false))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 3:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, false))
					return 0;
				if(SceneObjectVisibility(1, 5, false))
					return 0;
				if(SceneObjectVisibility(1, 6, false))
					return 0;
				if(SceneObjectVisibility(1, 7, false))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			// In this case, visible slots 2 and 3 return 1 rather than 0. Start ignores the
			// result, so only the destroy side effect matters there.
			case 4:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 1;
				if(SceneObjectVisibility(1, 3, true))
					return 1;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, false))
					return 0;
				if(SceneObjectVisibility(1, 6, false))
					return 0;
				if(SceneObjectVisibility(1, 7, false))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 5:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, false))
					return 0;
				if(SceneObjectVisibility(1, 7, false))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 6:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, false))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 7:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, false))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 8:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, false))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 9:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, false))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 10:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, false))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 11:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, true))
					return 0;	
				if(SceneObjectVisibility(1, 12, false))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			case 12:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, true))
					return 0;	
				if(SceneObjectVisibility(1, 12, true))
					return 0;
				if(SceneObjectVisibility(1, 13, false))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
				
			case 13:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, true))
					return 0;	
				if(SceneObjectVisibility(1, 12, true))
					return 0;
				if(SceneObjectVisibility(1, 13, true))
					return 0;
				if(SceneObjectVisibility(1, 14, false))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
				
			case 14:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, true))
					return 0;	
				if(SceneObjectVisibility(1, 12, true))
					return 0;
				if(SceneObjectVisibility(1, 13, true))
					return 0;
				if(SceneObjectVisibility(1, 14, true))
					return 0;
				if(SceneObjectVisibility(1, 15, false))
					return 0;
				break;
			// At the top level all fifteen slots are visible, so LevelGO destroys nothing.
			case 15:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, true))
					return 0;	
				if(SceneObjectVisibility(1, 12, true))
					return 0;
				if(SceneObjectVisibility(1, 13, true))
					return 0;
				if(SceneObjectVisibility(1, 14, true))
					return 0;
				if(SceneObjectVisibility(1, 15, true))
					return 0;
				break;
			// Any level outside 1 to 15, such as 0 or 16, keeps all fifteen slots, the same as
			// level 15.
			default:
				if(SceneObjectVisibility(1, 1, true))
					return 1;
				if(SceneObjectVisibility(1, 2, true))
					return 0;
				if(SceneObjectVisibility(1, 3, true))
					return 0;
				if(SceneObjectVisibility(1, 4, true))
					return 0;
				if(SceneObjectVisibility(1, 5, true))
					return 0;
				if(SceneObjectVisibility(1, 6, true))
					return 0;
				if(SceneObjectVisibility(1, 7, true))
					return 0;
				if(SceneObjectVisibility(1, 8, true))
					return 0;
				if(SceneObjectVisibility(1, 9, true))
					return 0;
				if(SceneObjectVisibility(1, 10, true))
					return 0;	
				if(SceneObjectVisibility(1, 11, true))
					return 0;	
				if(SceneObjectVisibility(1, 12, true))
					return 0;
				if(SceneObjectVisibility(1, 13, true))
					return 0;
				if(SceneObjectVisibility(1, 14, true))
					return 0;
				if(SceneObjectVisibility(1, 15, true))
					return 0;
				break;
		}
		// Reached when this enemy was destroyed, when its enemyNumber is not 1, or when its
		// enemyCounter is outside 1 to 15.
		return 2;
    }
}
