namespace Com.Caltadex.App.CommonUtils
{
    public static partial class UserRoleUtils
    {
        /// <summary>
        /// Whether the user's role may change construction data: all but the management board's
        /// leaders and officers, who only look.
        /// </summary>
        public static bool IsEditByRole()
        {
            return !IsManagementBoardRole();
        }

        /// <summary>
        /// How far (metres) from a zone's points the user may clock in: two kilometres.
        /// </summary>
        public static double GetDaKaRadius()
        {
            return 2000;
        }
    }
}
