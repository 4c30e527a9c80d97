using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// What the signed-in user's role (stored at login as "UserRole") allows.
    /// </summary>
    public class UserRoleUtils
    {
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
