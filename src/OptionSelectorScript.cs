using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class OptionSelectorScript : MonoBehaviour
{
	public OptionButtonScript OptionButtonPrefab;

	public float buttonSpacing = 60f;

	private readonly List<OptionButtonScript> buttons = new List<OptionButtonScript>();

	/// <summary>
	/// Shows one button a option of the orchestration's optionsMenu, one below the other, each named
	/// after its option's Number.
	/// </summary>
	public void UpdateOptionsMenu()
	{
		Clear();
		var options = SingletonManager.Singleton.gameOrchestration.optionsMenu;
		for (int i = 0; i < options.Length; i++)
		{
			var button = Instantiate(OptionButtonPrefab, new Vector3(0, 0, 0), Quaternion.identity);
			button.name = options[i].Number;
			button.transform.SetParent(transform);
			button.Setup(options[i], -i * buttonSpacing, 0);
			button.GetComponent<Button>().onClick.AddListener(button.onClick);
			buttons.Add(button);
		}
	}

	public void Clear()
	{
		foreach (var button in buttons)
		{
			Destroy(button.gameObject);
		}
		buttons.Clear();
	}
}
