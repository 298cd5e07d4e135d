/*
 * A chat bubble. On Start it copies its message string into the first Text under its TextPanel
 * child, and it logs an error when either one is missing.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class TextMessageScript : MonoBehaviour
{
	public string message;

	private void Start()
	{
		var textPanel = transform.Find("TextPanel");

		if(textPanel != null)
        {
			var textField = textPanel.GetComponentsInChildren<Text>().FirstOrDefault();
            if (textField != null)
            {
				textField.text = message;
			}
            else
            {
				Debug.LogError("Text field not found!");
            }
        }
        else
        {
			Debug.LogError("TextPanel not found!");
		}
	}

	private void Update()
	{
	}
}
