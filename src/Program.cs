// Does Unity's part.
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Engine;
using static UnityEngine.GameObject;
using static UnityEngine.SceneManagement.SceneManager;

public static class Program
{
    public static void Main(params string[] args)
    {
        // Each LoadScene clears the object list and then runs this builder, so a reload starts
        // fresh.
        scenes["MainScene"] = () =>
        {
            Add(new PenguinScript { tag = "Penguin", speed = 10 });
            Add(new Score());
            // Adds the Text to the scene and hands it to the apple template.
            Add(new AppleFactoryScript { Apple = new AppleScript { score_object = Add(new Text()) } });
            Add(new ArrowFactoryScript { Arrow = new ArrowScript() });
        };
        scenes["GameOverScene"] = () => Add(new ButtonScript());
        LoadScene("MainScene");
        foreach (var arg in args)
        {
            if (arg == "replay")
                FindObjectOfType<ButtonScript>()?.ReplayGame();
            else
            {
                // Each number sets the axis, then 50 frames at 0.02 s simulate one second.
                Input.horizontal = float.Parse(arg);
                for (int i = 0; i < 50; i++)
                    Frame();
            }
            var penguin = FindObjectOfType<PenguinScript>();
            // Prints x to one decimal plus the Text's content, or "Game over" when no penguin
            // exists.
            System.Console.WriteLine(penguin == null ? "Game over" : $"x {penguin.transform.position.x:0.0} {FindObjectOfType<Text>().text}");
        }
    }
}
