/*
 * Uses xUnit to check two things: assigning HELLO notifies subscribers only when the value really
 * changes, and forcing a notification reports the current value only for a known name. Each test
 * subscribes a fresh list and compares what that list heard.
 */
using System.Collections.Generic;
using GlobalVariablesNamespace;
using Xunit;

namespace Tests;

// HELLO is static: one class, so the tests run in turn.
public class GlobalVariablesTests
{
    private static List<(string, object)> Subscribe()
    {
        var heard = new List<(string, object)>();
        GlobalVariables.SubscribeToPropertyChanged((name, value) => heard.Add((name, value)));
        return heard;
    }

    [Fact]
    public void HelloNotifiesRealChangesOnly()
    {
        Assert.Equal("Hello", GlobalVariables.HELLO);
        var heard = Subscribe();
        GlobalVariables.HELLO = "World";
        GlobalVariables.HELLO = "World";
        GlobalVariables.HELLO = null;
        GlobalVariables.HELLO = null;
        Assert.Null(GlobalVariables.HELLO);
        GlobalVariables.HELLO = "Hello";
        // Five assignments include two repeats, so three notifications are expected, null
        // included.
        Assert.Equal(new (string, object)[] { ("HELLO", "World"), ("HELLO", null), ("HELLO", "Hello") }, heard);
    }

    [Fact]
    public void ForceNotifySendsCurrentValueOfKnownPropertyOnly()
    {
        var heard = Subscribe();
        // An unknown name is expected to add nothing to the list.
        GlobalVariables.ForceNotifyPropertyChanged("Unknown");
        GlobalVariables.ForceNotifyPropertyChanged("HELLO");
        Assert.Equal(new (string, object)[] { ("HELLO", GlobalVariables.HELLO) }, heard);
    }
}
