/*
 * Drives the chat story: the prologue options play in order, then each subject's options are
 * offered through optionSelectorScript, and a chosen option's messages, score and follow-up
 * options are played out. Choosing an option via OptionSelected plays it and then advances to the
 * next subject. Points accumulates across all played options and is reported through HealthChange.
 * An ending option raises GameOver and switches to the END screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Assets.Prefab.Models;
using Assets.Scripts;
using UnityEngine;
using UnityEngine.UI;

public class GameOrchestrationScript : MonoBehaviour
{
    public Option[] optionsMenu;
    public float Points;
    public ChatPanelScript chatPanelScript;
    public OptionSelectorScript optionSelectorScript;
    public Action<Option> OptionSelected;
    public List<Option[]> history = new List<Option[]>();
    public List<Message> chatHistory = new List<Message>();

    private SubjectEnum currentSubject = SubjectEnum.SubjectA;

    public Action<float> HealthChange;

    public Action GameOver;

    // Start is called before the first frame update
    void Start()
    {
        // Selection must finish, including all message delays, before the next subject's options
        // are shown.
        OptionSelected = async (option) => { await SelectOptionAsync(option); await PlayNextSubject(); };
    }

    // Update is called once per frame
    void Update() { }

    public async Task StartGameAsync()
    {
        await PlayPrologueAsync();
        await PlayNextSubject();
    }

    private async Task PlayPrologueAsync()
    {
        foreach (var option in GameOptions.Prologue)
        {
            await SelectOptionAsync(option);
        }
    }

    public async Task PlayNextSubject()
    {
        // Each case shows one subject and advances currentSubject; SubjectE never advances, so
        // later calls show SubjectE again.
        switch (currentSubject)
        {
            case SubjectEnum.SubjectA:
                await FillOptionsMenu(GameOptions.SubjectA);
                currentSubject = SubjectEnum.SubjectB;
                break;
            case SubjectEnum.SubjectB:
                await FillOptionsMenu(GameOptions.SubjectB);
                currentSubject = SubjectEnum.SubjectC;
                break;
            case SubjectEnum.SubjectC:
                await FillOptionsMenu(GameOptions.SubjectC);
                currentSubject = SubjectEnum.SubjectD;
                break;
            case SubjectEnum.SubjectD:
                await FillOptionsMenu(GameOptions.SubjectD);
                currentSubject = SubjectEnum.SubjectE;
                break;
            case SubjectEnum.SubjectE:
                await FillOptionsMenu(GameOptions.SubjectE);
                break;
            default:
                await FillOptionsMenu(GameOptions.SubjectA);
                break;
        }
    }

    public async Task SelectOptionAsync(Option selectedOption)
    {
        // The current choices are cleared before any messages play.
        optionSelectorScript.Clear();
        // Example: Points of 3 plus an option worth -1.5 gives 1.5, which is passed to
        // HealthChange.
        Points += selectedOption.Points;
        try
        {
            // With no subscriber the null delegate throws, and the empty catch ignores it.
            HealthChange(Points);
        }
        catch (Exception) { }

        foreach (var msg in selectedOption.MessagesToSend)
        {
            // Direction is overwritten from the list the message is in, whatever the data says.
            msg.MessageType = MessageType.Sent;
            await AddMessage(msg);
        }

        if (selectedOption.Responses != null)
        {
            foreach (var msg in selectedOption.Responses)
            {
                msg.MessageType = MessageType.Received;
                await AddMessage(msg);
            }
        }

        if (selectedOption.ResultOptions != null)
        {
            foreach (var option in selectedOption.ResultOptions)
            {
                // Follow-up options run recursively after this option's messages, adding their own
                // points and messages.
                await SelectOptionAsync(option);
            }
        }

        if (selectedOption.EndingOption)
        {
            // The end screen follows after a two-second pause.
            await Task.Delay(2000);
            GoToEndScreen();
        }
    }

    public async Task AddMessage(Message message)
    {
        chatHistory.Add(message);
        if (chatPanelScript != null)
            chatPanelScript.AddMessage(message);
        // Each message holds the flow: five seconds when Wait is set, otherwise two.
        if (message.Wait)
        {
            await Task.Delay(5000);
        }
        else
        {
            await Task.Delay(2000);
        }
    }

    public async Task FillOptionsMenu(Option[] options)
    {
        optionsMenu = options;
        optionSelectorScript.UpdateOptionsMenu();
    }

    public void GoToEndScreen()
    {
        try
        {
            // Same null-delegate guard as HealthChange.
            GameOver();
        }
        catch (Exception) { }

        SingletonManager.Singleton.screenManager.ChangeScreen(Screen.END);
        Debug.Log(string.Format("END REACHED POINTS {0}", Points));
    }
}
