/*
 * Runs the "wheel" scene: drags turn the drawn wheel texture while a label accumulates the angle,
 * the quit button sets Player.QuitRequested, and startup sets up the host window.
 */
using UnityEngine;
using Xunit;

public class WheelTests
{
    /// <summary>
    /// Finds the wheel by texture name among recorded draws.
    /// </summary>
    static Drawn Wheel { get { return GUI.Recorded.Find(d => d.texture == "WheelTexture"); } }

    [Fact]
    public void DraggingTurnsTheWheelAndWholeTurnsCountOn()
    {
        var play = new Play("wheel").Do("drag 512 88 712 288");
        Assert.Equal("90", GUI.Recorded.Find(d => d.kind == "label").text);
        Assert.Equal(90, Wheel.rotation, 0);
        play.Do("wait 0.5");
        // The wheel keeps its angle while idle.
        Assert.Equal(90, Wheel.rotation, 0);
        play.Do("drag 300 150 700 150");
        // The label keeps counting: the second drag adds 111 to 90.
        Assert.Equal("201", GUI.Recorded.Find(d => d.kind == "label").text);
        play.Click("退出");
        Assert.True(Player.QuitRequested);
    }

    [Fact]
    public void StartMakesTheWindowFullScreenLayeredAndKeysOutBlack()
    {
        new Play("wheel");
        Assert.Equal("window at 0,0 size 1024x576 exstyle 0x80000 alpha 0 key colour 0 flags 1", Host.Window());
    }
}
