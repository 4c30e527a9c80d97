using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// HomeTablePage's typical-design tab (SeeTypicalDesignPage).
    /// </summary>
    public partial class HomeTablePage
    {
        partial void AddTypicalDesignTab()
        {
            AddTab(BeanFactory.Instance().GetBean<SeeTypicalDesignPage>(typeof(SeeTypicalDesignPage)), nameof(HomeTableModel.IsTypicalDesignVisble));
        }
    }
}
