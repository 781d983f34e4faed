/*
 * Public flag that LeanForward sets true; this class never resets it.
 */
using UnityEngine;

public class GameTutorial : MonoBehaviour
{
    public bool leanforwarddone;

    public void LeanForward()
    {
        leanforwarddone = true;
    }
}
