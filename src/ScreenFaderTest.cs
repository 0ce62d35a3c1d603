/*
 * Manual check for ScreenFader: the up arrow starts a fade lasting time seconds, and each frame
 * logs while screenClear or screenColor is set.
 */
using UnityEngine;

public class ScreenFaderTest : MonoBehaviour
{
	public Color color = Color.white;
	public float time = 1;

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			ScreenFader.Fader(time);
		}

		if (ScreenFader.screenClear)
		{
			Debug.Log("ScreenFader: Экран очищен");
		}

		if (ScreenFader.screenColor)
		{
			Debug.Log("ScreenFader: Экран закрашен");
		}
	}
}
