namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The two states of a require plan's arrivals: awaiting the arrival check (待验收) and checked
    /// (已验收). The store names them get and check, the list's tabs WaitGetCheck and Off (the same
    /// values); the tabs show the Chinese names.
    /// </summary>
    public enum GetCheckEnum
    {
        get,
        check,
        WaitGetCheck = get,
        Off = check,
        待验收,
        已验收
    }
}
