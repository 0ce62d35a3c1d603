/*
 * Turns a typed console line into a cheat action. The line is split on spaces into a lookup
 * pattern and an argument. The pattern is matched case-insensitively as a prefix of a configured
 * key, and that key's code selects the branch in Execute. Every outcome is reported through
 * CheatsSystemAnswer's static text. Cheat goes through the static instance that Awake sets.
 */
using UnityEngine;
using System.Text.RegularExpressions;
public class CheatsSystem : MonoBehaviour
{
	[SerializeField]
	private Key[] keys;

	private static CheatsSystem _internal;

	private string pattern;

	private string result;

	private CheatsSystemEnum code;

	private int count;

	private void Awake()
	{
		_internal = this;
	}
	public static void Cheat(string value)
	{
		_internal.Decoder(value);
	}
	private void Decoder(string value)
	{
		// Three words give a two-word pattern plus an argument, two words give pattern plus
		// argument, and a single word serves as both, so "help" yields pattern "help" and argument
		// "help".
		string[] cheat = value.Split(' ');

		if(cheat.Length == 3)
		{
			pattern = cheat[0] + " " + cheat[1];
			result = cheat[2];
		}
		else if(cheat.Length == 2)
		{
			pattern = cheat[0];
			result = cheat[1];
		}
		else if(cheat.Length == 1)
		{
			pattern = cheat[0];
			result = cheat[0];
		}
		else
		{
			CheatsSystemAnswer.Answer($"Ошибка.");
			return;
		}

		if(IsCheck(pattern) == false)
		{
			CheatsSystemAnswer.Answer("Неизвестная команда.");
			return;
		}

		Execute(result, code);
	}
	private bool IsCheck(string value)
	{
		// Escape makes the typed text literal, so "lo" matches any key whose cheat string starts
		// with "lo"; the first matching key in array order wins and its code is kept in the code
		// field for Execute.
		Regex regex = new Regex("^" + Regex.Escape(value), RegexOptions.IgnoreCase);

		foreach(Key key in keys)
		{
			if(regex.IsMatch(key.cheat))
			{
				code = key.code;
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Non-numeric text returns -1, so -1 is the failure signal and a typed "-1" is treated as
	/// invalid.
	/// </summary>
	private int intParse(string val)
	{
		int number;

		if(int.TryParse(val, out number))
			return number;
		else
			return -1;
	}
	private void Execute(string cheat, CheatsSystemEnum type)
	{
		switch(type)
		{
			case CheatsSystemEnum.LoadMap:

				if(Application.CanStreamedLevelBeLoaded(cheat))
				{
					CheatsSystemAnswer.Answer($"Загрузка сцены: {cheat}");
					UnityEngine.SceneManagement.SceneManager.LoadScene(cheat);
				}
				else
					CheatsSystemAnswer.Answer("Такой карты нет или она указанна неверно.");

				break;

			case CheatsSystemEnum.GiveMoney:

				count = intParse(cheat);

				if(count > -1)
					CheatsSystemAnswer.Answer($"Добавлено: {cheat}");
				else
					CheatsSystemAnswer.Answer("Недопустимые символы.");

				break;

			case CheatsSystemEnum.GODMode:

				count = intParse(cheat);

				// Numbers other than 0 or 1 leave the answer text unchanged.
				if(count == 1)
					CheatsSystemAnswer.Answer("Режим бога: включен.");
				else if(count == 0)
					CheatsSystemAnswer.Answer("Режим бога: выключен.");

				break;

			case CheatsSystemEnum.Help:
				if(string.Compare(cheat, "Help", true) == 0)
					CheatsSystemAnswer.Answer("Запрос помощи по читам.");
				break;

			default: return;
		}
	}

	[System.Serializable]
	private struct Key
	{
		public string	cheat;
		public CheatsSystemEnum code;
	}
}
