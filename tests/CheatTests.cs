using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CheatTests : World
{
    InputField field;
    Text answer;

    /// <summary>The level's cheat console, as the scene sets it up.</summary>
    void Console()
    {
        field = new GameObject("CheatsInput", typeof(CheatsSystemInput)).GetComponent<InputField>();
        answer = new GameObject("CheatsAnswer", typeof(CheatsSystemAnswer)).GetComponent<Text>();
        Engine.Set(Add<CheatsSystem>("CheatsSystem"), "keys", new object[]
        {
            new { cheat = "Load map", code = CheatsSystemEnum.LoadMap },
            new { cheat = "Give money", code = CheatsSystemEnum.GiveMoney },
            new { cheat = "GOD mode", code = CheatsSystemEnum.GODMode },
            new { cheat = "Help", code = CheatsSystemEnum.Help },
        });
    }

    string Type(string line)
    {
        Text shown = answer;
        field.text = line;
        field.onEndEdit.Invoke(field.text);
        Engine.Frame(1f / 60);
        return shown.text;
    }

    [Fact]
    public void Cheat_system_answers_each_command()
    {
        Console();
        Assert.Equal("Запрос помощи по читам.", Type("help"));
        Assert.Equal("Добавлено: 50", Type("give money 50"));
        Assert.Equal("Недопустимые символы.", Type("give money x"));
        Assert.Equal("Режим бога: включен.", Type("god mode 1"));
        Assert.Equal("Неизвестная команда.", Type("fly"));
        Assert.Equal(string.Empty, field.text);
    }

    [Fact]
    public void Cheat_system_rejects_bad_arguments_and_stays_silent_where_it_has_no_answer()
    {
        Console();
        Assert.Equal("Режим бога: выключен.", Type("GOD MODE 0"));
        Assert.Equal("Режим бога: выключен.", Type("god mode 5"));
        Assert.Equal("Недопустимые символы.", Type("give money -5"));
        Assert.Equal("Ошибка.", Type("give  money 5"));
        Assert.Equal("Неизвестная команда.", Type("helpme"));
        Assert.Equal("Добавлено: 7", Type("  give money 7  "));
    }

    [Fact]
    public void Cheat_system_loads_a_map_of_the_build_list_only()
    {
        Engine.AddScene("Level1", Console);
        Console();
        Text first = answer;
        Assert.Equal("Такой карты нет или она указанна неверно.", Type("load map Nowhere"));
        Assert.Same(first, answer);
        Assert.Equal("Загрузка сцены: Level1", Type("load map Level1"));
        Assert.True(first == null);
        Assert.Equal("Запрос помощи по читам.", Type("help"));
    }
}
