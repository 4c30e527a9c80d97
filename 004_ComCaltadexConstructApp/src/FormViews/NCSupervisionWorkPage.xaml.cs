using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The rural self-built construction supervision (乡村自发施工督察值班, the menu's 班组维护) page: its title bar, whose button goes back.
    /// </summary>
    public partial class NCSupervisionWorkPage : BaseContentPage
    {
        public NCSupervisionWorkPage()
        {
            InitializeComponent();
        }

        private void BackClicked(object sender, System.EventArgs e)
        {
            Pop();
        }
    }
}
