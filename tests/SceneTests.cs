/*
 * Checks scene loading, quality selection and the cheat console, using scenes registered with
 * Engine.AddScene in build order. BuildList registers each name so that loading it records the
 * name in built and creates a root object, which shows which scene loaded. Console builds the
 * console in its closed state, and Enter submits one command and returns the last log line.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests : World
{
    string built;

    void BuildList(params string[] names)
    {
        foreach (string name in names)
            Engine.AddScene(name, () => { built = name; Thing(name + "Root"); });
    }

    [Fact]
    public void Menu_starts_the_game_at_60_fps_and_exits()
    {
        BuildList("Menu", "Level1");
        var menu = Add<NewBehaviourScript>("Menu");
        // The frame rate is set at once, but the scene loads only on the next frame, which also
        // destroys the menu.
        menu.StartGame(1);
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Null(built);
        Engine.Frame(1f / 60);
        Assert.Equal("Level1", built);
        Assert.True(menu == null);

        Add<NewBehaviourScript>("Menu").ExitGame();
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void Loader_loads_its_level_at_start()
    {
        BuildList("Loader", "Level1");
        Add<go>("Go").Level = 1;
        Engine.Frame(1f / 60);
        Assert.Equal("Level1", built);
    }

    [Fact]
    public void Quality_dropdown_lists_the_levels_and_sets_the_picked_one()
    {
        // The dropdown's options come from the quality level names and start at the current level.
        // set applies the picked level.
        Engine.QualityLevels("Low", "Medium", "High");
        QualitySettings.SetQualityLevel(1);
        var setting = Add<quality>("Quality");
        setting.dset = Add<Dropdown>("Dropdown");
        Engine.Frame(1f / 60);
        Assert.Equal(new[] { "Low", "Medium", "High" }, setting.dset.options.Select(o => o.text));
        Assert.Equal(1, setting.dset.value);
        setting.dset.value = 2;
        setting.set();
        Assert.Equal(2, QualitySettings.GetQualityLevel());
    }

    Cheats console;

    /// <summary>
    /// Cheats.isActive is static and can still be true from an earlier test, so the helper presses
    /// backquote once more to start closed.
    /// </summary>
    void Console()
    {
        console = Add<Cheats>("Console");
        console.setActive = Thing("Panel", false);
        console.inputField = Add<InputField>("Field");
        Engine.Frame(1f / 60);
        if (Cheats.isActive)
        {
            Engine.Press(KeyCode.BackQuote);
            Engine.Frame(1f / 60);
        }
    }

    string Enter(string command)
    {
        console.inputField.text = command;
        Engine.Press(KeyCode.Return);
        Engine.Frame(1f / 60);
        // Returns null when the command logged nothing.
        return Engine.Logs.LastOrDefault();
    }

    [Fact]
    public void Console_opens_and_closes_on_backquote_and_runs_nothing_while_closed()
    {
        Console();
        Engine.Press(KeyCode.BackQuote);
        Engine.Frame(1f / 60);
        Assert.True(Cheats.isActive);
        Assert.True(console.setActive.active);
        Engine.Press(KeyCode.BackQuote);
        Engine.Frame(1f / 60);
        Assert.False(Cheats.isActive);
        Assert.False(console.setActive.active);

        // A command entered while the console is closed runs nothing, and yeaah hides the panel.
        Assert.Null(Enter("money 5"));
        console.setActive.SetActive(true);
        console.yeaah();
        Assert.False(console.setActive.active);
    }

    [Fact]
    public void Console_loads_maps_adds_money_and_rejects_the_rest()
    {
        BuildList("Menu", "Level1");
        Console();
        Engine.Press(KeyCode.BackQuote);
        Engine.Frame(1f / 60);
        Assert.Equal("Console (Cheats) добавлено 5 золотых", Enter("money 5"));
        // Unknown maps, non-numeric or zero money, extra words and empty input all log the same
        // rejection line.
        foreach (string bad in new[] { "map Nowhere", "money abc", "money 0", "a b c", "" })
        {
            Engine.Logs.Clear();
            Assert.Equal("Console (Cheats) невыполнимая команда.", Enter(bad));
        }
        // map loads the named scene and leaves the console open.
        Assert.Equal("Console (Cheats) загрузка сцены: Level1", Enter("map Level1"));
        Assert.Equal("Level1", built);
        Assert.True(Cheats.isActive);
    }
}
