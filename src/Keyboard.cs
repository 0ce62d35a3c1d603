/*
 * Wraps the mobile on-screen keyboard for editing a UI Text. TextField picks the target and seeds
 * the starting text, and OpenDefault or OpenCustom opens the keyboard with that text. LateUpdate
 * copies the typed text into the target once the keyboard reports done and trims input past the
 * character limit. All state is static, so only one keyboard and one target are tracked at a time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Keyboard : MonoBehaviour
{
	[SerializeField]
	private TouchScreenKeyboardType _type;
	[SerializeField]
	private bool _autocorrection, _multiline, _secure;

	[Header("Настройки по умолчанию")]
	[SerializeField]
	private int	_characterLimit = 10;
	[SerializeField]
	private bool _alert = true;
	[SerializeField]
	private string _textPlaceholder = "Enter text...";


	private static TouchScreenKeyboard _keyboard;
	private static Keyboard _internal;

	public static bool isActive
	{
		get
		{
			return _keyboard != null ? _keyboard.active : false;
		}
	}


	private static int limit;
	private static Text current;
	private static string last;

	public static void OpenDefault()
	{
		_internal.Open();
	}
	public static void Close()
	{
		_keyboard.active = false;
	}
	public static void OpenCustom(int characterLimit, TouchScreenKeyboardType type, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
	{
		limit = characterLimit;
		_keyboard = TouchScreenKeyboard.Open(last, type, autocorrection, multiline, secure, alert, textPlaceholder);
	}
	public static void TextField(Text value)
	{
		// Blank or whitespace-only text opens the keyboard empty rather than showing the spaces.
		if(value.text == null || value.text.Trim().Length == 0)
			last = string.Empty;
		else
			last = value.text;

		current = value;
	}

	private void Awake()
	{
		_internal = this;
	}
	private void Open()
	{
		limit = _characterLimit;
		_keyboard = TouchScreenKeyboard.Open(last, _type, _autocorrection, _multiline, _secure, _alert, _textPlaceholder);
	}
	private void LateUpdate()
	{
		if (_keyboard == null ||  current == null) return;
	
		if(_keyboard.done)
		{
			current.text =  _keyboard.text;
			current = null;
		}

		// Only one character is removed per frame, so text three characters over the limit takes
		// three frames to trim.
		if(_keyboard.text.Length > limit)
			_keyboard.text = _keyboard.text.Substring(0, _keyboard.text.Length - 1);
	}
}
