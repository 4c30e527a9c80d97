using System;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// What a photo view hands its page's command when a photo is not on the device: the photo's
    /// path, and what to call once the download ended (the path, whether it came).
    /// </summary>
    public class GetPicFromNetworkPara
    {
        public string FilePath { get; set; }

        public Action<string, bool> DelegateCallBackFromNetwork { get; set; }

        /// <summary>
        /// The record that the photo belongs to.
        /// </summary>
        public string MainId { get; set; }
    }
}
