using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// HomeTablePage's home tab (HomePage).
    /// </summary>
    public partial class HomeTablePage
    {
        private HomePage homePage;

        partial void AddHomeTab()
        {
            homePage = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
            AddTab(homePage, nameof(HomeTableModel.IsHomePageVisble));
        }

        partial void ShowHomeTab()
        {
            homePage.InitDatas();
        }
    }
}
