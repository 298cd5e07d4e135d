using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Prefab.Models;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine and SingletonManager.Singleton are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh, as the start builds it: the engine and the singleton
/// forgotten, saved values in a file of the test's own, and the console read for what the
/// speakers play.
/// </summary>
public abstract class GameTest : IDisposable
{
    private readonly TextWriter console = Console.Out;
    private readonly string prefs = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    protected readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        Console.SetOut(output);
        Forget();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }

    private void Forget()
    {
        Engine.Reset();
        SingletonManager.Singleton = null;
        PlayerPrefs.FilePath = prefs;
    }

    protected static void Start()
    {
        Scene.Build();
        Engine.Run(Time.fixedDeltaTime);
    }

    /// <summary>A new start of the program, which reads the saved values from the file again.</summary>
    protected void Restart()
    {
        Forget();
        Start();
    }

    protected static SingletonManager Managers => SingletonManager.Singleton;

    protected static GameObject ScreenObject(Screen screen) => Managers.screenManager.screens[(int)screen];

    /// <summary>The one screen object that is active.</summary>
    protected static string Shown() => Assert.Single(Managers.screenManager.screens, s => s.activeSelf).name;

    /// <summary>A typed command after a frame, as the start runs one command a frame.</summary>
    protected static void Do(string command)
    {
        Engine.Run(Time.fixedDeltaTime);
        Commands.Run(command);
    }

    protected static void RunUntil(Func<bool> done, double timeout)
    {
        for (var waited = 0.0; !done(); waited += 0.1)
        {
            Assert.True(waited < timeout, "timed out");
            Engine.Run(0.1);
        }
    }

    protected static Transform Child(Screen screen, params string[] path) =>
        path.Aggregate(ScreenObject(screen).transform, (transform, name) => transform.Find(name));

    protected static string[] Bubbles() =>
        Child(Screen.GAME, "ChatPanel", "Scroll View", "Viewport", "Content").Select(b => b.GetComponentInChildren<Text>().text).ToArray();

    protected static string[] OptionLabels() =>
        Child(Screen.GAME, "Options").Select(b => b.GetComponentInChildren<Text>().text).ToArray();

    protected static string[] Labels(Option[] subject) =>
        subject.Select(o => o.MessagesToSend.First(m => !m.Automatic).Text).ToArray();

    /// <summary>An option's lines in the order they play: its own, its responses, then its result options'.</summary>
    protected static IEnumerable<Message> Lines(Option option) =>
        option.MessagesToSend.Concat(option.Responses ?? new Message[0]).Concat((option.ResultOptions ?? new Option[0]).SelectMany(Lines));

    /// <summary>The clips that a source has played so far, by the speaker's lines.</summary>
    protected string[] Played(string source) =>
        output.ToString().Split('\n').Where(l => l.StartsWith("[speaker] " + source + " plays ")).Select(l => l.Split(' ')[3]).ToArray();
}
