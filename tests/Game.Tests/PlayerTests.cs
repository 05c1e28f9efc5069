using UnityEngine;
using Xunit;

// The start: both scenes build and run their scripts' Awake/Start, and the commands reach the scripts.
public class PlayerTests
{
    [Fact]
    public void ScenesStartWithoutExceptionAndSlipsAreReported()
    {
        Harness.Start("StartingScene1");
        Harness.Run("wait 1", "scene NewScene", "wait 3");
        Assert.Equal("NewScene", Engine.CurrentScene);
        Assert.Empty(Engine.Errors);
        Assert.Contains("10000", Harness.Run("show MainMenu.HUDGoldText"));
        Assert.Contains("error: no method MainMenu.NoSuchMethod", Harness.Run("click MainMenu.NoSuchMethod"));
    }
}
