namespace Com.Caltadex.App.CommonUtils
{
    public static partial class UserRoleUtils
    {
        /// <summary>
        /// Whether the user may keep a point's materials as a scheme of their own: the roles that
        /// may change construction data.
        /// </summary>
        public static bool IsSchemeRole()
        {
            return IsEditByRole();
        }
    }
}
