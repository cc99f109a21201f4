// The start: does the Unity player's part. It loads the "Start" scene, then runs frames of 1/60 s
// and reads typed commands, one a line (README), printing the screen after each, until the game
// quits or the input ends. The argument "android" plays an Android phone.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

if (args.Contains("android")) Application.platform = RuntimePlatform.Android;
Scenes.Register();
SceneManager.LoadScene("Start");
for (int i = 0; i < 3; i++) Engine.Frame();
Show();
string line;
while (!Engine.Quit && (line = Console.ReadLine()) != null)
{
    var words = line.Trim().Split(' ', 2);
    var rest = words.Length > 1 ? words[1].Trim() : "";
    switch (words[0])
    {
        case "tap" when Engine.Press(rest):
            Engine.Frame();
            Engine.Release();
            Engine.Frame();
            break;
        case "press" when Engine.Press(rest):
            Engine.Frame();
            break;
        case "release":
            Engine.Release();
            Engine.Frame();
            break;
        case "move" when rest.Split(' ') is [var x, var y] && float.TryParse(x, CultureInfo.InvariantCulture, out var px)
                && float.TryParse(y, CultureInfo.InvariantCulture, out var py):
            Input.mousePosition = new Vector3(px, py, 0);
            Engine.Frame();
            break;
        case "key" when Enum.TryParse<KeyCode>(rest, out var key):
            Engine.Key(key);
            break;
        case "wait" when float.TryParse(rest, CultureInfo.InvariantCulture, out var seconds):
            for (int i = 0; i < seconds / Engine.Step - 0.5f && !Engine.Quit; i++) Engine.Frame();
            break;
        case "tap" or "press":
            Console.WriteLine("error: no object named " + rest);
            continue;
        default:
            Console.WriteLine("error: unknown command or argument: " + line);
            continue;
    }
    if (!Engine.Quit) Show();
}

// The scene's name, then each active object that shows something.
static void Show()
{
    Console.WriteLine("scene " + Engine.Scene);
    foreach (var g in Engine.Objects.Where(g => g.activeSelf))
    {
        var sprite = g.GetComponent<SpriteRenderer>();
        var text = g.GetComponent<Text>();
        if (sprite == null && text == null) continue;
        Vector3 p = g.transform.position, s = g.transform.localScale;
        var q = g.transform.rotation;
        var angle = MathF.Round(2 * MathF.Atan2(q.z, q.w) * 180 / MathF.PI, 1);
        Console.WriteLine(FormattableString.Invariant(
            $"  {g.name} at ({p.x:0.##}, {p.y:0.##}, {p.z:0.##}) scale ({s.x:0.##}, {s.y:0.##})")
            + (angle != 0 ? FormattableString.Invariant($" turned {angle}°") : "")
            + (sprite != null ? " sprite " + (sprite.sprite?.name ?? "none") : " text \"" + text.text?.Trim() + "\""));
    }
}
