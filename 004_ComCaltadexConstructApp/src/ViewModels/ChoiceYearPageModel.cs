using System.Collections.ObjectModel;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The years or the months the log list may be narrowed to.
    /// </summary>
    public class ChoiceYearPageModel
    {
        public string Title { get; set; }

        public ObservableCollection<ChoiceYearDetail> details { get; } = new ObservableCollection<ChoiceYearDetail>();
    }
}
