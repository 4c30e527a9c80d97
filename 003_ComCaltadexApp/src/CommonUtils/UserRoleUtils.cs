using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// What the logged-in user's role (the "UserRole" setting written at login) allows.
    /// </summary>
    public static partial class UserRoleUtils
    {
        /// <summary>
        /// The province, city and county leaders and officers, whom the home page's management
        /// board serves.
        /// </summary>
        public static bool IsManagementBoardRole()
        {
            switch (SharedPreferencesProxy.GetInstance().GetFunc("UserRole"))
            {
                case "provinceLeader":
                case "provinceResponsibility":
                case "cityLeader":
                case "cityAdmin":
                case "cityDirector":
                case "cityResponsibility":
                case "countyLeader":
                case "countyDirector":
                case "countyResponsibility":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The role of the builders from outside the company, who see the archives QR code.
        /// </summary>
        public const string ExternalBuilderRole = "externalBuilder";

        public static bool IsExternalBuilderRole()
        {
            return SharedPreferencesProxy.GetInstance().GetFunc("UserRole") == ExternalBuilderRole;
        }
    }
}
