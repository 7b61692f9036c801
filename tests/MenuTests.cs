/*
 * Tests the menu and navigation scripts by the scene each one asks for through
 * Application.requestedLevel, or by its request to quit. Where a level is chosen, the saved lives
 * and level it leaves behind are checked too. Clicks go through Scene.Click, which sends
 * OnMouseDown to the script's object.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// One case per button type; Scene.Add(Type) builds each with its fields filled, so the same
    /// test body serves them all.
    /// </summary>
    [Theory]
    [InlineData(typeof(GOHOME), "STARTGAME")]
    [InlineData(typeof(VAIOLDRACE), "menulivelli")]
    [InlineData(typeof(VAIOLDRACE1), "tutorialoldrace")]
    [InlineData(typeof(VAIOLDRUN), "Salvadallasfera")]
    [InlineData(typeof(VAIOLDRUN1), "tutorialgomma")]
    [InlineData(typeof(aprilasessione), "blackhole_beta")]
    [InlineData(typeof(aprisessioneing), "blackholeingegnere")]
    [InlineData(typeof(lifeextra), "life")]
    [InlineData(typeof(tasto_tornamenu), "menulivelli")]
    [InlineData(typeof(tstoretry), "attesagara")]
    [InlineData(typeof(vaimultiplayer), "multiplayer")]
    public void SceneButtonOpensItsScene(Type button, string level)
    {
        Scene.Click(scene.Add(button));
        Assert.Equal(level, Application.requestedLevel);
    }

    [Fact]
    public void MenuOpensTheNamedSceneAndQuitQuits()
    {
        scene.Add<menuscript>().ChangeScene("menulivelli");
        Assert.Equal("menulivelli", Application.requestedLevel);
        Scene.Click(scene.Add<quitgame>());
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void CountdownGoesHomeAfter191Frames()
    {
        scene.Add<contoallarovesciaevia>();
        scene.Start();
        // After 190 frames no scene may be asked for, and the 191st must ask for it. Frames stops
        // as soon as a request is recorded, so the count cannot overshoot.
        scene.Frames(190);
        Assert.Null(Application.requestedLevel);
        scene.Frames(1);
        Assert.Equal("STARTGAME", Application.requestedLevel);
    }

    [Fact]
    public void LevelChosenThenStartOpensItsRaceWithThreeLives()
    {
        Scene.Click(scene.Add<setlivello3>());
        Assert.Equal("attesagara", Application.requestedLevel);
        // A new Scene clears the recorded request before the start button is clicked, while
        // PlayerPrefs, and so the level saved by setlivello3, are left as they were.
        Scene.Click(new Scene().Add<tastostart>());
        Assert.Equal("SalvaLEroeRandom3", Application.requestedLevel);
        Assert.Equal(3, Saved("vite"));
    }

    [Theory]
    [InlineData(1, "SalvaLEroeRandom", 4)]
    [InlineData(6, null, -1)]
    public void FourStarStartOpensOnlyLevelsOneToFive(float level, string race, float lives)
    {
        PlayerPrefs.SetFloat("livello", level);
        Scene.Click(scene.Add<tasto_start4stelle>());
        Assert.Equal(race, Application.requestedLevel);
        Assert.Equal(lives, Saved("vite"));
    }

    [Theory]
    [InlineData(0, 1)]
    [InlineData(5, 1)]
    [InlineData(15, 2)]
    [InlineData(30, 3)]
    [InlineData(50, 4)]
    [InlineData(70, 5)]
    public void RecordUnlocksLevelButtons(float record, int unlocked)
    {
        livelli menu = scene.Add<livelli>();
        PlayerPrefs.SetFloat("record", record);
        // The record is saved after Add but before the frame, so livelli is expected to read it
        // during Update.
        scene.Frames(1);
        GameObject[] buttons = { menu.liv1, menu.liv2, menu.liv3, menu.liv4, menu.liv5 };
        // Button n must be shown exactly when n is below the unlocked count: a record of 30 shows
        // liv1 to liv3 and hides liv4 and liv5.
        for (int n = 0; n < 5; n++)
            Assert.Equal(n < unlocked, buttons[n].activeSelf);
    }
}
