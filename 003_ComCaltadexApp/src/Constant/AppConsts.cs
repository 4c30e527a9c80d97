namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The app's own constants.
    /// </summary>
    public static class AppConsts
    {
        /// <summary>
        /// The key that the stored password is encrypted with (EncryptUtilsProxy).
        /// </summary>
        public const string APPCODE = "Com.Caltadex.App";
    }
}
