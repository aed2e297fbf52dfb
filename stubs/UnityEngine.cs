// A plain stand-in for the Unity engine, the host of src/Main.cs: only what Main and the start use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Component
    {
    }

    public class MonoBehaviour : Component
    {
    }

    public class Camera : Component
    {
        public Color backgroundColor;
    }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public record struct Color(float r, float g, float b)
    {
        public static readonly Color white = new Color(1, 1, 1), black = new Color(0, 0, 0);
    }

    public enum KeyCode
    {
        Space, A, L, Mouse0
    }

    public static class Input
    {
        // Set by the start before each frame.
        public static KeyCode[] keysDown = { };

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        public static bool GetMouseButtonDown(int button) => keysDown.Contains(KeyCode.Mouse0 + button);
    }

    public static class Random
    {
        /// <summary>
        /// Returns values in [0, 1), so 1 never comes out, whereas Unity's Random.value can also
        /// return 1.
        /// </summary>
        public static float value => System.Random.Shared.NextSingle();

        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}
