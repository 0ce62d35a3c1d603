using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades a full-screen Image to its colour, and back to clear. The static Fader call goes to the
/// last instance to run Awake, as in CheatsSystem and Keyboard.
/// </summary>
[RequireComponent(typeof(Image))]
public class ScreenFader : MonoBehaviour
{
	/// <summary>
	/// True while the screen rests clear or coloured. Both are false during a fade, so Fader does
	/// nothing until it ends.
	/// </summary>
	public static bool screenClear { get; private set; }
	public static bool screenColor { get; private set; }

	private static ScreenFader _internal;

	private Image _image;
	private Color _color;

	private void Awake()
	{
		_internal = this;
		_image = GetComponent<Image>();
		_color = _image.color;
		SetShare(0f);
		screenClear = true;
		screenColor = false;
	}
	public static void Fader(float time)
	{
		if(screenClear)
			_internal.StartCoroutine(_internal.Fade(time, 1f));
		else if(screenColor)
			_internal.StartCoroutine(_internal.Fade(time, 0f));
	}
	private IEnumerator Fade(float time, float to)
	{
		screenClear = false;
		screenColor = false;
		float from = 1f - to;

		for(float t = 0f; t < time; t += Time.deltaTime)
		{
			SetShare(from + (to - from) * t / time);
			yield return null;
		}

		SetShare(to);
		screenClear = to == 0f;
		screenColor = to == 1f;
	}
	private void SetShare(float share)
	{
		Color color = _color;
		color.a = _color.a * share;
		_image.color = color;
	}
}
