/*
 * Each test zeroes Scorer.score and the quit code, reloads the scene, drives frames through Play,
 * then checks positions, score text, scene size or quit code.
 */
using UnityEngine;
using Xunit;
using static Game;

public class GameTests
{
    public GameTests()
    {
        Scorer.score = 0;
        Application.quitCode = null;
        Load();
    }

    [Fact]
    public void BallRollsSteersAndCameraFollows()
    {
        Play("", 50);
        float alone = ball.position.z;
        Play("w d", 50);
        var at = ball.position;
        Assert.True(alone > 0 && at.z > 5 * alone && at.x > 0);
        Assert.Equal(new Vector3(at.x, at.y + 3.29f, at.z - 21.73f), camera.position);
    }

    [Fact]
    public void PickupsScoreByTagOnceInOrderAndVanish()
    {
        Play("w", 140);
        Assert.Equal("190", scoreText.text);
        // Load makes 74 objects (player, camera, 70 pickups, field, UI), so 66 means eight were
        // removed.
        Assert.Equal(66, GameObject.scene.Count);
    }

    [Fact]
    public void FieldBouncesTheBall()
    {
        Play("w", 160);
        Assert.True(ball.position.y > 0);
    }

    [Fact]
    public void EscapeOrScoreOver500Quits()
    {
        Scorer.score = 500;
        Play("", 1);
        // A score of exactly 500 does not quit; escape then sets code 1, and 501 sets it again
        // after the reset.
        Assert.Null(Application.quitCode);
        Play("escape", 1);
        Assert.Equal(1, Application.quitCode);
        Application.quitCode = null;
        Scorer.score++;
        Play("", 1);
        Assert.Equal(1, Application.quitCode);
    }
}
