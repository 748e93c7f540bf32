/*
 * Drives an Escape-key confirmation panel kept as the first child of this object. In the "game"
 * scene, Escape reloads that scene on Win or PreFailed and ignores Playing and Pause. Otherwise it
 * shows a go-to-menu prompt when LevelManager.Gamefieldison is false. In other scenes it shows a
 * quit prompt. yes and No answer the panel: yes loads scene 0 or quits, and No hides it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class quitcanvas : MonoBehaviour
{

    Text quitlabel;
    // Use this for initialization
    void Start()
    {
        // The label is found by child position, so the panel's hierarchy order must stay fixed.
        quitlabel = transform.GetChild(0).GetChild(0).GetChild(1).GetComponent<Text>();
        transform.GetChild(0).transform.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (SceneManager.GetActiveScene().name == "game")
            {
                if (LevelManager.THIS.gameStatus == GameState.Win)
                {
                    SceneManager.LoadSceneAsync("game");
                    // Time scale is set back to 1 so the reloaded scene runs at normal speed.
                    Time.timeScale = 1;
                }
                else if (LevelManager.THIS.gameStatus == GameState.Playing) { }

                else if (LevelManager.THIS.gameStatus == GameState.PreFailed)
                {
                    SceneManager.LoadSceneAsync("game");
                    Time.timeScale = 1;
                }

                else if (LevelManager.THIS.gameStatus == GameState.Pause) { }

                else if (LevelManager.THIS.gameStatus == GameState.Win)
                {
                    SceneManager.LoadSceneAsync("game");
                    Time.timeScale = 1;
                }
                else if (!LevelManager.Gamefieldison)
                {
                    quitlabel.text = "Do you want to go menu?";
                    transform.GetChild(0).transform.gameObject.SetActive(true);
                }
            }
            else
            {

                quitlabel.text = "Do you want to Quit?";
                transform.GetChild(0).transform.gameObject.SetActive(true);
            }

        }

    }
    public void yes()
    {
        if (SceneManager.GetActiveScene().name == "game")
        {
            SceneManager.LoadScene(0);
        }
        else
            Application.Quit();
    }

    public void No()
    {
        transform.GetChild(0).transform.gameObject.SetActive(false);
    }
}
