// The start: does the engine's part for UIManager (lays out the scene, fills its serialized
// fields, wakes it), then sends each line of standard input to it as a UI event.
using System;
using System.Globalization;
using System.Reflection;
using TMPro;
using UnityEngine;

public class Scene
{
    public GameObject spawnGroup = new GameObject(), playerStats = new GameObject();
    public TMP_Text hp = new TMP_Text(), name = new TMP_Text();
    public UIManager ui = new UIManager();

    public Scene()
    {
        // Both groups start turned off, as UIManager asks.
        spawnGroup.SetActive(false);
        playerStats.SetActive(false);
        var hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        foreach (var (field, value) in new (string, object)[] { ("spawnGroupContainer", spawnGroup),
                ("playerStatsGroupContainer", playerStats), ("hpField", hp), ("nameField", name) })
            typeof(UIManager).GetField(field, hidden).SetValue(ui, value);
        typeof(UIManager).GetMethod("Awake", hidden).Invoke(ui, null);
    }

    // A line is a public method's name and, after one space, an optional argument.
    public string Send(string line)
    {
        var call = line.Split(' ', 2);
        var method = typeof(UIManager).GetMethod(call[0],
            BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (method == null) return "UIManager has no public method " + call[0];
        method.Invoke(UIManager.Singleton, Array.ConvertAll(method.GetParameters(), p => call.Length > 1
            ? Convert.ChangeType(call[1], p.ParameterType, CultureInfo.InvariantCulture) : p.DefaultValue));
        return $"spawn group {(spawnGroup.activeSelf ? "shown" : "hidden")}, SpawnGroupActive {ui.SpawnGroupActive}, "
            + $"HUD {(playerStats.activeSelf ? "shown" : "hidden")}, name \"{name.text}\", HP \"{hp.text}\"";
    }
}

public static class Example
{
    public static void Main()
    {
        var scene = new Scene();
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(scene.Send(line));
    }
}
