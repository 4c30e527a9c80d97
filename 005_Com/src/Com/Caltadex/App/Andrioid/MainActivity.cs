/*
 * Hosts the Xamarin.Forms app in one Android activity and routes the hardware back key through the
 * Forms navigation stack. OnCreate initializes Forms, Essentials and the map layer before loading
 * App, then hands this activity to static helpers as their context, and OnDestroy partly clears
 * it. On a back press the top page is inspected: maintenance mode, an open map mode or the home
 * and login pages use up the key, and any other page is popped. Unhandled exceptions are logged
 * and the process ends 2.5 seconds later.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Xamarin.Forms;
using Android.Content;
using Android.Webkit;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms.Platform.Android;
using Com.Caltadex.App.Droid;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.VersionUpdate.Droid;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.BLL;
using Xamarin.Forms.Internals;
using Color = Xamarin.Forms.Color;
using Environment = Android.OS.Environment;
using View = Android.Views.View;
using Activity = Android.App.Activity;
using Uri = Android.Net.Uri;
using Application = Xamarin.Forms.Application;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using Face.Forms.Droid;
using ZXing.Net.Mobile.Forms;
using Plugin.Media;
using Plugin.Connectivity;

namespace Com.Caltadex.App.Andrioid
{
	/// <summary>
	/// SingleTask keeps a single instance, and declaring orientation and screen size changes stops
	/// Android from recreating it on rotation.
	/// </summary>
	[Activity(Label = "@string/ApplicationName", Icon = "@drawable/icon", MainLauncher = false, Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ResizeableActivity = true, LaunchMode = LaunchMode.SingleTask)]
	public class MainActivity : PermissionActivity
	{
		private static ILogger Logger;
		private Toast _toast;
		/// <summary>
		/// Set true after the first exit toast is shown, which keeps OnPause from touching _toast
		/// while it is still null.
		/// </summary>
		private bool isShowToast;
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			Xamarin.Forms.Forms.Init(this, bundle);   
			Xamarin.Essentials.Platform.Init(this, bundle);
			Xamarin.FormsMap.Init(null);
			var packageName = this.PackageName;
			LoadApplication(new App());
			// A process-wide rule for ServicePointManager-based connections: a server certificate
			// is accepted only when there were no SSL policy errors.
			ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, ssl) => ssl == SslPolicyErrors.None;
			AppNatureForAndroid.SetObjectContext();
			// DownLoadManagerForAndroid, MapNavigationForDroid and ActivityUtilForAndroid get this
			// activity as their context; only the last is reset in OnDestroy.
			DownLoadManagerForAndroid.SetContext(this);
			MapNavigationForDroid.SetContext(this);
			ActivityUtilForAndroid.SetContext(this);
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			// Essentials must see permission results so its pending permission requests complete;
			// the base PermissionActivity then receives them too.
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		protected override void OnDestroy()
		{
            base.OnDestroy();
			UserBLL.GetInstance().CloseConnection(true);
            ActivityUtilForAndroid.SetContext(null);
        }
        /// <summary>
        /// Pause时隐藏Toast
        /// </summary>
        protected override void OnPause()
        {
            if (isShowToast)
            {
                _toast.Cancel();
            }
            base.OnPause();
        }
        protected override void OnStart()
		{
			base.OnStart();
			// Marking the exception handled stops the runtime from ending the app at once; the
			// error is logged and CloseApplication is posted 2500 ms later.
			AndroidEnvironment.UnhandledExceptionRaiser += (sender, e) =>
			{
				e.Handled = true;//是否处理。不在抛出异常
				Logger = LoggerFactory.GetLogger(typeof(App));
				Logger.Logger_Error(e.Exception);
				new Handler().PostDelayed(() => CloseApplication(), 2500);
			};
		}


		#region 重写返回键点击事件

		public override void OnBackPressed()
		{
			ViewModels.UtilsForViewModelsBase.Logout();
			var list = Application.Current.MainPage.Navigation.NavigationStack;

			//维修状态下监听返回键
			if (!string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo")))
			{
				// While a non-empty MaintenanceInfo value is stored, back goes to the stop-service
				// prompt's close handler and navigation is left untouched.
				StopServiceView.GetInstance().PromptBoxCloseHandle(null);
				return;
			}

			if (list == null || list.Count == 0)
				return;

			Type typeLayout = list[list.Count - 1].GetType();
			// IsPopPage may already have acted, for example by closing a map mode or showing the
			// exit toast; the pop happens only on true.
			if (IsPopPage(typeLayout))
			{
				Application.Current.MainPage.Navigation.PopAsync();
			}
		}

		/// <summary>
		/// 点击两次退出应用
		/// </summary>
		private void ShowToastOrColseApplication()
		{
			// The first press shows the exit toast; a press that ClickUtils counts as a fast
			// double click within 2000 ms closes the app instead.
			if (!ClickUtils.isFastDoubleClick(2000))
			{
				_toast = Toast.MakeText(this, JaltaTor.Droid.Resource.String.twoPressQuit, ToastLength.Short);
				_toast.Show();
                isShowToast = true;
			}
			else
			{
				CloseApplication();
			}
		}

		/// <summary>
		/// Finish alone would leave the process alive; killing our own pid ends every thread with
		/// it.
		/// </summary>
		private void CloseApplication()
		{
			//关闭窗口同时关闭线程
			this.Finish();
			//关闭进程
			Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
		}
		/// <summary>
		/// 是否允许返回上一个Page  跳转的逻辑在此类判断
		/// </summary>
		/// <param name="topPageType"></param>
		/// <returns></returns>
		private bool IsPopPage(Type topPageType)
		{
			//施工界面的到货验收列表界面用到了static，所以需要进行实例重置
			if (topPageType == typeof(ArrivalAcceptanceListPage))
			{
				var v = BeanFactory.Instance().GetBean<ArrivalAcceptanceListPage>(typeof(ArrivalAcceptanceListPage));
				v.UpdateState();
			}

			//地图页面的处理 (线路一键成案)
			if (topPageType == typeof(BaiduMapPage) || topPageType == typeof(Com.Caltadex.App.FormViews.BaiduMapPage))
			{
				// A map page is popped only when no map mode was open; otherwise back just closes
				// that mode.
				return IsBackPressedOnBaiduMapPage();
			}
            else if (topPageType == typeof(HomeTablePage) || topPageType == typeof(LoginPage))
            {
                //返回主页面和登录页面时关闭activity
                ShowToastOrColseApplication();
                // Returning false keeps the root page on the stack, so leaving happens only
                // through the double-press exit.
                return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true to let the map page be popped, or false when back only closed a mode. The
		/// construction map is checked first, and the home map is checked only when the
		/// construction view model has no mapPageModel.
		/// </summary>
		private bool IsBackPressedOnBaiduMapPage()
		{
			var constructBaiduMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
			var prospectBaiduMapPage = BeanFactory.Instance().GetBean<Com.Caltadex.App.FormViews.BaiduMapPage>(typeof(Com.Caltadex.App.FormViews.BaiduMapPage));

			//施工界面的线路一键成案 进入
			if (constructBaiduMapPage.baiduMapViewModel?.mapPageModel != null)
			{
				if (constructBaiduMapPage.baiduMapViewModel?.mapPageModel == null) return true;
				//如果此时是从线路调查界面点击触发的首页地图 则不退出页面
				if (constructBaiduMapPage.isReturnSurveyMap)
				{
					var suggestionMapSurveyPage = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage));
					var currentPages = Application.Current.MainPage.Navigation.NavigationStack;
					var index = currentPages[currentPages.Count - 1];
					// Putting the survey page just below the top page makes the pop that follows
					// land on it, and clearing the flag restores normal back handling.
					Application.Current.MainPage.Navigation.InsertPageBefore(suggestionMapSurveyPage, index);

					constructBaiduMapPage.isReturnSurveyMap = false;
					return true;
				}
				else
				{
					//施工界面的线路一键成案 进入
					//施工界面的线路一键成案 新建分支
					if (constructBaiduMapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel)
					{
						// The checks run in the order corrected, branch, then open construct view;
						// if none holds, the method reaches the final return true.
						constructBaiduMapPage.baiduMapViewModel.ExitHandle(null);
						return false;
					}
					else if (constructBaiduMapPage.baiduMapViewModel.mapPageModel.IsBranchModel)
					{
						constructBaiduMapPage.baiduMapViewModel.BranchCloseHandle(null);
						return false;
					}
					else if (constructBaiduMapPage.baiduMapViewModel.isOpenConstructMapView)
					{
						//施工系统线路查看地图界面的返回按钮
						constructBaiduMapPage.baiduMapViewModel.FinishHandle(null);
						return false;
					}
				}
			}
			//首页地图
			else if (prospectBaiduMapPage.baiduMapViewModel?.mapPageModel != null)
			{
				//首页地图 修改杆塔位置
				if (prospectBaiduMapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel)
				{
					// The checks run in the order corrected, branch, set codes, set loops, right
					// panel, then open map view; the first match is closed and the pop is skipped.
					prospectBaiduMapPage.baiduMapViewModel.ExitHandle(null);
					return false;
				}
				else if (prospectBaiduMapPage.baiduMapViewModel.mapPageModel.IsBranchModel)
				{
					prospectBaiduMapPage.baiduMapViewModel.BranchCloseHandle(null);
					return false;
				}
				else if (prospectBaiduMapPage.baiduMapViewModel.mapPageModel.IsSetCodesMode)
				{
					prospectBaiduMapPage.baiduMapViewModel.CancelSetCodesHandle(null);
					return false;
				}
				else if (prospectBaiduMapPage.baiduMapViewModel.mapPageModel.IsSetLoopsMode)
				{
					prospectBaiduMapPage.baiduMapViewModel.CancelSetLoopsHandle(null);
					return false;
				}
				else if (prospectBaiduMapPage.baiduMapViewModel.mapPageModel.IsShowRightPanel)
				{
					//首页地图 杆塔编码弹窗
					prospectBaiduMapPage.baiduMapViewModel.mapPageModel.IsShowRightPanel = false;
					return false;
				}
				else if (prospectBaiduMapPage.baiduMapViewModel.isOpenMapView)
				{
					//现场调查界面地图查看界面的返回按钮
					prospectBaiduMapPage.baiduMapViewModel.FinishHandle(null);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The empty body ignores results from started activities and does not call the base
		/// implementation.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
		}

		#endregion
			 
	}
}
