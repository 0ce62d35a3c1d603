/*
 * Unity component with public calls to load a level by build index, or quit.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    public void StartGame(int level)
    {
        Application.targetFrameRate = 60;
        Application.LoadLevel(level);
    }

    public void ExitGame()
    {
        // Unity ignores this in the editor; it only closes built players.
        Application.Quit();
    }
}
