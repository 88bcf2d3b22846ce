// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement) and
// TextMeshPro (TMPro), not the engine itself: only the members the scripts in src/ call. There
// is no renderer, physics or scene here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y)
        {
            this.x = x;
            this.y = y;
            z = 0;
        }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }

    // Only the alias in LineRendererProcGen names it.
    public static class Random { }

    public class Mesh
    {
        public Vector3[] vertices { get; set; }
    }

    public class LineRenderer : Component
    {
        Vector3[] positions = new Vector3[0];

        public int positionCount
        {
            get => positions.Length;
            set => Array.Resize(ref positions, value);
        }

        public void SetPositions(Vector3[] newPositions) =>
            Array.Copy(newPositions, positions, Math.Min(newPositions.Length, positions.Length));

        // With no renderer, the baked mesh is the line's positions as its vertices.
        public void BakeMesh(Mesh mesh, bool useTransform) => mesh.vertices = (Vector3[])positions.Clone();
    }

    public class MeshCollider : Component
    {
        public Mesh sharedMesh { get; set; }
    }

    // Kept in memory for the run; a key never saved reads 0.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) && value is int number ? number : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out var value) && value is float number ? number : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Scrollbar : Component
    {
        public float value { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // No scenes are here: it prints the name of the scene it loads.
        public static void LoadScene(string sceneName) => Console.WriteLine($"LoadScene: {sceneName}");
    }
}

namespace TMPro
{
    public class TMP_InputField : UnityEngine.Component
    {
        public string text { get; set; }
    }
}
