using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// HomeTablePage's settings tab (SettingPage).
    /// </summary>
    public partial class HomeTablePage
    {
        partial void AddSettingTab()
        {
            AddTab(BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage)), nameof(HomeTableModel.IsPersonalVisble));
        }
    }
}
