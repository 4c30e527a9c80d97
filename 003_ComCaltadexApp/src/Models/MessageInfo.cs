using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A user's cached notices (the home page's two latest), kept in the "MessageInfo" setting.
    /// </summary>
    public class MessageInfo
    {
        public string UserId { get; set; }
        public List<MessageDetail> messageInfos { get; set; }

        public MessageInfo(string userId, List<MessageDetail> messageInfos)
        {
            UserId = userId;
            this.messageInfos = messageInfos;
        }
    }
}
