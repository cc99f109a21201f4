// One test a job of ../shared/JOBS.md, then the rules they rest on, played on the start's scenes.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, so the constructor resets all the static state that
/// the engine and game scripts share. Tests run one after another, as the assembly attribute
/// requires, because that state is global.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Gathers every Engine.Phone report made during one test, in order, so a test can assert
    /// vibrations, ads shown and quits.
    /// </summary>
    readonly List<string> phone = new();

    public JobTests()
    {
        // A fresh temporary folder keeps one test's PlayerPrefs and score file out of the next
        // test.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        // Reset because the quit test switches to Android.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Engine.Phone = phone.Add;
        Engine.Quit = false;
        Scenes.Register();
        Score.scoreAmount = 0;
        LevelSelectorRight.karta = CarSelectorRight.karta = 0;
    }

    /// <summary>
    /// Runs about seconds × 60 frames at 60 a second; Wait(1) runs exactly 60. Unlike the player's
    /// wait command, it does not round to the nearest frame.
    /// </summary>
    static void Wait(float seconds)
    {
        for (int i = 0; i < seconds * 60; i++) Engine.Frame();
    }

    /// <summary>
    /// Points are stored before the load so the menu reads them when it starts. The load only
    /// happens at the end of a frame, so a short wait follows.
    /// </summary>
    static void Menu(int points)
    {
        PlayerPrefs.SetInt("myPoint", points);
        SceneManager.LoadScene("Start");
        Wait(2 / 60f);
    }

    /// <summary>
    /// The assert makes a misspelled or hidden object fail the test instead of tapping nothing. The
    /// press, frame, release, frame order matches the player's tap command.
    /// </summary>
    static void Tap(string name)
    {
        Assert.True(Engine.Press(name));
        Engine.Frame();
        Engine.Release();
        Engine.Frame();
    }

    /// <summary>
    /// Steps right from road 1 and car 1, for example road 3 takes two taps.
    /// </summary>
    static void Choose(int road, int car, int points)
    {
        Menu(points);
        for (int i = 1; i < road; i++) Tap("LevelSelectorRight");
        for (int i = 1; i < car; i++) Tap("CarSelectorRight");
    }

    // The game on that road and car, chosen in the menu; the spawners held back where quiet.
    static GameObject Play(int road = 1, int car = 1, int points = 1500, bool quiet = true)
    {
        Choose(road, car, points);
        Engine.Press("Start 1");
        Engine.Frame();
        Engine.Release();
        var spawners = GameObject.Find("Spawners");
        spawners.SetActive(!quiet);
        Engine.Frame();
        return spawners;
    }

    static GameObject Put(GameObject prefab, float x, float y) => UnityEngine.Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity);
    static Transform Find(string name) => GameObject.Find(name)?.transform;
    static float Scale(string name) => Find(name).localScale.x;
    static string Sprite(string name) => Find(name).GetComponent<SpriteRenderer>().sprite?.name;
    static string Text(string name) => Find(name).GetComponent<Text>().text.Trim();
    /// <summary>
    /// Gives the turn about z in degrees for a rotation about z alone. A 10° turn has z = sin 5°
    /// and w = cos 5°, so 2·atan2 gives 10.
    /// </summary>
    static float Angle(Transform t) => 2 * MathF.Atan2(t.rotation.z, t.rotation.w) * 180 / MathF.PI;

    [Fact]
    public void RoadChoiceStepsFromOneToFourAndShowsIt()
    {
        Menu(250);
        Assert.Equal(5, Find("LevelSelectorLeft").position.z);
        Tap("LevelSelectorRight");
        Assert.True(ScrollingBackground.RoadVariant2Active);
        Assert.Equal((1.8f, 0f), (Scale("RoadVariant2Marker"), Scale("RoadVariant1Marker")));
        // Four taps from road 1 would pass road 4, so the spare tap checks that the choice stops
        // there. The four left taps below likewise stop at road 1.
        for (int i = 0; i < 3; i++) Tap("LevelSelectorRight");
        Assert.Equal(4, LevelSelectorRight.karta);
        Assert.True(ScrollingBackground.RoadVariant04Active);
        Assert.Equal((1.8f, 0f), (Scale("RoadVariant04Marker"), Scale("ScaleToggle")));
        Assert.Equal(5, Find("LevelSelectorRight").position.z);
        for (int i = 0; i < 4; i++) Tap("LevelSelectorLeft");
        Assert.Equal(1, LevelSelectorRight.karta);
        Assert.Equal((1.8f, -2f), (Scale("RoadVariant1Marker"), Find("LevelSelectorRight").position.z));
    }

    [Fact]
    public void CarChoiceStepsFromOneToFiveAndShowsIt()
    {
        Menu(500);
        Assert.Equal((0.6f, 5f), (Scale("vbcar1"), Find("CarSelectorLeft").position.z));
        // The menu's order is not the skin number: the first step shows vbcar5.
        Tap("CarSelectorRight");
        Assert.True(Player.CarSkin5Selected);
        Assert.Equal((0.6f, 0f), (Scale("vbcar5"), Scale("vbcar1")));
        Tap("CarSelectorRight");
        Tap("CarSelectorRight");
        Assert.True(Player.CarSkin04Flag);
        Assert.False(Player.start);
        Assert.Equal((0.6f, 0f), (Scale("vbcar04"), Scale("vbcar4")));
        Tap("CarSelectorRight");
        Tap("CarSelectorRight");
        Assert.Equal(5, CarSelectorRight.karta);
        Assert.Equal((0.6f, 5f), (Scale("vbcar2"), Find("CarSelectorRight").position.z));
        // Five left taps from car 5 return to car 1 with one to spare.
        for (int i = 0; i < 5; i++) Tap("CarSelectorLeft");
        Assert.Equal(1, CarSelectorRight.karta);
        Assert.True(Player.CarSkin1Selected);
    }

    /// <summary>
    /// Each pair sits one point below and at the threshold: road 3 opens at 500 points and car 5 at
    /// 1500. The Play00 sprite means open and Play11 means closed.
    /// </summary>
    [Theory]
    [InlineData(3, 1, 499, false)]
    [InlineData(3, 1, 500, true)]
    [InlineData(1, 5, 1499, false)]
    [InlineData(1, 5, 1500, true)]
    public void RoadsAndCarsOpenAtTheirPoints(int road, int car, int points, bool open)
    {
        Choose(road, car, points);
        Assert.Equal(open ? "Play00" : "Play11", Sprite("Start 1"));
    }

    [Fact]
    public void PlayLoadsTheGameOnlyWhenRoadAndCarAreOpen()
    {
        // With 0 points, road 2 is closed and a tap on Play stays in Start; stepping back to road
        // 1 opens it.
        Menu(0);
        Tap("LevelSelectorRight");
        Assert.Equal("Play11", Sprite("Start 1"));
        Tap("Start 1");
        Assert.Equal("Start", Engine.Scene);
        Tap("LevelSelectorLeft");
        Assert.Equal("Play00", Sprite("Start 1"));
        Tap("Start 1");
        Assert.Equal("Main", Engine.Scene);
    }

    [Fact]
    public void TotalPointsAddTheLastGamesCoinsAndAreKept()
    {
        // The coins of the last game, 7, are added to the stored 100, so 107 is shown and saved.
        Score.scoreAmount = 7;
        Menu(100);
        Assert.Equal("107", Text("Points"));
        Assert.Equal(107, PlayerPrefs.GetInt("myPoint", 0));
    }

    [Fact]
    public void QuitEndsTheGameAndOnAndroidTheActivityToo()
    {
        Menu(0);
        Tap("Quit");
        Assert.True(Engine.Quit);
        Assert.Equal(new[] { "the game quits" }, phone);
        Engine.Quit = false;
        Application.platform = RuntimePlatform.Android;
        // Quit is reset before each key, so each of the three keys must end the game on its own
        // and finish the activity, which gives three reports.
        foreach (var key in new[] { KeyCode.Escape, KeyCode.Menu, KeyCode.Home })
        {
            Engine.Quit = false;
            Engine.Key(key);
            Assert.True(Engine.Quit);
        }
        Assert.Equal(3, phone.FindAll(s => s == "android: com.unity3d.player.UnityPlayer.currentActivity.finishAndRemoveTask()").Count);
    }

    [Fact]
    public void RoadShowsTheChosenRoadScrollsWrapsAndWritesTheScore()
    {
        Play(road: 2);
        Assert.Equal(("doroga2", "doroga2"), (Sprite("bg"), Sprite("bg (1)")));
        var bg = Find("bg");
        var y = bg.position.y;
        Engine.Frame();
        // One frame moves the tile down by 0.1.
        Assert.Equal(y - 0.1f, bg.position.y, 3);
        Wait(2.2f);
        // After 2.2 s the tile is back between 10 and 12.6, so it has wrapped to the top.
        Assert.InRange(bg.position.y, 10, 12.6f);
        Assert.True(float.Parse(File.ReadAllText(Application.persistentDataPath + "/score.gd")) > 100);
    }

    [Fact]
    public void PlayerShowsTheChosenCarHoldsItsLaneAndTilts()
    {
        Play(car: 3);
        var player = Find("Player");
        Assert.Equal("car3", Sprite("Player"));
        // Set below its lane; 1.5 s later it must be back near −2.65.
        player.position = new Vector3(0, -3.5f, 0);
        Wait(1.5f);
        Assert.InRange(player.position.y, -2.7f, -2.6f);
        foreach (var (button, angle) in new[] { ("LeftTiltButton", -10f), ("RightTiltButton", 10f) })
        {
            Engine.Press(button);
            Wait(0.1f);
            // Dividing by the signed target checks both buttons with one range: within 0.1 s the
            // car reaches at least 85% of ±10°.
            Assert.InRange(Angle(player) / angle, 0.85f, 1);
            Engine.Release();
            Wait(0.5f);
            Assert.InRange(Angle(player), -1.5f, 1.5f);
        }
    }

    [Fact]
    public void DraggingMovesTheCarTowardThePointerWithinTheRoad()
    {
        Play();
        var player = Find("Player");
        Engine.Press("Player");
        // With the camera's defaults (size 5, 1080 × 1920 pixels), x 1080 maps to 2.8125 right of
        // the camera and x 0 to 2.8125 left. The car stops at ±1.7, the road's edge.
        Input.mousePosition = new Vector3(1080, 0, 0);
        Wait(0.25f);
        Assert.InRange(player.position.x, 0.6f, 0.8f);
        Wait(1);
        Assert.Equal(1.7f, player.position.x, 3);
        Input.mousePosition = new Vector3(0, 0, 0);
        Wait(2);
        Assert.Equal(-1.7f, player.position.x, 3);
    }

    [Fact]
    public void TrafficFallsWithRandomCarsAndStopsAtGameOver()
    {
        var spawners = Play(quiet: false);
        // A new car takes its own sprite while an older one of its kind is still falling.
        foreach (var prefab in new[] { spawners.GetComponent<spownbombs1>().bomb1, spawners.GetComponent<spownbombs2>().bomb2,
            spawners.GetComponent<spownbombs3>().bomb2, spawners.GetComponent<spownbombs4>().bomb2 })
        {
            // With the sprite cleared on the prefab, only a sprite chosen per copy can make the
            // second copy non-null.
            prefab.GetComponent<SpriteRenderer>().sprite = null;
            Put(prefab, 2.5f, 0);
            Assert.NotNull(Put(prefab, 2.5f, 0).GetComponent<SpriteRenderer>().sprite);
        }
        var car = Find("BombLitSprite 4(Clone)");
        Assert.Contains(Sprite("BombLitSprite 4(Clone)"), new[] { "car2-1", "car3-1", "car6-1", "car1-1" });
        var y = car.position.y;
        Wait(0.5f);
        Assert.True(car.position.y < y);
        car.position = new Vector3(2.5f, -5.99f, 0);
        Wait(0.1f);
        // The implicit bool is false once the object is destroyed, so a car reaching −5.99 must be
        // gone within 0.1 s.
        Assert.False(car);
        GameOverController.lose = true;
        Engine.Frame();
        Assert.Null(Find("BombLitSprite 1(Clone)"));
        // Twenty seconds without a new car 1 shows that spawning stops after game over.
        Wait(20);
        Assert.Null(Find("BombLitSprite 1(Clone)"));
    }

    [Fact]
    public void CrashCostsALifeAndTheLastOneEndsTheGame()
    {
        var spawners = Play();
        var car = spawners.GetComponent<spownbombs1>().bomb1;
        var player = Find("Player");
        player.position = new Vector3(0.5f, -2.6f, 0);
        Put(car, 0.5f, -2.6f);
        Engine.Frame();
        // Lives go from 4 to 3, with one vibration and an explosion.
        Assert.Equal("3", Text("Lives"));
        Assert.Equal(new[] { "the phone vibrates" }, phone);
        Assert.NotNull(Find("Explosion(Clone)"));
        Wait(0.5f);
        Assert.True(player.position.x < 0.4f);
        Assert.Null(Find("Restart(Clone)"));
        // With one life left, the next crash must end the game, remove the player and show Restart
        // and Menu.
        Score1.live = 1;
        Put(car, player.position.x, player.position.y);
        Wait(2 / 60f);
        Assert.True(GameOverController.lose);
        Assert.False(player);
        Assert.NotNull(Find("Restart(Clone)"));
        Assert.NotNull(Find("Menu(Clone)"));
    }

    [Fact]
    public void LifePickupAddsALife()
    {
        var spawners = Play();
        // The extra frame lets the lives text show its starting 4 before the pickup.
        Engine.Frame();
        Assert.Equal("4", Text("Lives"));
        Put(spawners.GetComponent<spownlive>().live, 0, -2.6f);
        Engine.Frame();
        Assert.Equal("5", Text("Lives"));
        Assert.Empty(phone);
    }

    [Fact]
    public void FuelShrinksRefillsAndEndsTheGameWhenEmpty()
    {
        var spawners = Play();
        var gauge = Put(spawners.GetComponent<spownbombs5>().bomb2, 0, 0).transform;
        Wait(1);
        // The gauge shrinks from its start during one second, and a can at the player's spot fills
        // it to 1.1. The far can stays.
        Assert.InRange(gauge.localScale.y, 1.05f, 1.09f);
        var far = Put(spawners.GetComponent<spownflue>().flue, -2.5f, 4);
        var can = Put(spawners.GetComponent<spownflue>().flue, 0, -2.6f);
        Wait(2 / 60f);
        Assert.Equal(1.1f, gauge.localScale.y, 3);
        Assert.True(far && !can);
        // The gauge is almost empty, so the game must end within 0.1 s.
        gauge.localScale = new Vector3(2.2f, 0.001f, 1);
        Put(spawners.GetComponent<spownbombs>().bomb, -2.5f, 4);
        Wait(0.1f);
        Assert.True(GameOverController.lose);
        Assert.NotNull(Find("Restart(Clone)"));
    }

    [Fact]
    public void CoinsCountAndAddToTheTotalPoints()
    {
        var spawners = Play(points: 0);
        Put(spawners.GetComponent<spowncoin>().coin, 0, -2.6f);
        Wait(2 / 60f);
        // A coin adds one coin and leaves lives at 4. The menu then shows 0 + 1 points.
        Assert.Equal(("1", "4"), (Text("Coins"), Text("Lives")));
        Tap("restart1");
        Assert.Equal("Start", Engine.Scene);
        Assert.Equal("1", Text("Points"));
    }

    [Fact]
    public void BoostSpeedsTheGameUntilABoostFallsBelowTheRoad()
    {
        var spawners = Play();
        var boost = spawners.GetComponent<spownozot>().ozot;
        Put(boost, 0, -2.6f);
        Engine.Frame();
        // A boost raises time to 1.25 and doubles the road speed. A second boost falling below the
        // road at −7.99 brings back 1 and −0.1.
        Assert.Equal((1.25f, -0.2f), (Time.timeScale, ScrollingBackground.speed));
        Assert.Equal(new[] { "the phone vibrates" }, phone);
        Assert.NotNull(Find("Explosion(Clone)"));
        Put(boost, -2.5f, -7.99f);
        Wait(2 / 60f);
        Assert.Equal((1f, -0.1f), (Time.timeScale, ScrollingBackground.speed));
    }

    [Fact]
    public void PauseStopsTheGameAndShowsTheAdAndASecondTapResumes()
    {
        Play();
        var y = Find("bg").position.y;
        Tap("pause1");
        Wait(0.5f);
        // While paused, time, road speed and sound are all 0, the background does not move, the
        // button shows pause2 and an interstitial ad is reported.
        Assert.Equal((0f, 0f, 0f), (Time.timeScale, ScrollingBackground.speed, AudioListener.volume));
        Assert.Equal((y, "pause2"), (Find("bg").position.y, Sprite("pause1")));
        Assert.Contains("interstitial ad shown: ca-app-pub-3940256099942544/1033173712", phone);
        Tap("pause1");
        Assert.Equal((1f, -0.1f, 1f), (Time.timeScale, ScrollingBackground.speed, AudioListener.volume));
        Assert.Equal("pause1", Sprite("pause1"));
    }

    [Fact]
    public void AfterTheGameRestartReplaysTheSameRoadAndCarAndMenuGoesBack()
    {
        var spawners = Play(road: 2, car: 2);
        // One life left makes each crash end the game at once.
        void Crash()
        {
            Score1.live = 1;
            Put(spawners.GetComponent<spownbombs1>().bomb1, Find("Player").position.x, -2.6f);
            Wait(2 / 60f);
        }
        Crash();
        Tap("Restart(Clone)");
        Engine.Frame();
        // Car 2 shows the sprite car5. Spawners is found again because the restart built a new
        // scene.
        Assert.Equal(("Main", "doroga2", "car5", "4"), (Engine.Scene, Sprite("bg"), Sprite("Player"), Text("Lives")));
        spawners = GameObject.Find("Spawners");
        Crash();
        Tap("Menu(Clone)");
        Assert.Equal("Start", Engine.Scene);
    }

    [Fact]
    public void AdsAreShownOnDemandAndWhenTheAdObjectGoes()
    {
        Play(quiet: false);
        Assert.NotNull(Find("Reklama(Clone)"));
        phone.Clear();
        Find("pause1").GetComponent<pause>().showInterstitialAd();
        Assert.Single(phone);
        Tap("restart1");
        Assert.Equal("Start", Engine.Scene);
        // The ad on demand and one more when the game is left give two reports.
        Assert.Equal(2, phone.FindAll(s => s.StartsWith("interstitial ad shown")).Count);
    }
}
