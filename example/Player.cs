/*
 * Simulates the game from a word list: the first word loads a scene, whose loaded callback builds
 * the objects, and each later word is one frame of input, a button press or a state change,
 * followed by Update calls and a printed status line.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Does the Unity player's part: lays out the scene, then runs a frame a word.
public class Player
{
    public static quitcanvas canvas;
    public static Text label;
    public static spin_autorotate spinner;

    public static void Main(params string[] words)
    {
        SceneManager.loaded = LayOut;
        SceneManager.LoadSceneAsync(words[0]);
        foreach (var word in words[1..])
        {
            // Input.down is reset every frame, so escape counts as pressed only in its own frame.
            Input.down = word == "escape" ? KeyCode.Escape : null;
            if (word == "yes") canvas.yes();
            if (word == "no") canvas.No();
            if (Enum.TryParse(word, out GameState state)) LevelManager.THIS.gameStatus = state;
            canvas.Send("Update");
            spinner.Send("Update");
            Console.WriteLine($"{word}: {SceneManager.GetActiveScene().name}, {(canvas.GetChild(0).active ?
                label.text : "hidden")}, timeScale {Time.timeScale}, angle {spinner.angle}, quit {Application.quitAsked}");
        }
    }

    static void LayOut(Scene scene)
    {
        // canvas child 0 wraps dialog; its active flag is what the status line reads.
        var dialog = new MonoBehaviour { children = { new MonoBehaviour(), (label = new Text()) } };
        canvas = new quitcanvas { children = { new MonoBehaviour { children = { dialog } } } };
        spinner = new spin_autorotate();
        new LevelManager().Send("Awake");
        canvas.Send("Start");
    }
}
