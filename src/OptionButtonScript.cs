/*
 * A button for one story choice. Setup stores the option, positions the button and labels it. A
 * click passes the stored option to the game orchestration.
 */
using System.Linq;
using UnityEngine;

public class OptionButtonScript : MonoBehaviour
{
	private Transform target;

	private Assets.Prefab.Models.Option option = new Assets.Prefab.Models.Option();

	public void onClick()
	{
		Debug.Log("Clicked");
		SingletonManager.Singleton.gameOrchestration.OptionSelected(option);
	}

	public void Setup(Assets.Prefab.Models.Option option, float y, float x)
	{
		this.option = option;
		target = transform;
		transform.position = new Vector3(x, y, 20f);
		UnityEngine.UI.Text buttonText = GetComponentInChildren<UnityEngine.UI.Text>();
		// The label is the first non-automatic message to send. It is empty when the option is
		// null or every message is automatic.
		buttonText.text = option?.MessagesToSend.Where(m => !m.Automatic).FirstOrDefault()?.Text ?? "";
	}

	private void OnGUI()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}
}
