/*
 * Loads SelectMissions on Escape, which Unity also reports for Android's back button.
 */
using UnityEngine;

public class TimeTrailController : MonoBehaviour {
	    
	void Start ()
    {
    
	}
	
	
	void Update ()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("SelectMissions");
        }
	}
}
