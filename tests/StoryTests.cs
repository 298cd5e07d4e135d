/*
 * Plays the story on the game screen in engine time: the prologue's lines appear one by one as
 * bubbles with their sounds, then three options per subject. Choosing one scores it, plays its
 * lines and shows the next subject, and a choice in the last subject ends the game with a sprite
 * and clip picked by the sign of the points. A last test follows the game music's fades and
 * switches.
 */
using System.Linq;
using Assets.Prefab.Models;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoryTests : GameTest
{
    /// <summary>
    /// Flattened with Lines, so it lists every prologue line in the order the chat shows them.
    /// </summary>
    private static readonly Message[] Prologue = GameOptions.Prologue.SelectMany(Lines).ToArray();

    private static void OpenGame()
    {
        Start();
        Managers.screenManager.ChangeScreen(Screen.GAME);
        Engine.Run(0.1);
    }

    private static void PlayPrologue()
    {
        OpenGame();
        // Waits up to 150 s of engine time for the three option buttons that follow the prologue.
        RunUntil(() => OptionLabels().Length == 3, 150);
    }

    [Fact]
    public void OpeningTheGamePlaysThePrologueThenShowsSubjectA()
    {
        OpenGame();
        Assert.Equal(new[] { "Hey" }, Bubbles());
        // The second bubble appears between 1.6 s and 2.6 s after opening.
        Engine.Run(1.5);
        Assert.Single(Bubbles());
        Engine.Run(1);
        Assert.Equal(2, Bubbles().Length);
        // "..." waits 5 s before the next line.
        Engine.Run(4);
        Assert.Equal(2, Bubbles().Length);
        Engine.Run(1);
        Assert.Equal(3, Bubbles().Length);

        RunUntil(() => OptionLabels().Length == 3, 150);

        Assert.Equal(Prologue.Select(m => m.Text), Bubbles());
        // Bubbles are named by index, so the first is 0_message.
        Assert.Equal(Enumerable.Range(0, Prologue.Length).Select(i => i + "_message"), Child(Screen.GAME, "ChatPanel", "Scroll View", "Viewport", "Content").Select(b => b.name));
        // With no profile chosen, sent lines play ASent and all others play AReceived.
        Assert.Equal(Prologue.Select(m => m.MessageType == MessageType.Sent ? "ASent" : "AReceived"), Played("ChatPanel"));
        Assert.Equal(Labels(GameOptions.SubjectA), OptionLabels());
        Assert.Equal(new[] { "1", "2", "3" }, Child(Screen.GAME, "Options").Select(b => b.name));
    }

    [Fact]
    public void ChoosingAnOptionScoresItPlaysItAndShowsTheNextSubject()
    {
        PlayPrologue();

        // Button 2 is SubjectA[1], worth one point, which the Health slider also shows.
        Do("click 2");

        Assert.Empty(OptionLabels());
        Assert.Equal(1f, Managers.gameOrchestration.Points);
        Assert.Equal(1f, Child(Screen.GAME, "Health").GetComponent<Slider>().value);
        RunUntil(() => OptionLabels().Length == 3, 60);
        Assert.Equal(Prologue.Concat(Lines(GameOptions.SubjectA[1])).Select(m => m.Text), Bubbles());
        Assert.Equal(Labels(GameOptions.SubjectB), OptionLabels());
    }

    [Fact]
    public void AnOptionOfSubjectEEndsTheStoryWithTheEndingForTheTotal()
    {
        PlayPrologue();
        var subjects = new[] { GameOptions.SubjectA, GameOptions.SubjectB, GameOptions.SubjectC, GameOptions.SubjectD, GameOptions.SubjectE };
        // Each round picks the first option and waits until the next subject's labels show.
        for (var next = 1; next < subjects.Length; next++)
        {
            Do("click 1");
            RunUntil(() => OptionLabels().SequenceEqual(Labels(subjects[next])), 60);
        }
        // Four first options leave health at -4.
        Assert.Equal(-4f, Child(Screen.GAME, "Health").GetComponent<Slider>().value);

        Do("click 1");
        RunUntil(() => Shown() == "END", 60);

        // The fifth makes -5, so the ending is the negative one.
        Assert.Equal(-5f, Managers.gameOrchestration.Points);
        Assert.Equal("NegativeSprite", Child(Screen.END, "Ending").GetComponent<Image>().sprite.name);
        Assert.Equal(new[] { "NegativeEnding" }, Played("Ending"));
        Do("click Menu");
        Assert.Equal("MAIN_MENU", Shown());
    }

    [Theory]
    [InlineData(0f, "NeutralSprite", "NeutralEnding")]
    [InlineData(2f, "PositiveSprite", "PositiveEnding")]
    public void TheEndingFollowsTheSignOfTheTotal(float points, string sprite, string clip)
    {
        Start();
        // Points are set directly, without playing: 0 gives the neutral ending and 2 the positive
        // one.
        Managers.gameOrchestration.Points = points;

        Managers.gameOrchestration.GoToEndScreen();

        Assert.Equal(sprite, Child(Screen.END, "Ending").GetComponent<Image>().sprite.name);
        Assert.Equal(new[] { clip }, Played("Ending"));
    }

    [Fact]
    public void OpeningTheGameFadesTheInGameTrackInAndEachSwitchStopsTheOthers()
    {
        OpenGame();
        var music = Child(Screen.GAME, "Music").GetComponent<MusicGameManager>();
        Engine.Run(1);
        Assert.True(music.inGameAS.isPlaying);
        // Half-way after 1 s and near full after 2.2 s of fading in.
        Assert.InRange(music.inGameAS.volume, 0.4f, 0.6f);
        Engine.Run(1.2);
        Assert.InRange(music.inGameAS.volume, 0.95f, 1f);

        // Switching stops the in-game and neutral tracks and starts the negative one from volume
        // 0.
        music.startnegativeMusic();

        Assert.Equal(new[] { false, true, false }, new[] { music.inGameAS, music.negativeAS, music.neutralAS }.Select(s => s.isPlaying));
        Assert.Equal(0f, music.negativeAS.volume);
        Engine.Run(1);
        Assert.InRange(music.negativeAS.volume, 0.4f, 0.6f);

        Managers.screenManager.ChangeScreen(Screen.END);
        Managers.screenManager.ChangeScreen(Screen.GAME);
        // Coming back to GAME plays only the in-game track again.
        Assert.Equal(new[] { true, false, false }, new[] { music.inGameAS, music.negativeAS, music.neutralAS }.Select(s => s.isPlaying));
    }
}
