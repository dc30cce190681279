using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for the scripts in src/: one object of every script, each public Text field
/// wired to a Text of its own, as a scene's wiring would; Awake, Start, frames and button presses.
/// </summary>
public class changjing
{
    const BindingFlags members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    public readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    readonly Dictionary<string, string> shown = new Dictionary<string, string>();

    /// <summary>
    /// Makes the scripts, then calls Awake on all, Start on all, and runs a frame.
    /// </summary>
    public changjing()
    {
        var types = typeof(scence).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(MonoBehaviour)));
        foreach (var type in types.OrderBy(type => type.Name, StringComparer.Ordinal))
        {
            var script = (MonoBehaviour)Activator.CreateInstance(type);
            foreach (var field in TextFields(type))
            {
                field.SetValue(script, new Text());
            }
            scripts[type.Name] = script;
        }
        Call("Awake");
        Call("Start");
        Frame();
    }

    public static IEnumerable<FieldInfo> TextFields(Type type) => type.GetFields().Where(field => field.FieldType == typeof(Text));

    /// <summary>
    /// Calls the method of that name, public or private, on every script that has one.
    /// </summary>
    public void Call(string method)
    {
        foreach (var script in scripts.Values)
        {
            script.GetType().GetMethod(method, members, Type.EmptyTypes)?.Invoke(script, null);
        }
    }

    public void Frame() => Call("Update");

    /// <summary>
    /// Presses the button of the script named and runs a frame; when a scene was loaded, starts the
    /// scripts again and runs one more frame. Returns the lines to print.
    /// </summary>
    public string Press(string name)
    {
        scripts.TryGetValue(name, out var script);
        var handler = script?.GetType().GetMethod("OnClock") ?? script?.GetType().GetMethod("Onclock");
        if (handler == null)
        {
            return name + ": no button to press\n";
        }
        SceneManager.loadedScene = null;
        handler.Invoke(script, null);
        Frame();
        var scene = SceneManager.loadedScene;
        var printed = "";
        if (scene != null)
        {
            printed = "scene: " + scene + "\n";
            Call("Start");
            Frame();
            if (SceneManager.loadedScene != scene)
            {
                printed += "scene: " + SceneManager.loadedScene + "\n";
            }
        }
        return printed + Changes();
    }

    /// <summary>
    /// Each Text whose value changed since it was last printed, as "script.field: value"; a
    /// destroyed Text is not printed again.
    /// </summary>
    public string Changes()
    {
        var printed = new StringBuilder();
        foreach (var (name, script) in scripts)
        {
            foreach (var field in TextFields(script.GetType()))
            {
                var text = (Text)field.GetValue(script);
                var key = name + "." + field.Name;
                if (text && text.text != shown.GetValueOrDefault(key))
                {
                    shown[key] = text.text;
                    printed.AppendLine(key + ": " + text.text);
                }
            }
        }
        return printed.ToString();
    }
}
