/*
 * Runs Player.Main word scripts and checks the shared statics afterward; Time.timeScale persists
 * between runs, so the second test sets it to 0 first, and reading 1 afterward shows the code
 * changed it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlayerTests
{
    [Fact]
    public void EscapeOffTheGameAsksToQuit()
    {
        Player.Main("menu", "escape", "no", "yes");
        Assert.Equal("Do you want to Quit?", Player.label.text);
        Assert.False(Player.canvas.GetChild(0).active);
        Assert.True(Application.quitAsked);
    }

    [Fact]
    public void EscapeInTheGameRestartsAWinOrAsksForTheMenu()
    {
        Time.timeScale = 0;
        Player.Main("game", "Win", "escape", "escape");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("Do you want to go menu?", Player.label.text);
        Player.Main("game", "yes");
        Assert.Equal("menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SpinnerTurnsFiveDegreesAFrame()
    {
        // Neither word matches a command or a GameState, so only the spinner's Update acts: two
        // frames bring angle to -10, five degrees each.
        Player.Main("menu", "a", "b");
        Assert.Equal(-10, Player.spinner.angle);
    }
}
