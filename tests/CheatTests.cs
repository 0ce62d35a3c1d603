/*
 * Builds the level with BuildLevel, types cheat commands through Type and checks the console's
 * reply to each one. The commands covered are help, adding money, god mode on and off, rejected
 * arguments, unknown commands and loading a map.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program;

/// <summary>The level's cheat console, built and typed into by the start program.</summary>
public class CheatTests : World
{
    [Fact]
    public void Cheat_system_answers_each_command()
    {
        BuildLevel();
        Assert.Equal("Запрос помощи по читам.", Type("help"));
        Assert.Equal("Добавлено: 50", Type("give money 50"));
        Assert.Equal("Недопустимые символы.", Type("give money x"));
        Assert.Equal("Режим бога: включен.", Type("god mode 1"));
        Assert.Equal("Неизвестная команда.", Type("fly"));
        Assert.Equal(string.Empty, input.text);
    }

    [Fact]
    public void Cheat_system_rejects_bad_arguments_and_stays_silent_where_it_has_no_answer()
    {
        BuildLevel();
        Assert.Equal("Режим бога: выключен.", Type("GOD MODE 0"));
        Assert.Equal("Режим бога: выключен.", Type("god mode 5"));
        Assert.Equal("Недопустимые символы.", Type("give money -5"));
        // A doubled space is not read as the give money command, so it gets the plain error reply.
        Assert.Equal("Ошибка.", Type("give  money 5"));
        Assert.Equal("Неизвестная команда.", Type("helpme"));
        // Leading and trailing spaces do not stop a command from matching.
        Assert.Equal("Добавлено: 7", Type("  give money 7  "));
    }

    [Fact]
    public void Cheat_system_loads_a_map_of_the_build_list_only()
    {
        Engine.AddScene("Level1", BuildLevel);
        BuildLevel();
        Text first = answer;
        Assert.Equal("Такой карты нет или она указанна неверно.", Type("load map Nowhere"));
        Assert.Same(first, answer);
        Assert.Equal("Загрузка сцены: Level1", Type("load map Level1"));
        // The earlier answer Text now compares equal to null, as a destroyed object does, so the
        // load replaced the scene. Help still gets its reply afterwards.
        Assert.True(first == null);
        Assert.Equal("Запрос помощи по читам.", Type("help"));
    }
}
