using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The sample library of an editable acceptance card, opened from the arrival acceptance list
    /// with the card and its material; nothing in the code says what it shows, so a plain page.
    /// </summary>
    public class SampleLibraryListPage : BaseContentPage
    {
        public AcceptanceCardInfo acceptanceCardInfo;
        public MaterialAcceptanceProject Detail;
    }
}
