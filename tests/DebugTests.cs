/*
 * Checks which log kinds reach the console under each DalvoLia.Debug switch. The constructor
 * redirects Console output into one StringWriter, and LogAll clears it, writes every kind with and
 * without a context, and returns the lines. Dispose sets isEditor back to false and every switch
 * back to true after each test, because these are static and would otherwise leak into the next
 * test.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using Debug = DalvoLia.Debug;

public class DebugTests : IDisposable
{
    /// <summary>
    /// Listed in the order LogAll makes its calls; an exception that was never thrown prints as its
    /// type and message with no stack trace.
    /// </summary>
    static readonly string[] All =
    {
        "Log: hi", "Log: hi (Player)", "Warning: hi", "Warning: hi (Player)", "Error: hi", "Error: hi (Player)",
        "Exception: System.Exception: hi", "Exception: System.Exception: hi (Player)"
    };
    readonly StringWriter output = new StringWriter();

    public DebugTests() => Console.SetOut(output);

    public void Dispose()
    {
        UnityEngine.Application.isEditor = false;
        Debug.GlobalEnableLog = Debug.EnableLog = Debug.EnableWarning = Debug.EnableError = Debug.ForceEnableLogInEditor = true;
    }

    string[] LogAll()
    {
        output.GetStringBuilder().Clear();
        var player = new UnityEngine.Object { name = "Player" };
        Debug.Log("hi"); Debug.Log("hi", player);
        Debug.LogWarning("hi"); Debug.LogWarning("hi", player);
        Debug.LogError("hi"); Debug.LogError("hi", player);
        Debug.LogException(new Exception("hi")); Debug.LogException(new Exception("hi"), player);
        // Removing empty entries drops the blank piece after the last newline.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void PlayerWithAllSwitchesOnPassesEveryKind() => Assert.Equal(All, LogAll());

    [Theory]
    [InlineData("EnableLog", "Log:")]
    [InlineData("EnableWarning", "Warning:")]
    [InlineData("EnableError", "Error:")]
    [InlineData("GlobalEnableLog", "")]
    public void SwitchOffStopsItsKindsButForceLetsThemThroughInEditor(string field, string stopped)
    {
        typeof(Debug).GetField(field).SetValue(null, false);
        // Exception lines are expected whatever switch is off; for GlobalEnableLog the empty
        // prefix matches every line, so only the two Exception lines remain.
        var expected = All.Where(line => line.StartsWith("Exception") || !line.StartsWith(stopped)).ToArray();
        Assert.Equal(expected, LogAll());
        UnityEngine.Application.isEditor = true;
        Debug.ForceEnableLogInEditor = false;
        // In the editor with forcing off, the same lines are expected; turning forcing on must
        // bring back all eight.
        Assert.Equal(expected, LogAll());
        Debug.ForceEnableLogInEditor = true;
        Assert.Equal(All, LogAll());
    }
}
