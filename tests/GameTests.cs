/*
 * Plays the game end to end through the engine: it moves the penguin by input, checks that an
 * arrow hit removes it, replays from the game-over button, and then checks that touching an apple
 * scores 10 points.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using static UnityEngine.GameObject;

[TestClass]
public class GameTests
{
    [TestMethod]
    public void PlaysTheGame()
    {
        Program.Main();
        var penguin = FindObjectOfType<PenguinScript>();
        penguin.transform.position.x = 14;
        Input.horizontal = 1;
        for (int i = 0; i < 10; i++)
            Engine.Frame();
        Assert.AreEqual(15.05, penguin.transform.position.x, 0.15);
        penguin.transform.position = FindObjectOfType<ArrowScript>().transform.position;
        Engine.Frame();
        Assert.IsNull(FindObjectOfType<PenguinScript>());
        FindObjectOfType<ButtonScript>().ReplayGame();
        Engine.Frame();
        // Removes the arrow so it cannot hit the penguin during the apple check.
        Destroy(FindObjectOfType<ArrowScript>());
        FindObjectOfType<PenguinScript>().transform.position = FindObjectOfType<AppleScript>().transform.position;
        Engine.Frame();
        Assert.AreEqual(10, FindObjectOfType<Score>().score_num);
    }
}
