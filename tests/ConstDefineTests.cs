/*
 * Checks that one Screen, which implements four listener interfaces, records what it is sent, and
 * fixes the numeric values of DialogType and OperationType. Each listener test views the shared
 * screen through a single interface and compares its taken list with an exact array. Numbers
 * renders an enum as name=value pairs in the order Enum.GetValues returns them, which is sorted by
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.think.data.function;
using com.think.manager.activite_Server;
using com.think.manager.chat;
using com.think.manager.dialog;
using com.think.messages;
using com.think.ui.package2;
using robot;
using Xunit;

/// <summary>
/// A screen listening the way the game client's screens do: it keeps what it takes.
/// </summary>
class Screen : ILastFunctionUpdater, IRobotUpdater, IChatUpdater, IActiviteUpdater
{
    /// <summary>
    /// Holds function items, operation types, chat responses and skip items in arrival order; the
    /// tests compare it with exact arrays, so both order and count matter.
    /// </summary>
    public readonly List<object> taken = new List<object>();

    public void UpdateLastFunction(FunctionItem item) { taken.Add(item); }

    public int getRobotGeneralId() { return 7; }

    public void UpdateGeneral(RobotOperationType type, int generalId) { taken.Add(type); }

    public byte getChatType() { return 2; }

    public void UpdateChat(ChatResponse response)
    {
        // Only channel 2 is kept, so the test's chatType 3 response is dropped.
        if (response.chatType == getChatType()) taken.Add(response);
    }

    public byte GetActiviteLevel() { return 1; }

    public void UpdateActiviteUpdate(SkipHintItem SkipItem, ActiviteType operationType)
    {
        // Del removes the first reference-equal entry; deleting an item that is not held leaves
        // the list unchanged.
        if (operationType == ActiviteType.Add) taken.Add(SkipItem);
        else if (operationType == ActiviteType.Del) taken.Remove(SkipItem);
    }
}

public class ConstDefineTests
{
    /// <summary>
    /// xUnit creates a new test-class instance for each Fact, so every test starts with an empty
    /// taken list.
    /// </summary>
    readonly Screen screen = new Screen();

    static string Numbers<T>() where T : Enum
    {
        // Convert.ToInt32 reads the underlying value and t + "=" uses the member name, so an enum
        // with Use=1 and Wear=2 renders as "Use=1 Wear=2".
        return string.Join(" ", Enum.GetValues(typeof(T)).Cast<T>().Select(t => t + "=" + Convert.ToInt32(t)));
    }

    [Fact]
    public void LastFunctionListenerTakesEachItem()
    {
        ILastFunctionUpdater listener = screen;
        FunctionItem first = new FunctionItem(), second = new FunctionItem();
        listener.UpdateLastFunction(first);
        listener.UpdateLastFunction(second);
        Assert.Equal(new object[] { first, second }, screen.taken);
    }

    [Fact]
    public void HeroListenerTakesOperations()
    {
        IRobotUpdater listener = screen;
        listener.UpdateGeneral(RobotOperationType.General_To_Cell, listener.getRobotGeneralId());
        listener.UpdateGeneral(RobotOperationType.General_Train_T, listener.getRobotGeneralId());
        Assert.Equal(new object[] { RobotOperationType.General_To_Cell, RobotOperationType.General_Train_T }, screen.taken);
        // NULL is the zero value, so an unset RobotOperationType reads as NULL.
        Assert.Equal(RobotOperationType.NULL, default(RobotOperationType));
    }

    [Fact]
    public void ChatListenerTakesOnlyItsOwnChannel()
    {
        IChatUpdater listener = screen;
        var own = new ChatResponse { chatType = listener.getChatType() };
        listener.UpdateChat(own);
        listener.UpdateChat(new ChatResponse { chatType = 3 });
        Assert.Equal(new object[] { own }, screen.taken);
    }

    [Fact]
    public void DialogTypeNumbersAndDefault()
    {
        // The gaps are pinned too: SSS is 12 and NULL is 255, so adding or renumbering any member
        // changes this string.
        Assert.Equal("Trumpet=0 Notice=1 Message=2 Dialog=3 Tip=4 PlayerLevelUp=5 SSS=12 NULL=255", Numbers<DialogType>());
        // Trumpet is zero, so an unset DialogType reads as Trumpet, not NULL.
        Assert.Equal(DialogType.Trumpet, default(DialogType));
    }

    [Fact]
    public void OperationTypeFunctionIds()
    {
        Assert.Equal("Event_Use=1 Event_Wear=2 Event_Off=3 Event_Del=4 Event_Up=5 Event_Replace=6 Event_Buy=7 Event_Buy2=8",
            Numbers<OperationType>());
    }

    [Fact]
    public void ClanCallbackHandsOnResponse()
    {
        // The method group converts to the delegate, so each response goes straight into taken.
        country.CountryDelegate callback = screen.taken.Add;
        ClanResponse first = new ClanResponse(), second = new ClanResponse();
        callback(first);
        callback(second);
        Assert.Equal(new object[] { first, second }, screen.taken);
    }

    [Fact]
    public void ActivityListenerAddsAndDeletes()
    {
        IActiviteUpdater listener = screen;
        SkipHintItem first = new SkipHintItem(), second = new SkipHintItem();
        listener.UpdateActiviteUpdate(first, ActiviteType.Add);
        listener.UpdateActiviteUpdate(second, ActiviteType.Add);
        listener.UpdateActiviteUpdate(first, ActiviteType.Del);
        Assert.Equal(new object[] { second }, screen.taken);
        // Neither Add nor Del is zero, so an unset ActiviteType matches neither branch of
        // UpdateActiviteUpdate and leaves the list unchanged.
        Assert.NotEqual(ActiviteType.Add, default(ActiviteType));
        Assert.NotEqual(ActiviteType.Del, default(ActiviteType));
    }
}
