using UnityEngine;
using Xunit;

/// <summary>
/// Plays the example's scene. One class, as the static Input allows no tests side by side.
/// </summary>
public class PlayerTests
{
    private static void Play(string keys, float x, float z, string text)
    {
        var scene = new Scene();
        foreach (var key in keys.Split(' '))
        {
            scene.Frame(key);
        }
        Assert.Equal(new Vector3(x, 0, z), scene.Player.transform.position);
        Assert.Equal(text, scene.Player.DisplayText.text);
    }

    // Each row's last press is at the key's bound.
    [Theory]
    [InlineData("w w w", 0, -4)]
    [InlineData("s a a a", 4, 2)]
    [InlineData("s s s", 0, 4)]
    [InlineData("d d d d d", -8, 0)]
    public void KeyStepsOneCellUpToItsBound(string keys, float x, float z)
    {
        Play(keys, x, z, null);
    }

    [Fact]
    public void LoseMarkerSendsBackToStart()
    {
        Play("d w", 0, 0, "you lose! try again :/");
    }

    [Fact]
    public void WinMarkerShowsWin()
    {
        Play("s d d", -4, 2, "you win!!");
    }

    [Fact]
    public void SpaceResetsToStart()
    {
        Play("s d space", 0, 0, "(Reset)");
    }
}
