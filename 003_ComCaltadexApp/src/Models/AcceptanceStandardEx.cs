using System.Collections.ObjectModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An acceptance standard with its inspection items, as the card pages edit it.
    /// </summary>
    public class AcceptanceStandardEx
    {
        public AcceptanceStandardEx()
        {
        }

        public AcceptanceStandardEx(AcceptanceStandardCardInfo info)
        {
            AcceptanceId = info.Id;
            AcceptanceMainId = info.MainId;
            AcceptanceSubject = info.Subject;
            AcceptanceContent = info.Content;
            AcceptanceSort = info.Sort;
            AcceptanceRows = info.Rows;
        }

        public string AcceptanceId { get; set; }

        public string AcceptanceMainId { get; set; }

        public string AcceptanceSubject { get; set; }

        public string AcceptanceContent { get; set; }

        public int AcceptanceSort { get; set; }

        public int AcceptanceRows { get; set; }

        public ObservableCollection<InspectionStandardEx> InspectionStandardExs { get; set; }

        public AcceptanceStandardCardInfo GetInfo()
        {
            return new AcceptanceStandardCardInfo
            {
                Id = AcceptanceId,
                MainId = AcceptanceMainId,
                Subject = AcceptanceSubject,
                Content = AcceptanceContent,
                Sort = AcceptanceSort,
                Rows = AcceptanceRows
            };
        }
    }
}
