/*
 * When editing ends, sends the trimmed input text to CheatsSystem, then clears the field for the
 * next command.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(InputField))]
public class CheatsSystemInput : MonoBehaviour
{
	private InputField _input;

	private void Awake()
	{
		_input = GetComponent<InputField>();
		_input.onEndEdit.AddListener(a => { ToSystem(_input.text); });
	}
	private void ToSystem(string value)
	{
		CheatsSystem.Cheat(value.Trim());
		_input.text = string.Empty;
	}
}
