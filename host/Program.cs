using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start, doing the engine's part: builds the scene, then runs frames in real time while it
/// takes typed commands, one a line, each between frames. Ends with Application.Quit or the input.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Scene.Build();
        Engine.Run(Time.fixedDeltaTime);
        Commands.Show();

        var input = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
                input.Add(line);
            input.CompleteAdding();
        }) { IsBackground = true }.Start();

        while (!Engine.HasQuit && !input.IsCompleted)
        {
            if (input.TryTake(out var line))
                Commands.Run(line);
            Engine.Run(Time.fixedDeltaTime);
        }
    }
}

/// <summary>The typed commands: click NAME, slide NAME VALUE, wait SECONDS and show.</summary>
public static class Commands
{
    public static void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (words.Length > 1 && words[0] == "click")
                Find<Button>(string.Join(' ', words[1..]))?.onClick.Invoke();
            else if (words.Length > 2 && words[0] == "slide" && float.TryParse(words[^1], NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            {
                var slider = Find<Slider>(string.Join(' ', words[1..^1]));
                if (slider != null)
                    slider.value = value;
            }
            else if (words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                Engine.Run(seconds);
            else if (words.Length == 1 && words[0] == "show")
                Show();
            else if (words.Length > 0)
                Console.WriteLine("Unknown command: " + line + " (click NAME, slide NAME VALUE, wait SECONDS, show)");
        }
        catch (Exception e)
        {
            Debug.LogError(e);
        }
    }

    /// <summary>The active object of that name on the shown screen, with its T; or null, said in one line.</summary>
    public static T Find<T>(string name) where T : Component
    {
        var found = Shown().GetComponentsInChildren<T>().FirstOrDefault(component => component.name == name && component.gameObject.activeInHierarchy);
        if (found == null)
            Console.WriteLine("No active " + typeof(T).Name + " named " + name);
        return found;
    }

    private static GameObject Shown()
    {
        var screenManager = SingletonManager.Singleton.screenManager;
        return screenManager.screens[(int)screenManager.currentScreen];
    }

    /// <summary>Prints the shown screen: each active object by name, with its text, value, colour and sprite.</summary>
    public static void Show()
    {
        Console.WriteLine("== " + SingletonManager.Singleton.screenManager.currentScreen);
        foreach (var child in Shown().transform)
            Print(child, 1);
    }

    private static void Print(Transform transform, int depth)
    {
        if (!transform.gameObject.activeSelf)
            return;
        var line = new string(' ', 2 * depth) + transform.name;
        var text = transform.GetComponent<Text>();
        if (text != null)
            line += " \"" + text.text + "\"";
        var slider = transform.GetComponent<Slider>();
        if (slider != null)
            line += string.Format(CultureInfo.InvariantCulture, " [{0} of {1} to {2}]", slider.value, slider.minValue, slider.maxValue);
        var image = transform.GetComponent<Image>();
        if (image != null)
            line += " colour " + image.color + ", sprite " + (image.sprite?.name ?? "none");
        Console.WriteLine(line);
        foreach (var child in transform)
            Print(child, depth + 1);
    }
}
