// The engine's part of starting the scripts in src/: it creates their objects, sets what the
// inspector or the scene would, calls Start and passes on what the player does in the UI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static int Main(string[] args)
    {
        switch (args.FirstOrDefault())
        {
            case "platform" when args.Length > 1:
                return Platform(int.Parse(args[1]), args.Length > 2 ? float.Parse(args[2]) : 0);
            case "settings":
                Settings(args.Skip(1));
                return 0;
        }
        Console.Error.WriteLine("usage: platform <Complexity> [<Length>] | settings [Name=value ...] [Home]");
        return 2;
    }

    // Calls a script's method by name, public or not, as the engine does; what it throws is the script's own.
    public static void Call(MonoBehaviour script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);

    // A platform's object as the scene holds it, with the inspector's values set; Start is not called yet.
    public static LineRendererProcGen NewPlatform(int complexity, float length)
    {
        var platform = new GameObject();
        platform.AddComponent<LineRenderer>();
        var script = platform.AddComponent<LineRendererProcGen>();
        script.Complexity = complexity;
        script.Length = length;
        return script;
    }

    // The settings screen with its slider and boxes in place, started.
    public static settings OpenSettings()
    {
        var screen = new GameObject().AddComponent<settings>();
        screen.difficulty = new GameObject().AddComponent<Scrollbar>();
        foreach (var box in Boxes)
            box.SetValue(screen, new GameObject().AddComponent<TMP_InputField>());
        Call(screen, "Start");
        return screen;
    }

    public static FieldInfo[] Boxes => typeof(settings).GetFields().Where(member => member.FieldType == typeof(TMP_InputField)).ToArray();

    public static TMP_InputField Box(settings screen, string name) =>
        (TMP_InputField)(typeof(settings).GetField(name + "Input") ?? throw new ArgumentException($"no box {name}")).GetValue(screen);

    static int Platform(int complexity, float length)
    {
        var script = NewPlatform(complexity, length);
        try
        {
            Call(script, "Start");
        }
        catch (Exception e)
        {
            Console.WriteLine($"{e.GetType().Name}: {e.Message}");
            return 1;
        }
        foreach (var point in script.mesh.vertices)
            Console.WriteLine($"{point.x},{point.y}");
        Console.WriteLine($"PointsList kept {script.PointsList.Count}");
        Console.WriteLine($"collider holds the mesh: {script.MeshCollider.sharedMesh == script.mesh}");
        return 0;
    }

    static void Settings(IEnumerable<string> actions)
    {
        var screen = OpenSettings();
        foreach (var action in actions)
        {
            var parts = action.Split('=', 2);
            var name = parts[0];
            var text = parts.Length > 1 ? parts[1] : null;
            try
            {
                if (action == "Home")
                {
                    screen.Home();
                }
                else if (name == "Difficulty")
                {
                    screen.difficulty.value = float.Parse(text);
                    screen.ChangeDifficulty();
                }
                else
                {
                    Box(screen, name).text = text;
                    Call(screen, "Change" + name);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine($"{action}: {e.GetType().Name}: {e.Message}");
            }
        }
        foreach (var key in new[] { "Jump", "HardMode", "Level" })
            Console.WriteLine($"{key} {PlayerPrefs.GetInt(key)}");
        Console.WriteLine($"X {PlayerPrefs.GetFloat("X")}\nY {PlayerPrefs.GetFloat("Y")}");
        screen = OpenSettings();
        Console.WriteLine($"reopened: Difficulty {screen.difficulty.value}");
        foreach (var box in Boxes)
            Console.WriteLine($"{box.Name} {((TMP_InputField)box.GetValue(screen)).text}");
    }
}
