using System.Collections.ObjectModel;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The rows of a paged list page (teams, team members, punches, temporary staff, rural violations).
    /// </summary>
    public class ListPageModel<T>
    {
        public ObservableCollection<T> details { get; } = new ObservableCollection<T>();
    }
}
