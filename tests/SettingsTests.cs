/*
 * Each settings test opens a settings screen through Program.OpenSettings and reads back what the
 * screen wrote to the static in-memory PlayerPrefs. The tests cover saved values shown on Start,
 * the difficulty band and each box's Change handler. They also check bad text and Home.
 */
using System;
using System.IO;
using TMPro;
using UnityEngine;
using Xunit;

// One class, so that no two tests share PlayerPrefs at once.
public class SettingsTests
{
    /// <summary>
    /// Level 3 at (1,1) makes a reset to the first level show up as a change.
    /// </summary>
    static void LeaveFirstLevel()
    {
        PlayerPrefs.SetFloat("X", 1);
        PlayerPrefs.SetFloat("Y", 1);
        PlayerPrefs.SetInt("Level", 3);
    }

    static void AssertBackAtFirstLevel()
    {
        Assert.Equal(-32.77037f, PlayerPrefs.GetFloat("X"));
        Assert.Equal(55.96141f, PlayerPrefs.GetFloat("Y"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void StartShowsSavedValues()
    {
        PlayerPrefs.SetFloat("Difficulty", 0.75f);
        // Each key is the field name without "Input", so SeedInput stores Seed = 9, and its box
        // must show "9".
        foreach (var box in Program.Boxes)
            PlayerPrefs.SetInt(box.Name.Replace("Input", ""), box.Name.Length);

        var screen = Program.OpenSettings();

        Assert.Equal(0.75f, screen.difficulty.value);
        foreach (var box in Program.Boxes)
            Assert.Equal(box.Name.Length.ToString(), ((TMP_InputField)box.GetValue(screen)).text);
    }

    // 0.666666f lies just under the double 0.666666 that the script compares with.
    [Theory]
    [InlineData(0.333333f, 200000, 1)]
    [InlineData(0.33333302f, 150000, 1)]
    [InlineData(0.666666f, 150000, 1)]
    [InlineData(0.66666603f, 150000, 0)]
    public void ChangeDifficultyStoresTheBandAndTheSliderValue(float value, int jump, int hardMode)
    {
        var screen = Program.OpenSettings();
        // Set after OpenSettings, so the value Start loads does not override it.
        screen.difficulty.value = value;

        // Each float's neighbour one step up: 0.333333f still gives Jump 200000, 0.33333302f gives
        // 150000, and HardMode drops to 0 only at 0.66666603f.
        screen.ChangeDifficulty();

        Assert.Equal(jump, PlayerPrefs.GetInt("Jump"));
        Assert.Equal(hardMode, PlayerPrefs.GetInt("HardMode"));
        Assert.Equal(value, PlayerPrefs.GetFloat("Difficulty"));
    }

    [Theory]
    [InlineData("Seed")]
    [InlineData("MaxHeight")]
    [InlineData("MinHeight")]
    [InlineData("MaxWidth")]
    [InlineData("MinWidth")]
    [InlineData("MaxY")]
    [InlineData("MinY")]
    [InlineData("MaxX")]
    [InlineData("MinX")]
    public void EachHandlerStoresItsBoxAndSendsThePlayerBack(string name)
    {
        var screen = Program.OpenSettings();
        // Called after the screen opens, so any reset seen below comes from the Change call.
        LeaveFirstLevel();
        // A negative value checks that the sign is kept.
        Program.Box(screen, name).text = "-17";

        Program.Call(screen, "Change" + name);

        Assert.Equal(-17, PlayerPrefs.GetInt(name));
        AssertBackAtFirstLevel();
    }

    [Theory]
    [InlineData("")]
    [InlineData("4x")]
    public void BadTextKeepsTheLevelAndTheOldValue(string text)
    {
        PlayerPrefs.SetInt("MaxWidth", 9);
        var screen = Program.OpenSettings();
        LeaveFirstLevel();
        Program.Box(screen, "MaxWidth").text = text;

        // Neither text is a whole number, so the handler must leave MaxWidth at 9 and the level
        // where it was.
        screen.ChangeMaxWidth();

        Assert.Equal(1, PlayerPrefs.GetFloat("X"));
        Assert.Equal(1, PlayerPrefs.GetFloat("Y"));
        Assert.Equal(3, PlayerPrefs.GetInt("Level"));
        Assert.Equal(9, PlayerPrefs.GetInt("MaxWidth"));
    }

    [Fact]
    public void HomeLoadsTheTitleScreen()
    {
        var console = new StringWriter();
        var before = Console.Out;
        // The SceneManager stub only prints the scene name, so the console is captured. The
        // finally restores it for later tests.
        Console.SetOut(console);
        try
        {
            Program.OpenSettings().Home();
        }
        finally
        {
            Console.SetOut(before);
        }

        // Trim removes the line break that WriteLine adds.
        Assert.Equal("LoadScene: Title Screen", console.ToString().Trim());
    }
}
