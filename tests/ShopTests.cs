/*
 * Tests the shop and home scripts that spend and show saved values: stars, records, hunger, bought
 * accessories, and the states of windows and the light. Most tests save values first, build the
 * scripts, then click, start or run frames, and compare what was saved through Saved, where -1
 * means never written. Saved values carry from one click to the next within a test, so toggles are
 * checked by clicking twice.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
    [Fact]
    public void StarsAreAddedAndRecordsShown()
    {
        PlayerPrefs.SetFloat("stelle", 10);
        PlayerPrefs.SetFloat("record", 12);
        PlayerPrefs.SetFloat("recordmetri", 30);
        // Both star adders are expected to act at Start: 10 + 5 + 15 = 30.
        scene.Add<piu5stelle>();
        scene.Add<più15>();
        Record_salotto room = scene.Add<Record_salotto>();
        Punteggiofinale final = scene.Add<Punteggiofinale>();
        scene.Start();
        scene.Frames(1);
        Assert.Equal(30, Saved("stelle"));
        // The count shown is the total after both additions, read after Start and one frame.
        Assert.Equal("30", room.testostelle.text);
        Assert.Equal("Top Distance =30m", room.recordmetrii.text);
        Assert.Equal("Top Speed =12Km/h", room.recordvelocita.text);
        Assert.Equal("Top Speed =12Km/h", final.scrittarecord.text);
    }

    [Fact]
    public void PunkHairAndMediumArmsCostFiftyStarsAndComeOffOnTheNextClick()
    {
        // Each purchase costs 50, so 101 - 50 - 50 leaves 1 star.
        PlayerPrefs.SetFloat("stelle", 101);
        capellipunk hair = scene.Add<capellipunk>();
        bracciamedie arms = scene.Add<bracciamedie>();
        // The hair is hidden first, so buying it must make it visible.
        hair.capelli.SetActive(false);
        Scene.Click(hair);
        Scene.Click(arms);
        Assert.Equal(1, Saved("stelle"));
        Assert.True(hair.capelli.activeSelf);
        Assert.True(arms.bracciomediosx.activeSelf && arms.bracciomediodx.activeSelf);
        Assert.False(arms.bracciosx.activeSelf || arms.bracciodx.activeSelf);
        // Second clicks take the items off without charging again: the stars stay at 1 and the
        // standard arms come back.
        Scene.Click(hair);
        Scene.Click(arms);
        Assert.Equal(1, Saved("stelle"));
        Assert.False(hair.capelli.activeSelf);
        Assert.False(arms.bracciomediosx.activeSelf || arms.bracciomediodx.activeSelf);
        Assert.True(arms.bracciosx.activeSelf && arms.bracciodx.activeSelf);
    }

    [Fact]
    public void FiftyStarsAreNotEnough()
    {
        // Exactly 50 stars buys nothing, so a purchase needs more than 50.
        PlayerPrefs.SetFloat("stelle", 50);
        capellipunk hair = scene.Add<capellipunk>();
        Scene.Click(hair);
        Assert.Equal(50, Saved("stelle"));
        Assert.False(hair.capelli.activeSelf);
    }

    [Theory]
    [InlineData(5, 0, 60)]
    [InlineData(4, 4, 30)]
    public void MeatCostsFiveStarsAndFillsHunger(float stars, float left, float hunger)
    {
        PlayerPrefs.SetFloat("stelle", stars);
        PlayerPrefs.SetFloat("famelevel", 30);
        shopfame shop = scene.Add<shopfame>();
        shop.carne.SetActive(false);
        Scene.Click(shop);
        Assert.Equal(left, Saved("stelle"));
        Assert.Equal(hunger, Saved("famelevel"));
        Assert.True(shop.carne.activeSelf);
    }

    [Fact]
    public void ShopWindowOpensByExperienceAndClosesRemembered()
    {
        // Experience 5 opens only the plain window and saves f as 1; a second call closes it and
        // saves 0. Experience 15 also shows the spine and bust windows.
        PlayerPrefs.SetFloat("exp", 5);
        Shop shop = scene.Add<Shop>();
        shop.openfinestra();
        Assert.True(shop.finestra.activeSelf);
        Assert.False(shop.finestraspina.activeSelf || shop.finestrabustostandard.activeSelf);
        Assert.Equal(1, Saved("f"));
        shop.openfinestra();
        Assert.False(shop.finestra.activeSelf);
        Assert.Equal(0, Saved("f"));
        PlayerPrefs.SetFloat("exp", 15);
        shop.openfinestra();
        Assert.True(shop.finestraspina.activeSelf && shop.finestrabustostandard.activeSelf);

        // ShopV2 shares the same saved f, left at the values set above; its first click hides the
        // rectangle and the second shows it again.
        ShopV2 clickShop = scene.Add<ShopV2>();
        Scene.Click(clickShop);
        Assert.False(clickShop.rettangoloshop.activeSelf);
        Assert.Equal(0, Saved("f"));
        Scene.Click(clickShop);
        Assert.True(clickShop.rettangoloshop.activeSelf);
    }

    [Fact]
    public void ChandelierSwitchesOnAndOffRemembered()
    {
        luceon light = scene.Add<luceon>();
        // The chandelier is hidden first, so each click toggles it and saves luce as 1 or 0.
        light.candelabro.SetActive(false);
        Scene.Click(light);
        Assert.True(light.candelabro.activeSelf);
        Assert.Equal(1, Saved("luce"));
        Scene.Click(light);
        Assert.False(light.candelabro.activeSelf);
        Assert.Equal(0, Saved("luce"));
    }

    [Fact]
    public void ChosenAccessoryIsTheOneShown()
    {
        // Generale is expected to show the accessory that the saved "c" names on every frame.
        // Setting c directly to 3 shows the helmet, and 0 hides all three.
        Generale body = scene.Add<Generale>();
        Scene.Click(scene.Add<a_spina>());
        scene.Frames(1);
        Assert.True(body.spina.activeSelf);
        Assert.False(body.cresta.activeSelf || body.casco.activeSelf);
        Scene.Click(scene.Add<cresta>());
        scene.Frames(1);
        Assert.True(body.cresta.activeSelf);
        Assert.False(body.spina.activeSelf || body.casco.activeSelf);
        PlayerPrefs.SetFloat("c", 3);
        scene.Frames(1);
        Assert.True(body.casco.activeSelf);
        Assert.False(body.spina.activeSelf || body.cresta.activeSelf);
        PlayerPrefs.SetFloat("c", 0);
        scene.Frames(1);
        Assert.False(body.spina.activeSelf || body.cresta.activeSelf || body.casco.activeSelf);
    }

    [Fact]
    public void HungerStartsAt61OnTheFirstRunAndFalls()
    {
        // On a first run hunger starts at 61 and primavolta is saved. After 200 frames it must be
        // 60 to three places, one unit lost in 200 frames.
        fame hunger = scene.Add<fame>();
        scene.Start();
        Assert.Equal(61, Saved("famelevel"));
        Assert.Equal(1, Saved("primavolta"));
        scene.Frames(200);
        Assert.Equal(60, hunger.famelevel, 3);
        Assert.Equal(hunger.famelevel, Saved("famelevel"));
    }

    [Theory]
    [InlineData(5, 1)]
    [InlineData(15, 2)]
    [InlineData(25, 3)]
    [InlineData(35, 4)]
    [InlineData(45, 5)]
    [InlineData(55, 6)]
    public void HungerIconsShowItsBandOfTen(float level, int icons)
    {
        // primavolta is saved so the run is not a first one; the test above saw a first run set
        // hunger to 61.
        PlayerPrefs.SetFloat("primavolta", 1);
        PlayerPrefs.SetFloat("famelevel", level);
        fame hunger = scene.Add<fame>();
        // Icons are hidden before Start. A level of 25 must show exactly three of them.
        GameObject[] shown = { hunger.fame1, hunger.fame2, hunger.fame3, hunger.fame4, hunger.fame5, hunger.fame6 };
        foreach (GameObject icon in shown)
            icon.SetActive(false);
        scene.Start();
        scene.Frames(1);
        Assert.Equal(icons, shown.Count(icon => icon.activeSelf));
        // The shown icons must be the first ones in the list, in order.
        Assert.True(shown.Take(icons).All(icon => icon.activeSelf));
    }

    [Fact]
    public void StarvingClearsTheRecordsRefillsHungerAndDies()
    {
        PlayerPrefs.SetFloat("primavolta", 1);
        // Hunger of 0.004 is expected to run out within one frame: the scene asks for "morto",
        // both records go to 0, hunger is saved back at 61, and the icons are hidden.
        PlayerPrefs.SetFloat("famelevel", 0.004f);
        PlayerPrefs.SetFloat("record", 30);
        PlayerPrefs.SetFloat("recordmetri", 40);
        fame hunger = scene.Add<fame>();
        scene.Start();
        scene.Frames(1);
        Assert.Equal("morto", Application.requestedLevel);
        Assert.Equal(0, Saved("record"));
        Assert.Equal(0, Saved("recordmetri"));
        Assert.Equal(61, Saved("famelevel"));
        Assert.False(hunger.fame1.activeSelf || hunger.fame6.activeSelf);
    }

    [Fact]
    public void MeatGoesAfter180Frames()
    {
        carnevia meat = scene.Add<carnevia>();
        scene.Start();
        // The meat is still shown after 179 frames and must be hidden on the 180th.
        scene.Frames(179);
        Assert.True(meat.carnee.activeSelf);
        scene.Frames(1);
        Assert.False(meat.carnee.activeSelf);
    }
}
