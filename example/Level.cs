// Plays the editor's part: builds the scenes, feeds each frame's keys and sends the scripts their messages.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs the scripts as a text game: loads "menu", then for each line read from standard input sets
/// the static Input fields from words in the line, sends every object a pointer-down on "click",
/// then FixedUpdate and Update, and prints the player's state. Input ending stops the loop. When a
/// script makes a different scene active, Build fills it first; objects land in whichever scene is
/// active when created.
/// </summary>
public static class Level
{
    public static void Main()
    {
        SceneManager.LoadScene("menu");
        // Starting at null forces a build on the first pass.
        Scene shown = null;
        GameObject player = null;
        while (true)
        {
            // LoadScene makes a new Scene each call, so even reloading the same name rebuilds.
            if (SceneManager.GetActiveScene() != shown) player = Build(shown = SceneManager.GetActiveScene());
            var line = Console.ReadLine();
            if (line == null) return;
            // "left" is tested first, so a line with both words gives -1.
            Input.horizontal = line.Contains("left") ? -1 : line.Contains("right") ? 1 : 0;
            Input.vertical = line.Contains("up") ? 1 : 0;
            Input.keyDown = line.Contains("space") ? KeyCode.Space : null;
            // Copying the list lets scripts create or destroy objects mid-loop; new objects are
            // reached on the next line.
            foreach (var o in shown.objects.ToList())
            {
                if (line.Contains("click")) o.GetComponent<IPointerDownHandler>()?.OnPointerDown(new());
                o.SendMessage("FixedUpdate");
                o.SendMessage("Update");
            }
            // On the menu player is null, so nothing is printed.
            if (!shown.objects.Contains(player)) continue;
            var position = player.transform.position;
            Console.WriteLine($"x={position.x:0.00} y={position.y:0.00} vy={player.GetComponent<Rigidbody2D>().velocity.y} flipX={player.GetComponent<SpriteRenderer>().flipX} {player.GetComponent<Text>().text}"
                + string.Concat(player.GetComponent<Animator>().bools.Where(b => b.Value).Select(b => " " + b.Key)));
        }
    }

    static GameObject Build(Scene scene)
    {
        Console.WriteLine("loaded " + scene.name);
        if (scene.name == "menu")
        {
            new GameObject().AddComponent<clickButton>();
            return null;
        }
        // Layers 8 to 11 match the masks given below: ground, ladder, death, portal.
        Tile(0, -0.5f, 8);
        Tile(1, 0.5f, 9);
        Tile(-1.5f, 0, 10);
        Tile(2.5f, 0, 11);
        var player = new GameObject();
        var self = player.transform;
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<Animator>();
        player.AddComponent<SpriteRenderer>();
        var walker = player.AddComponent<movement>();
        // Each check uses the player's own position.
        walker.groundCheck = self;
        walker.groundLayer = 1 << 8;
        walker.jump = new();
        walker.walk = new();
        var climber = player.AddComponent<climbLadder>();
        climber.ladder = self;
        climber.ladderLayer = 1 << 9;
        var dying = player.AddComponent<death>();
        dying.deathHit = self;
        dying.deathLayer = 1 << 10;
        var portal = player.AddComponent<portalDetect>();
        portal.portalCheck = self;
        portal.portalLayer = 1 << 11;
        portal.sceneName = "level 2";
        player.AddComponent<Health>().healthText = player.AddComponent<Text>();
        // Every Awake runs before any Start, and only after all fields are set.
        scene.objects.ForEach(o => o.SendMessage("Awake"));
        scene.objects.ForEach(o => o.SendMessage("Start"));
        return player;
    }

    static void Tile(float x, float y, int layer) => new GameObject { layer = layer, transform = { position = new(x, y) } };
}
