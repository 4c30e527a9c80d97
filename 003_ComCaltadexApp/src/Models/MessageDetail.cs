namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the message lists: a notice, or a to-do item (IsToDoMessageModel).
    /// </summary>
    public class MessageDetail
    {
        public string Id { get; set; }
        public string NoticeTitle { get; set; }
        public string NoticeType { get; set; }
        public string NoticeContent { get; set; }
        public string SubUserName { get; set; }
        public string SubUserUnitName { get; set; }
        public string SubTime { get; set; }
        public string MessageImgPath { get; set; }

        /// <summary>
        /// The notice is unread.
        /// </summary>
        public bool IsShowRed { get; set; }
        public bool IsToDoMessageModel { get; set; }
        public string ToDoTitle { get; set; }
        public string ToDoContent { get; set; }
    }
}
