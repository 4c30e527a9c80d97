using Com.Caltadex.App.Constant;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The data maintenance (资料维护) menu's page: its title bar, whose button goes back, and its
    /// entries: the supervision logs (监理日志) and the PMS pack projects' files (项目资料).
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

        private void LogClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<LogProjectListPage>(typeof(LogProjectListPage)), true);
        }

        private void PackClicked(object sender, System.EventArgs e)
        {
            var page = BeanFactory.Instance().GetBean<PackProjectListPage>(typeof(PackProjectListPage));
            page.projectType = PackProejctTypeEnum.项目资料;
            Push(page, true);
        }
    }
}
