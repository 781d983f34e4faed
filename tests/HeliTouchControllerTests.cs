/*
 * Tests HeliTouchController end to end by running the example program in-process and comparing its
 * printed lines, for stick moves on level 2, the tutorial step on level 1, and button presses and
 * releases.
 */
using System;
using System.IO;
using Xunit;

public class HeliTouchControllerTests
{
    // Runs the example start in-process and returns the lines it prints.
    static string[] Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Invokes the entry point of the assembly that holds HeliTouchController, passing args as
        // its single string[] parameter.
        typeof(HeliTouchController).Assembly.EntryPoint.Invoke(null, new object[] { args });
        // RemoveEmptyEntries drops the empty piece after the last newline, so there is one line
        // per argument after the first.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void JoystickSetsLeanFlagsAndCentredOrOutOfRangeClearsThem()
    {
        // Two nonzero axes set two flags, one nonzero axis sets one, and both "0,0" and the
        // out-of-range "1.5,1.2" set none.
        Assert.Equal(new[]
        {
            "0.8,0.3: forward leanright constraints=FreezeAll tutorial=False",
            "-1,-0.7: backward leanleft constraints=FreezeAll tutorial=False",
            "0,0: constraints=FreezeAll tutorial=False",
            "1.5,1.2: constraints=FreezeAll tutorial=False",
            "0,1: forward constraints=FreezeAll tutorial=False",
            "0.8,0: leanright constraints=FreezeAll tutorial=False",
            "0,-1: backward constraints=FreezeAll tutorial=False"
        }, Run("2", "0.8,0.3", "-1,-0.7", "0,0", "1.5,1.2", "0,1", "0.8,0", "0,-1"));
    }

    [Fact]
    public void StickMoveOnLevelOneStepsTutorial()
    {
        // On level 1 the centred stick leaves the tutorial flag False and the first push sets it.
        Assert.Equal(new[]
        {
            "0,0: constraints=FreezeAll tutorial=False",
            "0.8,0.3: forward leanright constraints=FreezeAll tutorial=True"
        }, Run("1", "0,0", "0.8,0.3"));
    }

    [Fact]
    public void ButtonsHoldFlagsAndUpFreesConstraints()
    {
        string[] lines = Run("1", "UpPressed", "DownPressed", "LeftPressed", "RightPressed", "UpPressedUp", "DownPressedUp", "LeftPressedUp", "RightPressedUp");
        // After the fourth press all four flags are held at once, and constraints are no longer
        // FreezeAll.
        Assert.Equal("RightPressed: moveup movedown left right constraints=None tutorial=False", lines[3]);
        // After all four releases no flag remains, while constraints stay None.
        Assert.Equal("RightPressedUp: constraints=None tutorial=False", lines[7]);
    }
}
