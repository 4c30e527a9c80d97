/*
 * Introductory screen whose constructor decides, from the launch mode and stored flags, whether to
 * show the introduction or swap in UpGradeWaiting content. When it appears, except when opened by
 * an account switch, it loads data. Offline, it can stop and quit. Online, it loads on a
 * background task. The enter button either pops back for an account switch or starts the app, and
 * then clears the ConfirmEntry flag.
 */
using System;
using System.Threading.Tasks;
using Com.Caltadex.App.ViewModels;
using Plugin.Connectivity;
using Xamarin.Forms;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.FormViews
{
    public partial class IntroductoryPages : BaseContentPage
    {
        private EntryModeEnum _initType;
        public IntroductoryPages (EntryModeEnum initType = EntryModeEnum.FirstEntryApp)
		{
            _initType = initType;
            if (IsShowIntroductionPage())
            {
                InitializeComponent();
                BindingContext = new IntroductoryPageViewModel();
                // The ConfirmEntry flag stays set until EnterApp_Handle removes it, so leaving
                // before confirming shows the introduction again on the next launch.
                if (initType == EntryModeEnum.FirstEntryApp)
                {
                    //标记是否点击确定按钮进入应用
                    SharedPreferencesProxy.GetInstance().SetFunc("NOT_CONFIRM", "ConfirmEntry");
                }
            }
            else
            {
                App.isPushPage = true;
                Content = new UpGradeWaiting().Content;
            }
		}

        protected override void OnAppearing()
        {
            if(_initType != EntryModeEnum.FromSwitchAccount)
            {
                // This is not awaited, so OnAppearing returns before loading finishes.
                InitialPage();
            }            
        }

        public async Task InitialPage()
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                // Without a network, a pending forced update or mismatched metadata cannot be
                // resolved, so the user is warned and the app quits.
                if (LoadingUtils.getInstance().CheckForceUpdating() || !MetaDataUtils.CheckMatchMetaData())
                {
                    await DisplayAlert("警告", "请连接网络后重启程序以获取数据，否则工程不能正常显示和使用！", "确定");
                    QuitAppService.GetInstance(null).QuitApplication();
                    return;
                }
                LoadingUtils.getInstance().HandleAppUpGrade();
            }
            else
            {
                // InitLoadingDatas runs off the UI thread, and the method resumes only after it
                // completes.
                await Task.Factory.StartNew(() =>
                {
                    //初始化加载数据
                    LoadingUtils.getInstance().InitLoadingDatas();
                });
            }
            
        }

        private void EnterApp_Handle(object sender, EventArgs e)
        {
            // Taps within 500 ms of the last one are ignored.
            if (ClickUtils.isFastDoubleClick(500))
            {
                return;
            }

            if (_initType == EntryModeEnum.FromSwitchAccount)
            {
                Application.Current.MainPage.Navigation.PopAsync();
                return;
            }
            App.isPushPage = true;
            if (!App.isConfigFinished)
            {
                // Setting ConfigFailed makes the first clause in IsShowIntroductionPage false on
                // later launches.
                SharedPreferencesProxy.GetInstance().SetFunc("NOT_CONFIG", "ConfigFailed");
                Content = (new UpGradeWaiting()).Content;
            }
            else
            {
                LoadingUtils.getInstance().InitialAtStart();
            }
            SharedPreferencesProxy.GetInstance().RemoveFunc("ConfirmEntry");
        }


        private bool IsShowIntroductionPage()
        {
            // Since && binds tighter than ||, this reads as: (a non-repeat launch with no
            // ConfigFailed flag) or an account switch or a pending ConfirmEntry. For example, a
            // repeat launch with ConfirmEntry cleared returns false.
            if (!LaunchModeUtils.GetOpenAppLaunMode().Equals(LaunchModeUtils.LMODE_AGAIN) && string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("ConfigFailed"))
                || _initType == EntryModeEnum.FromSwitchAccount || !string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("ConfirmEntry")))
            {
                return true;
            }
            return false;
        }
    }
}
