/*
 * Tests the walking game's scripts through the SceneTest harness: each test adds scripts, starts
 * the scene, clicks or hits them, advances frames, then checks positions, texts, saved PlayerPrefs
 * values and active flags. Steps reach the world and wheel scripts through the PlayerPrefs key
 * "passo", which some tests set directly. Positions are compared to four decimal places as
 * multiples of Time.deltaTime.
 */
using UnityEngine;
using Xunit;

public class WalkTests : SceneTest
{
    [Fact]
    public void ClicksCountStepsThatRollTheWheelAndSetTheDistanceRecord()
    {
        passopiuuno walker = scene.Add<passopiuuno>();
        Ruota wheel = scene.Add<Ruota>();
        muovoasinistrailmondo world = scene.Add<muovoasinistrailmondo>();
        // The sparks start off, so seeing them active later shows that the new record switched
        // them on.
        world.scintille.SetActive(false);
        scene.Start();
        Scene.Click(walker);
        Scene.Click(walker);
        scene.Frames(10);
        Assert.Equal(2, walker.passo);
        // Each click moves the vehicle by -10 * deltaTime, so two clicks give -20 * deltaTime even
        // after ten frames.
        Assert.Equal(-20 * Time.deltaTime, walker.veicolo.transform.position.x, 4);
        // The wheel moves every frame: 10 frames * 0.3 * deltaTime.
        Assert.Equal(10 * 0.3f * Time.deltaTime, wheel.ruota.transform.position.x, 4);
        Assert.Equal("Distance: 2m", world.testo.text);
        Assert.Equal("Top Distance =2m", world.scrittarecordm.text);
        Assert.Equal(2, Saved("recordmetri"));
        Assert.True(world.scintille.activeSelf);
    }

    [Fact]
    public void UnbeatenDistanceRecordStays()
    {
        // A stored record of 50 beats the distance of 7, so the record text, the saved value and
        // the sparks stay unchanged.
        PlayerPrefs.SetFloat("recordmetri", 50);
        muovoasinistrailmondo world = scene.Add<muovoasinistrailmondo>();
        world.scintille.SetActive(false);
        scene.Start();
        // Setting "passo" after Start, with no walker present, shows that the world reads the step
        // count from PlayerPrefs each frame.
        PlayerPrefs.SetFloat("passo", 7);
        scene.Frames(1);
        Assert.Equal("Distance: 7m", world.testo.text);
        Assert.Equal("Top Distance =50m", world.scrittarecordm.text);
        Assert.Equal(50, Saved("recordmetri"));
        Assert.False(world.scintille.activeSelf);
    }

    /// <summary>
    /// Speed rises at 30, 60, 90 and 120 steps, and each boundary value already counts for the
    /// higher tier.
    /// </summary>
    [Theory]
    [InlineData(29, 1)]
    [InlineData(30, 2)]
    [InlineData(60, 3)]
    [InlineData(90, 4)]
    [InlineData(120, 6)]
    public void SecondWheelRollsInSpeedTiers(float steps, float speed)
    {
        RuotaV2 wheel = scene.Add<RuotaV2>();
        scene.Start();
        PlayerPrefs.SetFloat("passo", steps);
        scene.Frames(1);
        Assert.Equal(speed * Time.deltaTime, wheel.ruota.transform.position.x, 4);
    }

    [Fact]
    public void LeaderHasTheViewAndEachFinishOpensItsWinner()
    {
        vecchio1passo one = scene.Add<vecchio1passo>();
        vecchio2passo two = scene.Add<vecchio2passo>();
        cameraprincipale view = scene.Add<cameraprincipale>();
        scene.Start();
        // After these clicks the first walker leads two steps to one, so view 1 and interface 1
        // are active.
        Scene.Click(one);
        Scene.Click(one);
        Scene.Click(two);
        scene.Frames(1);
        Assert.Equal(-20 * Time.deltaTime, one.veicolo.transform.position.x, 4);
        Assert.Equal(-10 * Time.deltaTime, two.veicolo.transform.position.x, 4);
        Assert.True(view.camera1.activeSelf && view.interfaccia1.activeSelf);
        Assert.False(view.camera2.activeSelf || view.interfaccia2.activeSelf);
        // This click makes the steps equal at two each, and the tie gives view 2 to the second
        // walker.
        Scene.Click(two);
        scene.Frames(1);
        Assert.False(view.camera1.activeSelf || view.interfaccia1.activeSelf);
        Assert.True(view.camera2.activeSelf && view.interfaccia2.activeSelf);

        trasguardofine first = scene.Add<trasguardofine>();
        // A hit by "vecchio2" requests no level; only a hit by "TRAGUARDO" does.
        Scene.Hit(first, "vecchio2");
        Assert.Null(Application.requestedLevel);
        Scene.Hit(first, "TRAGUARDO");
        Assert.Equal("vince1", Application.requestedLevel);
        Scene.Hit(new Scene().Add<traguardofine2>(), "TRAGUARDO");
        Assert.Equal("vince2", Application.requestedLevel);
    }

    [Fact]
    public void MoveButtonsStepTheOldManAndTheOldManStepsHimself()
    {
        // One click on any button moves its target by 3 * deltaTime.
        float step = 3 * Time.deltaTime;
        muoviadestrav right = scene.Add<muoviadestrav>();
        muoviasinistrav left = scene.Add<muoviasinistrav>();
        muoviavanti forward = scene.Add<muoviavanti>();
        muoviindietrov back = scene.Add<muoviindietrov>();
        Muovivecchio oldMan = scene.Add<Muovivecchio>();
        // The clicked scripts include the old man himself, and his own click moves him toward
        // negative x.
        foreach (MonoBehaviour button in scene.scripts)
            Scene.Click(button);
        Assert.Equal(step, right.vecchio.transform.position.x, 4);
        Assert.Equal(-step, left.vecchio.transform.position.x, 4);
        Assert.Equal(step, forward.vecchio.transform.position.z, 4);
        Assert.Equal(-step, back.vecchio.transform.position.z, 4);
        Assert.Equal(-step, oldMan.transform.position.x, 4);
    }
}
