// The start: plays the Unity engine's part, a line of input at a time.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Example
{
    static void Main() {
        // Loops until input ends; each line is called as a method on a fresh menu, and reaching
        // SampleScene starts a game.
        while (Console.ReadLine() is string line) {
            Send(new MainMenuManager(), line);
            if (SceneManager.scene == "SampleScene") Play();
            Console.WriteLine(SceneManager.scene);
        }
    }

    static void Play() {
        var player = new Player { gameController = new() { pointText = new() } };
        var spawner = new Spawner { pointPrefab = new() { tag = "point" }, obstaclePrefab = new() { tag = "obstacle" }, leftWall = new(), rightWall = new() { position = new(9, 0, 0) } };
        // Empties the shared spawn list so objects left from an earlier game are not moved or hit.
        GameObject.spawned.Clear();
        Send(player, "Start");
        Send(spawner, "Start");
        // Each line sets the axis; a non-number or a scene change ends the game.
        while (SceneManager.scene == "SampleScene" && float.TryParse(Console.ReadLine(), out Input.axis)) {
            for (int i = 0; i < 50; i++) Send(player, "FixedUpdate");
            spawner.routine.MoveNext();
            // Living objects fall 10 units per line; landing at y 0 within 1 unit of the player's
            // x is a hit.
            foreach (var thing in GameObject.spawned)
                if (thing.lifetime-- > 0 && (thing.transform.position.y -= 10) == 0 && Math.Abs(thing.transform.position.x - player.transform.position.x) <= 1)
                    Send(player, "OnTriggerEnter2D", thing.GetComponent<Collider2D>());
            Console.WriteLine($"x {player.transform.position.x:0} points {player.gameController.pointText.text}");
        }
    }

    /// <summary>
    /// Unknown method names find nothing and are skipped.
    /// </summary>
    static void Send(object target, string method, params object[] arguments) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, arguments);
}
