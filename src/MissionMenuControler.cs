using UnityEngine;

public class MissionMenuControler : MonoBehaviour
{
    /*
	 * Enum with button types to set the setters and event method for specific button type 
	 */
    public enum ButtonType
    {
        btn_Back,
        btn_Mission1,
        btn_Mission2
    }

    /*
	 * public Gui Texture to get reference of Gui Texture
	 * public Texture2d for Active and simple image reference 
	 * set button type from dropdown to handle the method of button according to its type
	 */
    public GUITexture guiBtn;
    public Texture2D imgActive;
    public Texture2D imgSimple;
    public ButtonType btnType;

    void Start()
    {
        guiBtn.texture = imgSimple;
    }

    void Update()
    {
        // Only a release over this button triggers its action; the press may start elsewhere.
        if (guiBtn.HitTest(Input.mousePosition))
        {
            if (Input.GetMouseButtonDown(0))
            {
                guiBtn.texture = imgActive;
            }
            if (Input.GetMouseButtonUp(0))
            {
                guiBtn.texture = imgSimple;
                ButtonPressedAction();
            }
        }
    }

    /*
	 * Actions will perform on button press
	 */
    private void ButtonPressedAction()
    {
        switch (btnType)
        {

            case ButtonType.btn_Back:
                // Scene names must match the build's scene list exactly, or loading fails at run
                // time.
                Application.LoadLevel("Mainmenu");
                break;
            case ButtonType.btn_Mission1:
                // wolf_Death reads MissionSelected in Awake, so it must be written before the
                // scene loads; 0 is mission one, 1 the time trail.
                PlayerPrefs.SetInt("MissionSelected" , 0);
                Application.LoadLevel("SelectLevel");
                break;
            case ButtonType.btn_Mission2:
                PlayerPrefs.SetInt("MissionSelected", 1);
                Application.LoadLevel("SceneTimeTrail");
                break;

        }
    }


}
