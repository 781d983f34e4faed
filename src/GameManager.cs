/*
 * Holds the current level; Awake publishes this instance as Instance.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public int currentLevel;

    private void Awake()
    {
        Instance = this;
    }
}
