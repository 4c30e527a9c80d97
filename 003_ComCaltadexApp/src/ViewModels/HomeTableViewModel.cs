/*
 * Drives a bottom tab bar whose four visibility flags live on pageModel. Each tab command clears
 * all flags, then sets its own. Selecting the home or message tab also asks the shared
 * HomeTablePage instance to show its page. The constructor queues a one-off alert on the UI thread
 * unless the launch mode equals LMODE_AGAIN. UpdateMesssageCount formats the unread badge.
 */
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms;
using Plugin.Connectivity;

namespace Com.Caltadex.App.ViewModels
{
    public class HomeTableViewModel : BaseViewModels
    {
        public HomeTableModel pageModel { get; set; }
        public HomeTableViewModel()
        {
            pageModel = new HomeTableModel();
            // The alert is posted to the main thread, so it is shown after construction returns
            // and not while the view model is being built.
            if (!LaunchModeUtils.GetOpenAppLaunMode().Equals(LaunchModeUtils.LMODE_AGAIN))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OK, "尊敬的用户：您好，为避免清理软件影响数据，请在勘察完毕后尽快提交数据，如使用手机自带或第三方清理软件时勿清除db.db3文件！", "确定"));
                });
            }
        }

        public SafeCommand HomePageCommand => new SafeCommand(HomePageHandler);

        private void HomePageHandler(object para)
        {
            // Tapping the tab that is already visible does nothing, which avoids clearing flags
            // and calling ShowPage again.
            if (pageModel.IsHomePageVisble)
            {
                return;
            }
            InitUnVisble();
            pageModel.IsHomePageVisble = true;
            // Home and message tabs both resolve the same HomeTablePage bean and call ShowPage.
            // The typical-design and personal tabs only change flags.
            BeanFactory.Instance().GetBean<Com.Caltadex.App.FormViews.HomeTablePage>(typeof(Com.Caltadex.App.FormViews.HomeTablePage)).ShowPage();
        }
        public SafeCommand MessageCommand => new SafeCommand(MessageHandler);

        private void MessageHandler(object para)
        {
            if (pageModel.IsMessageVisble)
            {
                return;
            }
            InitUnVisble();
            pageModel.IsMessageVisble = true;
            BeanFactory.Instance().GetBean<Com.Caltadex.App.FormViews.HomeTablePage>(typeof(Com.Caltadex.App.FormViews.HomeTablePage)).ShowPage();
        }
        public SafeCommand TypicalDesignCommand => new SafeCommand(TypicalDesignHandler);

        private void TypicalDesignHandler(object para)
        {
            if (pageModel.IsTypicalDesignVisble)
            {
                return;
            }
            InitUnVisble();
            pageModel.IsTypicalDesignVisble = true;
        }
        public SafeCommand PersonalCommand => new SafeCommand(PersonalHandler);

        private void PersonalHandler(object para)
        {
            if (pageModel.IsPersonalVisble)
            {
                return;
            }
            InitUnVisble();
            pageModel.IsPersonalVisble = true;
        }

        /// <summary>
        /// Clearing all four flags first keeps at most one tab marked visible after any handler
        /// runs.
        /// </summary>
        private void InitUnVisble()
        {
            pageModel.IsHomePageVisble = false;
            pageModel.IsMessageVisble = false;
            pageModel.IsTypicalDesignVisble = false;
            pageModel.IsPersonalVisble = false;
        }

        /// <summary>
        /// Positive counts show the badge: 5 shows "5" and 150 is capped to "99+". Zero or negative
        /// counts only hide the badge and leave the old IsMessageCount text in place.
        /// </summary>
        public void UpdateMesssageCount(int count)
        {
            if (count > 0)
            {
                pageModel.IsMessageCountVisble = true;
                if (count > 99)
                {
                    pageModel.IsMessageCount = "99+";
                }
                else
                {
                    pageModel.IsMessageCount = count.ToString();
                }
            }
            else
            {
                pageModel.IsMessageCountVisble = false;
            }
        }
    }
}
