namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// The base of the list view models with a search box: FilterText, bound to the box, calls
    /// FilterTextChanged when it changes.
    /// </summary>
    public class BaseProjectViewModel : BaseViewModels
    {
        public delegate void FilterChanged();

        public FilterChanged FilterTextChanged;

        private string filterText = "";

        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                filterText = value ?? "";
                OnPropertyChanged(nameof(FilterText));
                FilterTextChanged?.Invoke();
            }
        }
    }
}
