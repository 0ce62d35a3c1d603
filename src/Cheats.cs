/*
 * A backquote toggles the console panel and the shared active flag. While the console is active,
 * each Return press splits the input text on spaces into a command key and an optional value, then
 * dispatches it. map loads a scene only if it can be streamed. money only logs, and only for a
 * positive number. Any other key logs an error.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Cheats : MonoBehaviour {
    public GameObject setActive;
    public InputField inputField;
    string key;
    string value;

    /// <summary>
    /// The flag is static, so every Cheats instance shares it and it can be read through isActive.
    /// </summary>
    static bool _active;
    public static bool isActive
    {
        get
        {
            return Cheats._active;
        }
    }
    public void yeaah()
    {
        setActive.SetActive(false);
    }

    void Error()
    {
        Debug.Log(this + " невыполнимая команда.");
    }

    void Check()
    {
        if (Input.GetKeyDown(KeyCode.Return) && Cheats._active)
        {
            string[] words = inputField.text.Split(' ');
            // Split on single spaces counts doubled spaces as extra words, so "map  x" yields
            // three words and is rejected. An empty field still yields one empty word, which
            // reaches GetCheat and falls to the default error.
            if (words.Length > 2)
            {
                Error();
                return;
            }
            if(words.Length == 0)
            {
                return;
            }
            if(words.Length == 2)
            {
                key = words[0];
                value = words[1];
            }
            else
            {
                key = words[0];
                value = string.Empty;
            }
            GetCheat();
        }
    }

    void Update () {
        // ~ is "96", the default Source Console key
        if (Input.GetKeyDown(KeyCode.BackQuote) && !Cheats._active)
        {
            setActive.SetActive(true);
            Cheats._active = true;
        }else if(Input.GetKeyDown(KeyCode.BackQuote) && Cheats._active)
        {
            setActive.SetActive(false);
            Cheats._active = false;
        }

  
        Check();
    }
    void GetCheat()
    {
        switch (key)
        {
            case "map":
                if (Application.CanStreamedLevelBeLoaded(value))
                {
                    Debug.Log(this + " загрузка сцены: " + value);
                    SceneManager.LoadScene(value);
                    return;
                }
                break;
            case "money":
                if (GetINT(value) > 0)
                {
                    Debug.Log(this + " добавлено " + value + " золотых");
                    return;
                }
                break;
            default:         
                Error();
                return;
        }
        // Reached when map or money fails its check, so both failures end in the same error.
        Error();
    }
    /// <summary>
    /// Text that does not parse as an int returns 0, e.g. "abc" or "" gives 0, which money treats
    /// as failure.
    /// </summary>
    int GetINT(string text)
    {
        int result = 0;
        int number;

        if (Int32.TryParse(text, out number))
        {
            result = number;
        }

        return result;
    }
}
