/*
 * Shows the latest cheat reply in the attached Text, held in a static field set by the last
 * instance to run Awake.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class CheatsSystemAnswer : MonoBehaviour
{
	private static Text	_text;

	private void Awake()
	{
		_text = GetComponent<Text>();
	}
	public static void Answer(string value)
	{
		_text.text = value;
	}
}
