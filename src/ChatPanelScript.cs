/*
 * Shows the chat conversation as a scrolling list of message bubbles. Start registers the panel
 * with the game orchestration, finds the Content object that holds the bubbles and then starts the
 * game. The orchestration feeds messages to AddMessage. AddMessage creates a sent or received
 * bubble, gives it the text and a numbered name, and puts it under Content. It then plays a clip
 * chosen by the message direction and the player's sound effect option, at the volume set in the
 * options.
 */
using UnityEngine;

public class ChatPanelScript : MonoBehaviour
{
	public Assets.Prefab.Models.Message[] Chat;

	public TextMessageScript SentMessagePrefab;

	public TextMessageScript ReceivedMessagePrefab;

	/// <summary>
	/// Parent of every bubble. It stays unset when the Scroll View/Viewport/Content path is
	/// incomplete, and AddMessage reads its transform.
	/// </summary>
	private GameObject chatScroll;

	public AudioSource AudioSource;

	public AudioClip AReceived;

	public AudioClip ASent;

	public AudioClip BReceived;

	public AudioClip BSent;

	public AudioClip CReceived;

	public AudioClip CSent;

	public AudioClip DReceived;

	public AudioClip DSent;

	/// <summary>
	/// Running index used only in bubble names. It starts at 0, so the names run 0_message,
	/// 1_message and so on. It grows only when a bubble is actually created.
	/// </summary>
	private int number;

	private void Start()
	{
		// Registration has to come before the StartGameAsync call at the end of Start, because the
		// orchestration reaches AddMessage through this reference.
		SingletonManager.Singleton.gameOrchestration.chatPanelScript = this;
		Chat = SingletonManager.Singleton.gameOrchestration.chatHistory.ToArray();
		// Each level of the path is looked up separately, so a missing level logs its own error.
		var scrollView = transform.Find("Scroll View");

		if (scrollView != null)
		{
			var viewport = scrollView.Find("Viewport");

			if (viewport != null)
			{
				// Transform.Find returns null when Content is missing, and reading .gameObject on
				// that null throws before the null check below is reached.
				chatScroll = viewport.Find("Content").gameObject;

				if (chatScroll == null)
				{
					Debug.LogError("Content object inside ScrollOption not found!");
				}
			}
			else
			{
				Debug.LogError("ViewPort object inside ScrollOption not found!");
			}
		}
		else
		{
			Debug.LogError("Scroll View object inside ScrollOption not found!");
		}

		// The story starts once this panel is registered, so its first message shows here.
		_ = SingletonManager.Singleton.gameOrchestration.StartGameAsync();
	}

	/// <summary>
	/// A message type other than Sent or Received returns at the default case, so no bubble is
	/// created, the counter stays the same and no sound plays.
	/// </summary>
	public void AddMessage(Assets.Prefab.Models.Message message)
	{
		TextMessageScript newGO;
		switch (message.MessageType)
        {
            case Assets.Prefab.Models.MessageType.Sent:
				newGO = Instantiate(SentMessagePrefab, new Vector3(0, 0, 0), Quaternion.identity);
				break;
            case Assets.Prefab.Models.MessageType.Received:
				newGO = Instantiate(ReceivedMessagePrefab, new Vector3(0, 0, 0), Quaternion.identity);
				break;
            default:
                return;
        }

		// The text is only stored on the bubble here. TextMessageScript copies it into the visible
		// Text in its own Start, which Unity runs after this call returns.
		newGO.message = message.Text;
		newGO.name = $"{number}_message";
		newGO.transform.SetParent(chatScroll.transform);
		number++;

		PlaySound(message.MessageType);
	}

	private void PlaySound(Assets.Prefab.Models.MessageType type)
    {
		// The options hold volume as a percent and AudioSource expects 0 to 1, so 75 becomes 0.75.
		// It is read on every message, so an options change applies to the next sound.
		AudioSource.volume = SingletonManager.Singleton.optionsManager.sounds_volume / 100.0f;
		switch (type)
        {
            case Assets.Prefab.Models.MessageType.Sent:
				PlaySentSound();
				break;
            case Assets.Prefab.Models.MessageType.Received:
				PlayReceivedSound();
				break;
        }
    }

	/// <summary>
	/// Picks the sent clip for the player's sound effect. A value outside A to D plays nothing.
	/// PlayOneShot lets a new clip overlap one that is still playing.
	/// </summary>
	private void PlaySentSound()
    {
        switch (SingletonManager.Singleton.optionsManager.playerSoundEffect)
        {
            case SoundEffect.A:
				AudioSource.PlayOneShot(ASent);
				return;
            case SoundEffect.B:
				AudioSource.PlayOneShot(BSent);
				return;
            case SoundEffect.C:
				AudioSource.PlayOneShot(CSent);
				return;
            case SoundEffect.D:
				AudioSource.PlayOneShot(DSent);
				return;
            default:
				return;
        }
	}

	/// <summary>
	/// Same selection as PlaySentSound, but with the received clips.
	/// </summary>
	private void PlayReceivedSound()
    {
        switch (SingletonManager.Singleton.optionsManager.playerSoundEffect)
        {
            case SoundEffect.A:
				AudioSource.PlayOneShot(AReceived);
				return;
            case SoundEffect.B:
				AudioSource.PlayOneShot(BReceived);
				return;
            case SoundEffect.C:
				AudioSource.PlayOneShot(CReceived);
				return;
            case SoundEffect.D:
				AudioSource.PlayOneShot(DReceived);
				return;
            default:
                return;
        }
	}

	// Update is called once per frame
	private void Update()
	{
		
	}
}
