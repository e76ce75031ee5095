// The start: builds each scene when Application loads it, then plays input lines a frame at a time.
using System;
using System.Linq;
using UnityEngine;

public static class Game {
    /// <summary>
    /// Creating a GameObject in the stub adds it to GameObject.all and sends Awake to its
    /// components, so the order of Make calls is the order in which objects are updated and
    /// printed.
    /// </summary>
    static GameObject Make(string name, params Component[] components) => new(name, components);
    /// <summary>
    /// The stub's Raycast only hits a collider at exactly the touched point, so an input line such
    /// as "-2 0" must name these coordinates to hit the Single button.
    /// </summary>
    static Collider At(float x, float y) => new() { position = new(x, y, 0) };

    static void AddBaby(string name, float x) {
        var giggle = new AudioSource();
        // The Baby gets the same AudioSource that is attached to its object, so its giggle shows
        // as " playing" on the baby's line.
        Make(name, giggle, new Rigidbody(), At(x, 2), new Baby { babyGiggle = giggle });
    }

    static void Build(string scene) {
        Make("Main Camera", new Camera(), new GameOver());
        if (scene == "Title") {
            Make("GameMusic", new AudioSource { played = true }, new GameMusic());
            Make("Single", At(-2, 0), new PlaySingle());
            Make("Twins", At(2, 0), new PlayTwins());
            return;
        }
        Make("BabyCry", new AudioSource());
        Make("Bottom", At(0, -9)).tag = "Bottom";
        Make("Score", new GUIText(), new Score());
        Make("PlayAgain", new Renderer(), At(-2, -2), new PlayAgain());
        Make("Quit", new Renderer(), At(2, -2), new Quit());
        // Any scene other than Single, such as Twins, gets two babies, at x -2 and x 2.
        if (scene == "Single") AddBaby("Baby", 0);
        else {
            AddBaby("Baby", -2);
            AddBaby("Baby 2", 2);
        }
    }

    public static void Main() {
        Application.build = Build;
        Application.LoadLevel("Title");
        // Each input line is one frame, and the loop runs until the input ends.
        while (Console.ReadLine() is { } line) {
            // Splitting into at most two parts keeps a name with spaces whole, so "fall Baby 2"
            // targets "Baby 2".
            var words = line.Split(' ', 2);
            // Touches are cleared on every line, so a tap lasts only one frame.
            Input.touches = [];
            // A fall line passes Bottom's collider to the named baby's OnTriggerEnter, and an
            // unknown name does nothing because of the ?. checks. Any other line is read as "x y"
            // and becomes a Began touch at (x, y, 0), and float.Parse throws on anything else.
            if (words[0] == "fall")
                GameObject.Find(words[1])?.GetComponent<Baby>()?.OnTriggerEnter(GameObject.Find("Bottom").GetComponent<Collider>());
            else
                Input.touches = [new Touch { phase = TouchPhase.Began, position = new(float.Parse(words[0]), float.Parse(words[1]), 0) }];
            // Updating a copy of the list lets Update create or remove objects, for example when
            // LoadLevel clears the scene, without breaking the loop.
            foreach (var gameObject in GameObject.all.ToList()) gameObject.SendMessage("Update");
            // Each frame prints the level, then every object's name with hidden, text, velocity or
            // playing, as in "Single | … | Baby <0, 0, 0>".
            Console.WriteLine(Application.loadedLevel + string.Concat(GameObject.all.Select(gameObject => " | " + gameObject.name
                + (gameObject.GetComponent<Renderer>()?.enabled == false ? " hidden" : "")
                + (gameObject.GetComponent<GUIText>() is { } text ? " " + text.text : "")
                + (gameObject.GetComponent<Rigidbody>() is { } body ? " " + body.velocity : "")
                + (gameObject.GetComponent<AudioSource>()?.played == true ? " playing" : ""))));
        }
    }
}
