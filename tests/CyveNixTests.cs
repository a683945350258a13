/*
 * Checks CyveNix by capturing all console output and comparing it line by line with what
 * UnityEngine.Debug prints. Each test starts disabled with a fresh capture.
 */
using System;
using System.IO;
using Xunit;
using Object = UnityEngine.Object;

// One class, so its tests never run in parallel: enabled and the console are static.
public class CyveNixTests {
    readonly StringWriter console = new StringWriter();
    readonly Object context = new Object();

    public CyveNixTests () {
        // The reset is needed because enabled is static, so a test that turned logging on would
        // otherwise leave it on for the next test.
        CyveNix.enabled = false;
        Console.SetOut(console);
    }

    string[] Lines () {
        // RemoveEmptyEntries drops the empty piece after the final newline, so no output gives an
        // empty array and one call gives one element.
        return console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    void LogEachSeverity () {
        CyveNix.Log("a");
        CyveNix.Log("a", context);
        CyveNix.LogWarning("w");
        CyveNix.LogWarning("w", context);
        CyveNix.LogError("e");
        CyveNix.LogError("e", context);
    }

    [Fact]
    public void NothingIsWrittenWhileDisabled () {
        LogEachSeverity();
        CyveNix.LogInfo("i");
        CyveNix.LogInfo("i", context);
        Assert.Empty(Lines());
    }

    [Fact]
    public void EachSeverityReachesTheConsoleWithItsContext () {
        CyveNix.enabled = true;
        LogEachSeverity();
        Assert.Equal(new[] { "Log: a", "Log: a (context: UnityEngine.Object)",
            "Warning: w", "Warning: w (context: UnityEngine.Object)",
            "Error: e", "Error: e (context: UnityEngine.Object)" }, Lines());
    }

    [Fact]
    public void LogInfoTagsItsLineAndLinksNoObject () {
        CyveNix.enabled = true;
        CyveNix.LogInfo("i");
        CyveNix.LogInfo("i", context);
        // The context object is expected inside the message, as its type name in a second colour
        // tag, with no "(context: ...)" suffix.
        Assert.Equal(new[] { "Log: <color=cyan>i</color>",
            "Log: <color=aqua>i</color><color=aqua>UnityEngine.Object</color>" }, Lines());
    }
}
