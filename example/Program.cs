// The start: does the host's part for the level's cheat console. It builds the console as the scene
// would, then types each line of standard input into the field, ends editing, runs a frame and prints
// the answer.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    internal static InputField input;
    internal static Text answer;

    /// <summary>The level's cheat console, as the scene sets it up.</summary>
    internal static void BuildLevel()
    {
        input = new GameObject("CheatsInput", typeof(CheatsSystemInput)).GetComponent<InputField>();
        answer = new GameObject("CheatsAnswer", typeof(CheatsSystemAnswer)).GetComponent<Text>();
        var system = new GameObject("CheatsSystem").AddComponent<CheatsSystem>();
        Engine.Set(system, "keys", new object[]
        {
            new { cheat = "Load map", code = CheatsSystemEnum.LoadMap },
            new { cheat = "Give money", code = CheatsSystemEnum.GiveMoney },
            new { cheat = "GOD mode", code = CheatsSystemEnum.GODMode },
            new { cheat = "Help", code = CheatsSystemEnum.Help },
        });
    }

    /// <summary>Types the line into the field, ends editing, runs a frame and gives the answer shown.</summary>
    internal static string Type(string line)
    {
        Text shown = answer;
        input.text = line;
        input.onEndEdit.Invoke(input.text);
        Engine.Frame(1f / 60);
        return shown.text;
    }

    static void Main()
    {
        Engine.AddScene("Level1", BuildLevel);
        SceneManager.LoadScene("Level1");
        Engine.Frame(1f / 60);

        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(Type(line));
    }
}
