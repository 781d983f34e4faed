/*
 * Turns touch joystick axes and on-screen button presses into public movement flags for a
 * helicopter. Each frame, Update reads the "Joystick" axes through the touch input manager and
 * passes them to ObjectMovement, which sets the forward, backward and lean flags. The button
 * handlers set the climb, descend and turn flags on press and clear them on release. On level 1,
 * any stick push also calls the tutorial's LeanForward.
 */
using UnityEngine;
using TouchControlsKit;

public class HeliTouchController : MonoBehaviour
{

    public Rigidbody HelicopterModel;
    float moveX;
    float moveY;

    public bool moveup;
    public bool movedown;

    public bool left;
    public bool right;

    public bool forward;
    public bool backward;
    public bool leanleft;
    public bool leanright;
    public GameObject Level1;
    GameTutorial tutorial;

    /// <summary>
    /// Level1 must be assigned and carry a GameTutorial component.
    /// </summary>
    private void Awake()
    {
        tutorial = Level1.GetComponent<GameTutorial>();
    }

    void Update()
    {

        moveX = InputManager.GetAxis("Joystick", "Horizontal");
        moveY = InputManager.GetAxis("Joystick", "Vertical");
        ObjectMovement(moveX, moveY); 

    }

    void ObjectMovement(float horizontal,float vertical)
    {
        // A forward push clears both lean flags, so a lean survives only if the horizontal branch
        // below sets it again this frame; for example, vertical 0.3 with horizontal 0.2 leaves no
        // lean.
        if(vertical > 0f && vertical <= 1f)
        {
            if (GameManager.Instance.currentLevel == 1)
            {
                tutorial.LeanForward();
            }
            forward = true;
            backward = false;
            leanright = false;
            leanleft = false;

        }

        // Unlike forward, backward leaves the lean flags untouched.
        if(vertical < 0f && vertical >= -1f)
        {
            if (GameManager.Instance.currentLevel == 1)
            {
                tutorial.LeanForward();
            }
            backward = true;
            forward = false;

        }


        // Horizontal values between -0.5 and 0.5 other than zero leave the lean flags unchanged.
        if(horizontal > 0.5f && horizontal <= 1f)
        {
            if (GameManager.Instance.currentLevel == 1)
            {
                tutorial.LeanForward();
            }
            leanright = true;
            leanleft = false;

        }

        if(horizontal < -0.5f && horizontal >= -1f)
        {
            if (GameManager.Instance.currentLevel == 1)
            {
                tutorial.LeanForward();
            }
            leanleft = true;
            leanright = false;

        }
        // Only an exact zero clears these flags.
        if(vertical == 0)
        {
            forward = false;
            backward = false;
        }
        if(horizontal == 0)
        {
            leanright = false;
            leanleft = false;
        }
        

    }


    //button stuff!

    public void UpPressed()
    {
        moveup = true;
        // Pressing up releases every Rigidbody constraint.
        HelicopterModel.constraints = RigidbodyConstraints.None;
    }

    public void UpPressedUp()
    {
        moveup = false;
    }

    public void DownPressed()
    {
        movedown = true;
    }

    public void DownPressedUp()
    {
        movedown = false;
    }

    public void RightPressed()
    {
        right = true;
    }

    public void RightPressedUp()
    {
        right = false;
    }

    public void LeftPressed()
    {
        left = true;
    }

    public void LeftPressedUp()
    {
        left = false;
    }
}
