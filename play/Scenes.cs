// The game's two scenes, "Start" (the menu) and "Main" (the game), and their prefabs, composed in
// code where Unity would load them from scene files.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each scene is a method that builds its objects from nothing. Engine.Load calls it after
/// destroying the old scene's objects and wakes the new ones only after it returns, so every field
/// set here is in place before any Awake runs.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// One ad unit id, handed as InterstitialId to both the pause button and the adins script of
    /// the ad prefab.
    /// </summary>
    const string AdUnitId = "ca-app-pub-3940256099942544/1033173712";

    /// <summary>
    /// Must run before the first SceneManager.LoadScene, which throws for a name missing from
    /// Engine.Scenes.
    /// </summary>
    public static void Register()
    {
        Engine.Scenes["Start"] = Menu;
        Engine.Scenes["Main"] = Game;
    }

    static void Menu()
    {
        // Camera.main is the first live Camera, which Engine.Press uses to move the pointer onto
        // the pressed object; the lowercase camera script shares its object.
        new GameObject("Main Camera").AddComponent<Camera>().gameObject.AddComponent<camera>();
        Put<LevelSelectorLeft>("LevelSelectorLeft", -1.8f, 2.6f);
        Put<LevelSelectorRight>("LevelSelectorRight", 1.8f, 2.6f);
        Put<CarSelectorLeft>("CarSelectorLeft", -1.8f, -1);
        Put<CarSelectorRight>("CarSelectorRight", 1.8f, -1);
        // All seven road markers share the spot (0, 2.6), and all nine car markers below share (0,
        // -1), so each group lies on top of itself.
        Put<RoadVariant1Marker>("RoadVariant1Marker", 0, 2.6f, "doroga");
        Put<RoadVariant2Marker>("RoadVariant2Marker", 0, 2.6f, "doroga2");
        Put<RoadVariant3Marker>("RoadVariant3Marker", 0, 2.6f, "doroga3");
        Put<ScaleToggle>("ScaleToggle", 0, 2.6f, "doroga4");
        Put<RoadVariant02Marker>("RoadVariant02Marker", 0, 2.6f, "doroga2");
        Put<RoadVariant03Marker>("RoadVariant03Marker", 0, 2.6f, "doroga3");
        Put<RoadVariant04Marker>("RoadVariant04Marker", 0, 2.6f, "doroga4");
        Put<vbcar1>("vbcar1", 0, -1, "car1");
        Put<vbcar5>("vbcar5", 0, -1, "car5");
        Put<vbcar3>("vbcar3", 0, -1, "car3");
        Put<vbcar4>("vbcar4", 0, -1, "car4");
        Put<vbcar>("vbcar", 0, -1, "car");
        Put<vbcar05>("vbcar05", 0, -1, "car5");
        Put<vbcar03>("vbcar03", 0, -1, "car3");
        Put<vbcar04>("vbcar04", 0, -1, "car4");
        Put<vbcar2>("vbcar2", 0, -1, "car");
        // A tap command must use the name "Start 1" to reach restart2, since Press finds objects
        // by name.
        Put<restart2>("Start 1", 0, -3, "Play11");
        Label<Score2>("Points", 0, 4.3f);
        Put<Quit>("Quit", 0, -4.3f);
    }

    static void Game()
    {
        new GameObject("Main Camera").AddComponent<Camera>();
        // Put places objects at z 0, so the position is set again to give both road copies z 5;
        // the second copy starts 12.6 above the first.
        Put<ScrollingBackground>("bg", 0, 0, "doroga").transform.position = new Vector3(0, 0, 5);
        Put<ScrollingBackground>("bg (1)", 0, 12.6f, "doroga").transform.position = new Vector3(0, 12.6f, 5);
        // This one explosion prefab is shared by the player, every car and the boost.
        var explosion = Prefab("Explosion").transform;
        var player = Put<Player>("Player", 0, -2.6f, "car");
        player.thrust = -1;
        player.explosions = explosion;
        // With frames of 1/60 s, the stub physics divides the velocity by 1 + 2/60 each frame, so
        // it loses about 3.2% per frame.
        player.gameObject.AddComponent<Rigidbody2D>().drag = 2;
        // The Rigidbody2D makes the player the body that a trigger needs: its box starts triggers
        // with cars and pickups, while two cars, neither having a body, never trigger each other.
        Box(player.gameObject, 0.5f, 1);
        player.gameObject.AddComponent<moveplayer>().player = player.transform;
        Put<LeftTiltButton>("LeftTiltButton", -2, -4.3f);
        Put<RightTiltButton>("RightTiltButton", 2, -4.3f);
        Label<Score>("Coins", -1.2f, 4.5f);
        Label<Score1>("Lives", 1.2f, 4.5f);
        Put<pause>("pause1", 2.3f, 4.5f, "pause1").InterstitialId = AdUnitId;
        Put<restart1>("restart1", -2.3f, 4.5f);

        // Restart and Menu stay out of the scene as prefabs, so Find never sees them and they get
        // no messages unless copied in by Instantiate.
        var restartButton = Prefab("Restart");
        restartButton.AddComponent<restart>();
        var menuButton = Prefab("Menu");
        menuButton.AddComponent<start>();
        // Builds a car prefab with the car1-1 sprite, a 0.5 by 1 box, its own mover script T, and
        // a GameOverController wired to both buttons and the explosion; Instantiate copies those
        // field values to each copy.
        GameObject Car<T>(string name) where T : Component, new()
        {
            var car = Box(Prefab(name, "car1-1"), 0.5f, 1);
            car.AddComponent<T>();
            var crash = car.AddComponent<GameOverController>();
            crash.restart = restartButton;
            crash.start = menuButton;
            crash.explosions = explosion;
            return car;
        }
        var spawners = new GameObject("Spawners");
        spawners.AddComponent<spownbombs>().bomb = Car<falldown>("BombLitSprite");
        spawners.AddComponent<spownbombs1>().bomb1 = Car<falldown1>("BombLitSprite 1");
        spawners.AddComponent<spownbombs2>().bomb2 = Car<falldown2>("BombLitSprite 2");
        spawners.AddComponent<spownbombs3>().bomb2 = Car<falldown3>("BombLitSprite3");
        spawners.AddComponent<spownbombs4>().bomb2 = Car<falldown4>("BombLitSprite 4");

        // The gauge has no box, so it never triggers. Instantiate carries its 2.2 by 1.1 scale
        // over to each copy.
        var gauge = Prefab("Fuel");
        gauge.transform.localScale = new Vector3(2.2f, 1.1f, 1);
        gauge.AddComponent<falldown5>();
        spawners.AddComponent<spownbombs5>().bomb2 = gauge;
        // Each pickup is a prefab with a box, a falling script and a pickup script.
        var can = Box(Prefab("Flue"), 0.4f, 0.5f);
        can.AddComponent<fluedown>();
        can.AddComponent<flues>();
        spawners.AddComponent<spownflue>().flue = can;
        var life = Box(Prefab("Live"), 0.4f, 0.4f);
        life.AddComponent<livedown>();
        life.AddComponent<LifePickup>();
        spawners.AddComponent<spownlive>().live = life;
        var coin = Box(Prefab("Coin"), 0.3f, 0.3f);
        coin.AddComponent<falldown>();
        coin.AddComponent<CoinPickup>();
        spawners.AddComponent<spowncoin>().coin = coin;
        var boost = Box(Prefab("Ozot"), 0.4f, 0.4f);
        boost.AddComponent<DescendingObject>();
        boost.AddComponent<FallingExplosive>().explosions = explosion;
        spawners.AddComponent<spownozot>().ozot = boost;
        // Made with Engine.Prefab directly, so the ad prefab gets no SpriteRenderer, unlike the
        // others.
        var ad = Engine.Prefab("Reklama");
        ad.AddComponent<adins>().InterstitialId = AdUnitId;
        spawners.AddComponent<startreklama>().reklama = ad;
    }

    // An object of the scene that shows a sprite, with its script.
    static T Put<T>(string name, float x, float y, string sprite = null) where T : Component, new()
    {
        // Every object made here gets a SpriteRenderer, with a null sprite when none is named, so
        // Show lists it as "sprite none".
        var g = new GameObject(name);
        g.transform.position = new Vector3(x, y, 0);
        g.AddComponent<SpriteRenderer>().sprite = sprite == null ? null : Resources.Load<Sprite>(sprite);
        return g.AddComponent<T>();
    }

    /// <summary>
    /// The Text starts with no string, which Show prints as text "" until a script sets one.
    /// </summary>
    static void Label<T>(string name, float x, float y) where T : Component, new()
    {
        var g = new GameObject(name);
        g.transform.position = new Vector3(x, y, 0);
        g.AddComponent<Text>();
        g.AddComponent<T>();
    }

    /// <summary>
    /// Unlike Put, it returns the GameObject itself, and the object is kept out of the scene from
    /// the start.
    /// </summary>
    static GameObject Prefab(string name, string sprite = null)
    {
        var g = Engine.Prefab(name);
        g.AddComponent<SpriteRenderer>().sprite = sprite == null ? null : Resources.Load<Sprite>(sprite);
        return g;
    }

    /// <summary>
    /// The size is in object units; the stub's Overlap multiplies it by localScale.
    /// </summary>
    static GameObject Box(GameObject g, float width, float height)
    {
        g.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
        return g;
    }
}
