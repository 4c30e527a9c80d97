using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// A temporary worker's form (临时工信息): the list's row as it is (isEnable false), or a new
    /// worker filled in and saved. Both fields are set before the page is pushed.
    /// </summary>
    public partial class AddTemporaryPersonnelPage : BaseContentPage
    {
        public bool isEnable;
        public AddTemporaryPersonnelPageModel addTemporary;

        public AddTemporaryPersonnelPage()
        {
            InitializeComponent();
            Appearing += (sender, e) => Content.BindingContext = new AddTemporaryPersonnelViewModel(addTemporary, isEnable);
        }
    }
}
