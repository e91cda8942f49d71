using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part: lays out the scene, calls Start once, then runs a frame per input line.
/// </summary>
public class Scene
{
    public player Player = new player { gridSize = 2, DisplayText = new TextMesh() };
    private MonoBehaviour[] behaviours;

    public Scene()
    {
        Player.loseSpot = new[] { At(2, 0, 0), At(-2, 0, -2) };
        Player.winSpot = At(-4, 0, 2);
        behaviours = new MonoBehaviour[] { Player, new wallofcheese() };
        Call("Start");
    }

    private static Transform At(float x, float y, float z) => new Transform { position = new Vector3(x, y, z) };

    private void Call(string name)
    {
        foreach (var b in behaviours)
        {
            b.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, null);
        }
    }

    public void Frame(string line)
    {
        // Letters only, as Enum.TryParse also takes numbers.
        Input.Pressed = line.All(char.IsLetter) && Enum.TryParse(line, true, out KeyCode key) ? key : null;
        Call("Update");
        Input.Pressed = null;
        Console.WriteLine($"{Player.transform.position} {Player.DisplayText.text}");
    }

    public static void Main()
    {
        var scene = new Scene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            scene.Frame(line);
        }
    }
}
