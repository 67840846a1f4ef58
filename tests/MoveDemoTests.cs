/*
 * Runs MoveDemo frames through reflection, setting the static Input axis before each one since it
 * keeps its last value.
 */
using System.Reflection;
using elrirel;
using UnityEngine;
using Xunit;

public class MoveDemoTests
{
    // One frame as the engine runs it: set the wheel, then call the private Update.
    static float Frame(MoveDemo demo, float wheel)
    {
        Input.SetAxis("Mouse ScrollWheel", wheel);
        typeof(MoveDemo).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(demo, null);
        return demo.transform.position.y;
    }

    static MoveDemo At(float y)
    {
        var demo = new MoveDemo { _scrollSpeed = 10 };
        demo.transform.position.y = y;
        return demo;
    }

    [Fact]
    public void WheelScrollsY()
    {
        var demo = At(100);
        // At speed 10, y moves against the wheel: -2 gives 100+20=120, then 0.5 gives 120-5=115.
        Assert.Equal(120, Frame(demo, -2));
        Assert.Equal(115, Frame(demo, 0.5f));
    }

    [Fact]
    public void BoundsBlockMotionPastThem()
    {
        // Starting past a bound blocks the move, but starting inside lets one frame overshoot, as
        // from 0 to -10.
        Assert.Equal(-1, Frame(At(-1), 1));
        Assert.Equal(-10, Frame(At(0), 1));
        Assert.Equal(300, Frame(At(300), -1));
        Assert.Equal(307.5f, Frame(At(297.5f), -1));
        Assert.Equal(50, Frame(At(50), 0));
    }
}
