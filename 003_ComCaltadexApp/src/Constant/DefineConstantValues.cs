namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Sizes of the waiting modal.
    /// </summary>
    public static class DefineConstantValues
    {
        public const int CustomModalW200 = 200;

        public const int CustomModalH100 = 100;
    }
}
