namespace com.think.manager.activite_Server
{
    /// <summary>
    /// The screen an activity jumps to, added or deleted through IActiviteUpdater.UpdateActiviteUpdate.
    /// </summary>
    public class SkipHintItem
    {
    }
}
