namespace com.think.data.function
{
    /// <summary>
    /// The function that ILastFunctionUpdater.UpdateLastFunction hands to its listener.
    /// </summary>
    public class FunctionItem
    {
    }
}
