/*
 * Runs Game.Main on scripted input, where ';' separates lines, and checks the last frame it
 * prints. Play first resets the static state that every run shares: the object list, Score.score
 * and PlayAgain.gameOver.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
    /// <summary>
    /// The frame printed after tapping Single on the title at (-2, 0).
    /// </summary>
    const string Single = "Single | GameMusic playing | Main Camera | BabyCry | Bottom | Score 0 | PlayAgain hidden | Quit hidden | Baby <0, 0, 0>";

    static string Play(string input, int score = 0) {
        GameObject.all.Clear();
        Score.score = score;
        PlayAgain.gameOver = 0;
        var output = new StringWriter();
        Console.SetIn(new StringReader(input.Replace(';', '\n')));
        Console.SetOut(output);
        Game.Main();
        // Trim drops the final newline, so [^1] is the last printed frame.
        return output.ToString().Trim().Split('\n')[^1];
    }

    /// <summary>
    /// For example, "-2 0;0 2;0 2;fall Baby" taps the baby twice, then drops it, and expects Score
    /// 2 with PlayAgain and Quit shown.
    /// </summary>
    [Theory]
    [InlineData("-2 0;9 9", Single)]
    [InlineData("2 0;9 9", "Twins | GameMusic playing | Main Camera | BabyCry | Bottom | Score 0 | PlayAgain hidden | Quit hidden | Baby <0, 0, 0> | Baby 2 <0, 0, 0>")]
    [InlineData("-2 0;-2 -2", Single)]
    [InlineData("-2 0;2 -2", Single)]
    [InlineData("-2 0;0 2;0 2;fall Baby", "Single | GameMusic playing | Main Camera | BabyCry playing | Bottom | Score 2 | PlayAgain | Quit")]
    [InlineData("2 0;fall Baby 2", "Twins | GameMusic playing | Main Camera | BabyCry playing | Bottom | Score 0 | PlayAgain | Quit")]
    [InlineData("-2 0;0 2;fall Baby;-2 -2;9 9", Single)]
    [InlineData("-2 0;0 2;fall Baby;2 -2;-2 0;9 9", Single)]
    public void PlaysTheJob(string input, string lastLine) => Assert.Equal(lastLine, Play(input));

    [Fact]
    public void TapGigglesAndThrowsWithinTheRangeOfTheScore() {
        float highestX = 0, highestY = 0;
        for (var i = 0; i < 100; i++) {
            Assert.EndsWith(" playing", Play("-2 0;0 2", 3));
            var velocity = GameObject.Find("Baby").GetComponent<Rigidbody>().velocity;
            Assert.InRange(velocity.X, -5, 7);
            Assert.InRange(velocity.Y, 15, 27);
            highestX = Math.Max(highestX, velocity.X);
            highestY = Math.Max(highestY, velocity.Y);
        }
        Assert.True(highestX > 5.5 && highestY > 25.5);
    }
}
