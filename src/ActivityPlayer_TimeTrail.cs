/*
 * Time-trial version of the player collision handler. The first Enemy contact notifies the root
 * WolfMovement_TimeTrail, shows a full-screen yellow-tinted texture, and 0.2 seconds later calls
 * PlayerKilled on Wolf_Death_TimeTrail.
 */
using UnityEngine;

public class ActivityPlayer_TimeTrail : MonoBehaviour
{

    public Texture bloodTexture;

    private bool isCollided = false;
    private int isCollideCount = 0;
    public Wolf_Death_TimeTrail wd;

    void OnCollisionEnter(Collision other)
    {
        if (other.transform.tag == "Enemy" && isCollided == false && isCollideCount < 1)
        {
            other.transform.root.GetComponent<WolfMovement_TimeTrail>().LionAttack(true);
            isCollided = true;
            isCollideCount++;
            if (isCollideCount == 1)
            {
                Invoke("ChangeScene", 0.2f);
            }
        }
    }

    void OnCollisionExit(Collision other)
    {
        if (other.transform.tag == "Enemy" && isCollided == true)
        {
            isCollided = false;
        }
    }

    void OnGUI()
    {
        GUI.color = Color.yellow;
        // isCollideCount is never reset, so the overlay stays up after OnCollisionExit clears
        // isCollided.
        if (isCollided || isCollideCount > 0)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bloodTexture);
        }
    }

    void ChangeScene()
    {
        wd.PlayerKilled();
    }
}
