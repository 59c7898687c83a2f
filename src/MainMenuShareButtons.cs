using UnityEngine;

public class MainMenuShareButtons : MonoBehaviour
{
    /*
	 * Enum with button types to set the setters and event method for specific button type 
	 */
    public enum ButtonType
    {
        facebook,
        twitter,
        googlePlus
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
        // Starts on the idle image; imgActive is shown only while pressed.
        guiBtn.texture = imgSimple;
    }

    void Update()
    {
        // HitTest takes the screen-space mouse position, so every check below applies only while
        // the cursor is over the button.
        if (guiBtn.HitTest(Input.mousePosition))
        {
            if (Input.GetMouseButtonDown(0))
            {
                guiBtn.texture = imgActive;
            }
            // The action fires on release, and only the release has to be over the button; a
            // release elsewhere runs nothing.
            if (Input.GetMouseButtonUp(0))
            {
                Debug.Log("Zalvilin");
                guiBtn.texture = imgSimple;
                ButtonPressedAction();
            }
        }
    }

    /*
	 * Actions will perform on button press
         CallShare is used to direct user to share accordingly button pressed
	 */
    private void ButtonPressedAction()
    {
        // All three types call CallShare with the same empty arguments, so btnType does not change
        // what is shared.
        switch (btnType)
        {
            case ButtonType.facebook:
                Share.CallShare(string.Empty, string.Empty, string.Empty);
                break;
            case ButtonType.twitter:
                Share.CallShare(string.Empty, string.Empty, string.Empty);
                break;
            case ButtonType.googlePlus:
                Share.CallShare(string.Empty, string.Empty, string.Empty);
                break;
        }
    }


}
