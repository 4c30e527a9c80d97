/*
 * Starts App Center analytics and crash reporting, then shows a navigation stack whose root is the
 * splash introductory page. Every push or pop on that stack is passed on to the affected page: its
 * optional after-push or after-pop delegate runs first with a named event argument, then the page
 * is notified directly. In safety test mode, going to sleep logs the user out unless the photo
 * flag is set or GPS is off.
 */
using Microsoft.AppCenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App
{
    public partial class App : Application
    {
        public static bool isConfigFinished = false;
        public static bool isPushPage = false;
        public App()
        {
            InitializeComponent();
        }

        protected override void OnStart()
        {
            // Handle when your app starts
            AppCenter.Start("android=<ANDROID_APP_SECRET>;ios=<IOS_APP_SECRET>",
                  typeof(Analytics), typeof(Crashes));

            AniNavigationPage naviPage = new AniNavigationPage(new IntroductoryPages(EntryModeEnum.SPLASH));

            // The handlers are attached before MainPage is set, so they already catch the first
            // push made from the splash page.
            naviPage.Popped += Page_Popped;
            naviPage.Pushed += Page_Pushed;

            MainPage = naviPage;
        }

        private void Page_Pushed(object sender, NavigationEventArgs e)
        {
            // Every page on this stack must derive from BaseContentPage, or the cast throws; the
            // delegate runs before SendPushed.
            if (((BaseContentPage)e.Page).OnAfterPushEventHander != null) {
                MyEventArgs eventArgs = new MyEventArgs("afterPush");
                ((BaseContentPage)e.Page).OnAfterPushEventHander(e.Page,eventArgs);
            }

            ((BaseContentPage)e.Page).SendPushed();

        }

        private void Page_Popped(object sender, NavigationEventArgs e)
        {

            // The same order applies as for a push: the optional delegate with "afterPop" runs
            // first, then SendPoped.
            if (((BaseContentPage)e.Page).OnAfterPopEventHander != null) {
                MyEventArgs eventArgs = new MyEventArgs("afterPop");
                ((BaseContentPage)e.Page).OnAfterPopEventHander(e.Page, eventArgs);
            }

            ((BaseContentPage)e.Page).SendPoped();

        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            base.OnResume();

        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
            if (AppVersionConfig.IS_SAFETY_TEST_MODE)
            {
                // While the photo flag is set, sleep neither calls the base handler nor logs out.
                if (ViewModels.UtilsForViewModelsBase.isUsePhoto)
                {
                    return;
                }
                //如果没打开GPS，则直接退出方法
                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    return;
                }
                // Outside safety test mode, base.OnSleep is never reached.
                base.OnSleep();
                //清除用户数据 防止切后台登录 绕开登录时的用户名检验
                DeviceEnvironmentProxy.GetInstance().Logout();
                
            }
        }
    }
}
