// The start: the Unity player's part, played from typed keys.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
    public static Transform ball, camera;
    public static Text scoreText;

    public static void Load()
    {
        // Clearing the scene first lets Load run again, as the tests do, without objects left from
        // an earlier run.
        GameObject.scene.Clear();
        var player = new GameObject("Player");
        var playerRb = player.AddComponent<Rigidbody>();
        player.AddComponent<Collider>();
        player.AddComponent<ThirdPersonController>();
        ball = player.transform;
        camera = new GameObject("Camera").transform;
        camera.gameObject.AddComponent<CameraSync>().playerTransform = ball;
        for (int i = 0; i < 70; i++)
        {
            // Pickups sit on the z axis at 5, 10, up to 350, their tags cycling Gold, wood, metal;
            // i = 4 gives z 25 and tag wood.
            var pickup = new GameObject("Gold wood metal".Split()[i % 3], new Vector3(0, 0, 5 * i + 5));
            pickup.AddComponent<Collider>();
            pickup.AddComponent<ScoreManager>();
        }
        var field = new GameObject("Field", new Vector3(0, 0, 52.5f));
        field.AddComponent<Collider>();
        var collision = field.AddComponent<FieldCollision>();
        collision.playerRb = playerRb;
        collision.bounceAudio = field.AddComponent<AudioSource>();
        var ui = new GameObject("UI");
        // The same Text is kept in scoreText so Main and the tests can read the score.
        ui.AddComponent<Scorer>().scoreText = scoreText = ui.AddComponent<Text>();
        ui.AddComponent<GameManager>();
    }

    public static void Play(string keys, int frames)
    {
        // The keys stay held for every frame of this call, and stepping stops early once a quit
        // code is set.
        Input.keys = keys.Split(' ');
        while (frames-- > 0 && Application.quitCode == null) GameObject.Step();
    }

    public static int Main()
    {
        Load();
        // Each input line holds its keys for 50 frames; reading stops at end of input or once a
        // quit code is set, and that code, or 0, is returned.
        for (string line; Application.quitCode == null && (line = Console.ReadLine()) != null;)
        {
            Play(line, 50);
            Console.WriteLine($"ball {ball.position} camera {camera.position} score {scoreText.text}");
        }
        return Application.quitCode ?? 0;
    }
}
