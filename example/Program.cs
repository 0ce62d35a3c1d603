// The start: does the host's part for the level's cheat console. It builds the console as the scene
// would, then types each line of standard input into the field, ends editing, runs a frame and prints
// the answer.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    static InputField input;
    static Text answer;

    static void BuildLevel()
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

    static void Main()
    {
        Engine.AddScene("Level1", BuildLevel);
        SceneManager.LoadScene("Level1");
        Engine.Frame(1f / 60);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Text shown = answer;
            input.text = line;
            input.onEndEdit.Invoke(input.text);
            Engine.Frame(1f / 60);
            Console.WriteLine(shown.text);
        }
    }
}
