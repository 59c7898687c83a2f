/*
 * Reacts to the first contact with an Enemy-tagged object. It tells that object's root
 * WolfMovement about the lion attack, covers the screen with a yellow-tinted bloodTexture, and 0.2
 * seconds later calls PlayerKilled on the linked wolf_Death.
 */
using UnityEngine;

public class ActivityPlayer : MonoBehaviour
{

    public Texture bloodTexture;

    private bool isCollided = false;
    private int isCollideCount = 0;
    public wolf_Death wd;

    void OnCollisionEnter(Collision other)
    {
        if (other.transform.tag == "Enemy" && isCollided == false && isCollideCount < 1)
        {
            // The Enemy's root must carry WolfMovement, or this throws before the flags change, so
            // a later contact can try again.
            other.transform.root.GetComponent<WolfMovement>().LionAttack(true);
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
