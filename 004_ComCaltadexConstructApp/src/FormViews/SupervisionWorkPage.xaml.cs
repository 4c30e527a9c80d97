using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The supervision duty (督察值班) page: its title bar, whose button goes back, and its entries:
    /// punch in (打卡), the punches (打卡记录), temporary staff (临时工), entrance and exit (进出场) and
    /// the duty sign lists (值班签到).
    /// </summary>
    public partial class SupervisionWorkPage : BaseContentPage
    {
        public SupervisionWorkPage()
        {
            InitializeComponent();
        }

        private void BackClicked(object sender, System.EventArgs e)
        {
            Pop();
        }

        private void PunchInClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<PatrolAndPunchInDetailsPage>(typeof(PatrolAndPunchInDetailsPage)));
        }

        private void CheckInRecordClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<CheckInRecordistPage>(typeof(CheckInRecordistPage)));
        }

        private void TemporaryStaffClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<TemporarySssistanceListPage>(typeof(TemporarySssistanceListPage)));
        }

        private void EntranceAndExitClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<EntranceAndExitPage>(typeof(EntranceAndExitPage)));
        }

        private void SignWorkClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<SignWorkListPage>(typeof(SignWorkListPage)));
        }
    }
}
