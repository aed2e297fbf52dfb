// The start: does the engine's part for src/Main.cs, a line of standard input a frame.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;

Scene scene = new Scene();
void Show() => Console.WriteLine($"{scene.mathsText.text}  ({Name(scene.mathsText.color)} on {Name(scene.cam.backgroundColor)})");
string Name(Color color) => color == Color.white ? "white" : "black";
for (Show(); Console.ReadLine() is string line; Show())
{
    scene.Frame(line);
}

// The scene as the engine loads it: the maths text, the camera, and Main pointing at both.
public class Scene
{
    public readonly TextMeshProUGUI mathsText;
    public readonly Camera cam;
    private readonly Main main = new GameObject().AddComponent<Main>();

    public Scene()
    {
        main.mathsTextGO = new GameObject();
        main.cameraGO = new GameObject();
        mathsText = main.mathsTextGO.AddComponent<TextMeshProUGUI>();
        mathsText.color = Color.black;
        cam = main.cameraGO.AddComponent<Camera>();
        cam.backgroundColor = Color.white;
        Call("Start");
    }

    // The key that the line names, in any case, goes down; a line that names none presses nothing.
    public void Frame(string line)
    {
        Input.keysDown = Array.FindAll(Enum.GetValues<KeyCode>(),
            key => key.ToString().Equals(line.Trim(), StringComparison.OrdinalIgnoreCase));
        Call("Update");
    }

    private void Call(string method)
    {
        typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
    }
}
