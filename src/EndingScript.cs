using UnityEngine;
using UnityEngine.UI;

public class EndingScript : MonoBehaviour
{
	public AudioSource AudioSource;

	public AudioClip Positive;

	public AudioClip Neutral;

	public AudioClip Negative;

	public Image Image;

	public Sprite PositiveSprite;

	public Sprite NeutralSprite;

	public Sprite NegativeSprite;

	// Start is called before the first frame update
	void Start()
    {
		AudioSource.enabled = true;
		// Registering the callback here means GameOver can only run once this ending object has
		// started.
		SingletonManager.Singleton.gameOrchestration.GameOver = () =>
		{
			GameOver();
		};
	}

	public void GameOver()
	{
		// The music percent is read when the game ends, so a volume saved during the game applies.
		AudioSource.volume = SingletonManager.Singleton.optionsManager.music_volume / 100.0f;
		var points = SingletonManager.Singleton.gameOrchestration.Points;
		// The three checks are mutually exclusive, so exactly one sprite and clip is chosen for
		// any points value.
		if(points < 0)
		{
			Image.sprite = NegativeSprite;
			AudioSource.clip = Negative;
		}

		if (points == 0)
		{
			Image.sprite = NeutralSprite;
			AudioSource.clip = Neutral;
		}

		if (points > 0)
		{
			Image.sprite = PositiveSprite;
			AudioSource.clip = Positive;
		}
	}

	// Update is called once per frame
	void Update()
    {
        
    }
}
