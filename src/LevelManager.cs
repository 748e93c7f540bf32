/*
 * Holds the current GameState; Awake publishes the latest instance through THIS.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public static LevelManager THIS;
    public static bool Gamefieldison;
    public GameState gameStatus;

    void Awake()
    {
        THIS = this;
    }
}
