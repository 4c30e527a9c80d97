namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The keys of the signed-in user's settings (the login stores the token under "Token").
    /// </summary>
    public enum UserInfoKey
    {
        Token
    }
}
