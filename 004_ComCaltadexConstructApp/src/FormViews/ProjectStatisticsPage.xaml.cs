using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The data maintenance (资料维护) menu's page: its title bar, whose button goes back.
    /// </summary>
    public partial class ProjectStatisticsPage : BaseContentPage
    {
        public ProjectStatisticsPage()
        {
            InitializeComponent();
        }

        private void BackClicked(object sender, System.EventArgs e)
        {
            Pop();
        }
    }
}
