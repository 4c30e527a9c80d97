using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// HomeTablePage's message tab (MessagePage).
    /// </summary>
    public partial class HomeTablePage
    {
        private MessagePage messagePage;

        partial void AddMessageTab()
        {
            messagePage = BeanFactory.Instance().GetBean<MessagePage>(typeof(MessagePage));
            AddTab(messagePage, nameof(HomeTableModel.IsMessageVisble));
        }

        partial void ShowMessageTab()
        {
            messagePage.InitDatas();
        }
    }
}
