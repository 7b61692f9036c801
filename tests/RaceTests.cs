/*
 * Tests the race scripts over many frames: speed rising until the win scene, the saved speed and
 * record, the texts shown, obstacle and background spawning, and collisions costing lives. Frame
 * counts are upper bounds, since Frames stops at the first frame in which a script asks for a
 * scene, so end states are read at that moment. Time.deltaTime is fixed at 1/60, which makes
 * positions exact: something moving 6 units a second has gone 0.1 after one frame.
 */
using System;
using UnityEngine;
using Xunit;

public class RaceTests : SceneTest
{
    [Fact]
    public void RaceSpeedsUpSavesTheRecordAndWinsPastTen()
    {
        Muoviasinistra race = scene.Add<Muoviasinistra>();
        scene.Start();
        scene.Frames(2000);
        Assert.Equal("vittoria", Application.requestedLevel);
        // The speed is expected just past 10, within 0.01, so the win comes on the first frame
        // above ten.
        Assert.InRange(race.i, 10f, 10.01f);
        Assert.Equal(race.i, Saved("i"));
        Assert.Equal(race.i, Saved("record"));
        // The expected text is built from race.i itself, so it matches whatever digits the float
        // prints.
        Assert.Equal("Speed = " + race.i + "Km/h ", race.testo.text);
        Assert.Equal("Top Speed =" + race.i + "Km/h", race.scrittarecord.text);
        Assert.True(race.veicolo.transform.position.x < -400);
        Assert.True(race.camera.transform.position.x > 6);
    }

    [Theory]
    [InlineData(typeof(Muoviasinistra1), 20)]
    [InlineData(typeof(Muoviasinistra2), 40)]
    [InlineData(typeof(Muoviasinistra3), 60)]
    [InlineData(typeof(Muoviasinistra4), 80)]
    public void EachLevelWinsJustPastItsSpeed(Type level, float speed)
    {
        // The level types differ, so the script comes back as MonoBehaviour and its public i is
        // read by reflection below.
        MonoBehaviour race = scene.Add(level);
        scene.Start();
        scene.Frames(20000);
        Assert.Equal("vittoria", Application.requestedLevel);
        // Level 1 must stop just past 20, level 4 just past 80, each within 0.01.
        Assert.InRange((float)level.GetField("i").GetValue(race), speed, speed + 0.01f);
    }

    [Fact]
    public void LastLevelRunsOnAndKeepsAnUnbeatenRecord()
    {
        // A record of 500 is saved before the race; after 20000 frames with no scene asked for, it
        // must still be 500 and be the one shown.
        PlayerPrefs.SetFloat("record", 500);
        Muoviasinistra5 race = scene.Add<Muoviasinistra5>();
        scene.Start();
        scene.Frames(20000);
        Assert.Null(Application.requestedLevel);
        Assert.True(race.i > 100);
        Assert.Equal(500, Saved("record"));
        Assert.Equal("Top Speed =500Km/h", race.scrittarecord.text);
    }

    [Fact]
    public void ItalianRaceSwapsTheSlowVehicleBetweenThirtyAndThirtyOne()
    {
        Muoviadestra race = scene.Add<Muoviadestra>();
        // The motorbike is hidden first, so the swap is visible: after 5790 frames the slow
        // vehicle is still shown, and 110 frames later (5900 in all) they have traded places.
        race.moto.SetActive(false);
        scene.Start();
        scene.Frames(5790);
        Assert.True(race.veicololento.activeSelf);
        Assert.False(race.moto.activeSelf);
        scene.Frames(110);
        Assert.False(race.veicololento.activeSelf);
        Assert.True(race.moto.activeSelf);
        // Both texts start with "30.", so the swap is expected while the speed lies between 30 and
        // 31.
        Assert.StartsWith("Velocita' = 30.", race.testo.text);
        Assert.StartsWith("Velocita' Max =30.", race.scrittarecord.text);
    }

    [Fact]
    public void ObstacleSpawnsEvery211FramesAndMovesAtThePublishedSpeed()
    {
        Spownaoggetto spawner = scene.Add<Spownaoggetto>();
        scene.Start();
        // After 210 frames the clone field still holds the object Scene.Add named "clone", so
        // nothing has spawned yet.
        scene.Frames(210);
        Assert.Equal("clone", spawner.clone.name);
        PlayerPrefs.SetFloat("i", 2);
        scene.Frames(1);
        Assert.Equal("ostacolo(Clone)", spawner.clone.name);
        // With i saved as 2 just before the 211th frame, the obstacle has moved one frame at 6 a
        // second: 15 - 6/60 = 14.9.
        Assert.Equal(15 - 6 * Time.deltaTime, spawner.clone.transform.position.x, 4);
        Assert.Equal(-136, spawner.clone.transform.position.y);
        Assert.Equal(461, spawner.clone.transform.position.z);
    }

    [Fact]
    public void FastRoadPutsObstaclesFurtherOutAndMountainsBetweenItsBounds()
    {
        Spownaoggetto1 road = scene.Add<Spownaoggetto1>();
        spownasfondo background = scene.Add<spownasfondo>();
        // The mountain's x bounds are set before Start; the assertion below checks against them.
        background.d = 5;
        background.a = 6;
        scene.Start();
        PlayerPrefs.SetFloat("i", 25);
        scene.Frames(211);
        // With i at 25 the obstacle starts further out and moves faster: 40 - 75/60 = 38.75.
        Assert.Equal(40 - 75 * Time.deltaTime, road.clone.transform.position.x, 4);
        // 211 + 1779 = 1990 frames leave the background unspawned, and the 1991st spawns it. Its x
        // may already include one frame's move of 75/60 = 1.25, hence the range 3.75 to 6.
        scene.Frames(1779);
        Assert.Equal("clone", background.clone.name);
        scene.Frames(1);
        Assert.Equal("montagna(Clone)", background.clone.name);
        Assert.InRange(background.clone.transform.position.x, 5 - 75 * Time.deltaTime, 6);
        Assert.Equal(345, background.clone.transform.position.z);
    }

    [Fact]
    public void ObstacleHitsCostLivesUntilTheRaceIsLost()
    {
        secollide runner = scene.Add<secollide>();
        scene.Start();
        // Hit gives back the object that ran in: a "muro" is left alone and costs no life, while
        // an "ostacolo" is destroyed and takes one.
        Assert.False(Scene.Hit(runner, "muro").destroyed);
        Assert.Equal("VITE = 3", runner.testovite.text);
        Assert.True(Scene.Hit(runner, "ostacolo").destroyed);
        Assert.Equal("VITE = 2", runner.testovite.text);
        Assert.True(runner.MusicSource.isPlaying);
        Assert.Equal("sulemani", runner.vecchio.GetComponent<Animator>().state);
        Scene.Hit(runner, "ostacolo");
        // Lives are expected to be checked in Update, so each hit is followed by a frame. After
        // the third hit no scene is asked for; after the fourth it is "mortogara".
        scene.Frames(1);
        Assert.Null(Application.requestedLevel);
        Scene.Hit(runner, "ostacolo");
        scene.Frames(1);
        Assert.Equal("mortogara", Application.requestedLevel);
    }

    [Fact]
    public void SavedLivesRaceIsHitOnlyByClones()
    {
        // Four lives are saved before the script is added. Only the object named like a clone is
        // destroyed, and the life lost is both shown and saved.
        PlayerPrefs.SetFloat("vite", 4);
        secollide1 runner = scene.Add<secollide1>();
        scene.Start();
        Assert.False(Scene.Hit(runner, "ostacolo").destroyed);
        Assert.True(Scene.Hit(runner, "ostacolo(Clone)").destroyed);
        Assert.Equal("Life = 3", runner.testovite.text);
        Assert.Equal(3, Saved("vite"));
    }

    [Fact]
    public void TyreHitsPushTheVehicleAndCostLivesUntilTheRunIsLost()
    {
        PlayerPrefs.SetFloat("vite", 1);
        Collideruota run = scene.Add<Collideruota>();
        scene.Start();
        Assert.Equal("Life = 4", run.testovite.text);
        Scene.Hit(run, "ostacolo");
        // An "ostacolo" does not push the vehicle; the "GOMMA" hit below pushes it one frame at
        // 190 a second, about 3.1667.
        Assert.Equal(0, run.veicolo.transform.position.x);
        Scene.Hit(run, "GOMMA");
        Assert.Equal(190 * Time.deltaTime, run.veicolo.transform.position.x, 4);
        Assert.Equal("Life = 3", run.testovite.text);
        Assert.True(run.MusicSource.isPlaying);
        Assert.Equal("sulemani", run.vecchio.GetComponent<Animator>().state);
        // Three more tyre hits and a frame are expected to end the run.
        for (int hit = 0; hit < 3; hit++)
            Scene.Hit(run, "GOMMA");
        scene.Frames(1);
        Assert.Equal("mortogararun", Application.requestedLevel);
    }
}
