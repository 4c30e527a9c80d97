namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Kinds the server gives its accounts (stored at login as "UserType").
    /// </summary>
    public class Enums
    {
        public enum userType
        {
            /// <summary>
            /// An account bound to one work notebook: the server must be told of its logout.
            /// </summary>
            WorkNoteBook = 1
        }
    }
}
