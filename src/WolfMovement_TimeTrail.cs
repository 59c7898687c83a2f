using UnityEngine;

/// <summary>
/// Time-trial copy of WolfMovement. The level is fixed at 15, so every slot 1 to 15 is kept, and
/// speed is always drawn from [4, 10).
/// </summary>
public class WolfMovement_TimeTrail : MonoBehaviour 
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
	public bool isAlive;
	
	int gameStatusCheck;
	int killWolf;
	public float destroyAfter = 5;
	
	SettingsGame settingsGO;
	int levelNum;
	public int enemyNumber;
	public int enemyCounter;

	// Reference to wolfDeath.cs to detect wolf is dead or kell player to update game status as GameOver.
	public Wolf_Death_TimeTrail wolfDeath;
	
	// Use this for initialization
	void Start()
	{
		
		agent = GetComponent<NavMeshAgent>();
		anim = GetComponent<Animator>();
		
		// Get Object Refrence from SettingsGame.cs
		settingsGO = GameObject.Find("__SettingsGame").GetComponent<SettingsGame>();
		// Fixed at 15 to match Wolf_Death_TimeTrail, where 15 kills end the round. The value read
		// from settings is not used.
		levelNum = 15;
			
		LevelGO(levelNum);
		
		// This is from Time Trail Method
		// Wolf Speed is Randam but bit high . 
		agent.speed = Random.Range(4f, 10f);

		dbPathValue = 0;
		D_Path = false;
		isDistCondition = false;
		isBeastFollowing = false;
		GameOver = false;
		isAlive = true;
	}
	
	//This method handles Wolf (Beast) navigation toward player.
	//And also updates Speed varialbe of WolfMovement.cs
	void Update()
	{
		// Dead or stopped enemies no longer follow the player.
		if(isAlive)
		{
			if(agent.velocity.magnitude > 0.01f)
			{
				anim.SetFloat ("Speed", agent.velocity.magnitude);
			}
			
			//Update Wolf destination to Player position
			agent.SetDestination(player.transform.position);
			transform.LookAt(player.transform.position);
		}
	}
	
	/// <summary>
	/// The agent is stopped for either flag value.
	/// </summary>
	public void LionAttack(bool flag)
	{
		agent.Stop();
		// Lion (Beast) Attack on Player
		anim.SetBool ("ShouldBite", flag);
	}
	
	/// <summary>
	/// Same single-count guard as in WolfMovement. Kills go to Wolf_Death_TimeTrail.updateKils,
	/// which may end the round.
	/// </summary>
	public void WolfDeath()
	{
		if(isAlive)
		{
			GameObject.Find ("__SoundsGame").SendMessage("HitMsg");
			killWolf = killWolf + 1;
			
			anim.SetBool ("ShouldDeath", true);
			agent.speed = 0;
			isAlive = false;
			wolfDeath.updateKils();
			WolfHide();
		}
	}

    // Called during Time Trail game, if Player failed to catch the target then Player died.
    public void WolfStop()
	{
		if(isAlive)
		{
            print("wolf Stop");
			anim.SetBool ("ShouldDeath", true);
			agent.speed = 0;
			anim.SetFloat ("Speed", 0f);
			agent.Stop();
			isAlive = false;
		}
	}

    // Destory Wolf (Beast) after Death During Destory After 
	void WolfHide()
	{
		DestroyObject(gameObject, destroyAfter);	
	}
	
	
	bool SceneObjectVisibility(int type, int counter, bool visible)
	{
		if(type == enemyNumber && counter == enemyCounter && visible)
		{
			return true;
		}
		else if(type == enemyNumber && counter == enemyCounter && !visible)
		{
			Destroy(gameObject);
			return false;
		}
		return false;
	}
	
	/// <summary>
	/// Every level takes the same branch, keeping slots 1 to 15 of type 1. Enemies with a counter
	/// outside 1 to 15 are also kept.
	/// </summary>
	int LevelGO(int level)
	{
		switch(level)
		{
			case 15:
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
		return 2;
    }
}
