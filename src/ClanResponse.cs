namespace com.think.messages
{
    /// <summary>
    /// The clan response that country.CountryDelegate hands to clan screens.
    /// </summary>
    public class ClanResponse
    {
    }
}
