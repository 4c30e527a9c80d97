namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Where stored material data came from: remote (a downloaded material project) or
    /// SecurityMaterial (the arrival checks' own records and attachments).
    /// </summary>
    public enum MaterialSecurityTypeEnum
    {
        remote,
        SecurityMaterial
    }
}
