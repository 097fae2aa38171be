/*
 * Drives three listener screens and one clan callback by hand: Main calls each screen through its
 * interface the way a sender would, and each screen prints what it took. ChatScreen filters by its
 * own channel, HeroScreen prints every operation, and ActivityScreen keeps a list that Add and Del
 * change. No state is shared between the screens.
 */
using System;
using System.Collections.Generic;
using com.think.manager.activite_Server;
using com.think.manager.chat;
using com.think.messages;
using robot;

/// <summary>
/// A chat screen for one channel: it takes only the responses of its own chatType.
/// </summary>
class ChatScreen : IChatUpdater
{
    public byte getChatType() { return 1; }

    public void UpdateChat(ChatResponse response)
    {
        // Only channel 1 prints, so the chatType 2 response that Main sends next is dropped
        // without output.
        if (response.chatType == getChatType()) Console.WriteLine("chat screen took a message of channel " + response.chatType);
    }
}

/// <summary>
/// A hero screen for one general.
/// </summary>
class HeroScreen : IRobotUpdater
{
    public int getRobotGeneralId() { return 1001; }

    public void UpdateGeneral(RobotOperationType type, int generalId)
    {
        Console.WriteLine("hero screen took " + type + " for general " + generalId);
    }
}

/// <summary>
/// An activity screen that keeps the SkipHintItems it is sent.
/// </summary>
class ActivityScreen : IActiviteUpdater
{
    readonly List<SkipHintItem> items = new List<SkipHintItem>();

    public byte GetActiviteLevel() { return 1; }

    public void UpdateActiviteUpdate(SkipHintItem SkipItem, ActiviteType operationType)
    {
        // Remove matches by reference, since SkipHintItem overrides no equality; any other
        // ActiviteType value changes nothing but still prints the count.
        if (operationType == ActiviteType.Add) items.Add(SkipItem);
        else if (operationType == ActiviteType.Del) items.Remove(SkipItem);
        Console.WriteLine("activity screen took " + operationType + ", now " + items.Count + " item(s)");
    }
}

static class Program
{
    static void Main()
    {
        IChatUpdater chat = new ChatScreen();
        chat.UpdateChat(new ChatResponse { chatType = 1 });
        chat.UpdateChat(new ChatResponse { chatType = 2 });

        IRobotUpdater hero = new HeroScreen();
        hero.UpdateGeneral(RobotOperationType.General_To_Cell, hero.getRobotGeneralId());
        hero.UpdateGeneral(RobotOperationType.General_PeiYang, hero.getRobotGeneralId());

        IActiviteUpdater activity = new ActivityScreen();
        SkipHintItem first = new SkipHintItem();
        // Traced: adding first gives 1 item, adding a new item gives 2, and deleting first gives
        // 1, because first is the same instance both times.
        activity.UpdateActiviteUpdate(first, ActiviteType.Add);
        activity.UpdateActiviteUpdate(new SkipHintItem(), ActiviteType.Add);
        activity.UpdateActiviteUpdate(first, ActiviteType.Del);

        // GetType().Name gives the runtime type, so this prints ClanResponse.
        country.CountryDelegate clanScreen = response => Console.WriteLine("clan screen took a " + response.GetType().Name);
        clanScreen(new ClanResponse());
    }
}
