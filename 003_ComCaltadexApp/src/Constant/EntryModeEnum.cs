namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Why the introduction pages are shown: the app's start (SPLASH), a first entry, the
    /// settings' "version introduction" (CheckUpdate), or a switch of account.
    /// </summary>
    public enum EntryModeEnum
    {
        FirstEntryApp,
        SPLASH,
        CheckUpdate,
        FromSwitchAccount
    }
}
