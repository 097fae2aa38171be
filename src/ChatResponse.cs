namespace com.think.messages
{
    /// <summary>
    /// A chat message; chatType is its channel, matched against IChatUpdater.getChatType.
    /// </summary>
    public class ChatResponse
    {
        public byte chatType;
    }
}
