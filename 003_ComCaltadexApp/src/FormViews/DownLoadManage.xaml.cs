/*
 * Shows the offline-map management page, where each listed city's button starts, resumes, updates
 * or pauses its download. The list state lives in an OfflineMapViewModel that is rebuilt on every
 * OnAppearing. Progress and update events from the platform IOfflineMap service are matched to
 * cities by id. The city's display status is then set from the package's reported state. A
 * finished city is removed from the group named 正在下载 and copied into the group named 下载完成.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using MR.Gestures;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class DownLoadManage : BaseContentPage
    {
        /// <summary>
        /// Recreated on each appearance, so handlers always work against the list that is currently
        /// bound.
        /// </summary>
        OfflineMapViewModel viewModel;

        /// <summary>
        /// Resolved once when the page is constructed; the same service instance receives every
        /// Start, Pause, Update and Remove call and raises both events handled below.
        /// </summary>
        IOfflineMap offlineMap = DependencyService.Get<IOfflineMap>();

        public DownLoadManage()
        {
           
            InitializeComponent();
            // The content is sized to the full app screen as reported by AppNatureProxy.
            this.Content.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight();
            this.Content.WidthRequest = AppNatureProxy.GetInstance().GetAppScreenWidth();
            // Handlers use viewModel, which is first set in OnAppearing; progress events arriving
            // before the page appears are ignored.
            offlineMap.Downloading += DownLoadData;
            offlineMap.HasUpdate += OfflineMap_HasUpdate;
        }

        protected override void OnAppearing()
        {
            // A new view model is built each time the page appears, so the list reflects the
            // download state at that moment.
            viewModel = new OfflineMapViewModel();
            viewModel.InitManageList();
            Content.BindingContext = viewModel;
        }


        public void CityListClicked(object sender, EventArgs e)
        {
            this.Pop(false);
        }

        public void OnButtonClicked(object sender, EventArgs e)
        {
            // The sender must be a Button; its CommandParameter carries the OfflineCity bound to
            // that row.
            Xamarin.Forms.Button currentButton = (Xamarin.Forms.Button)sender;
            if (currentButton.CommandParameter == null)
            {
                return;
            }

            OfflineCity city = (OfflineCity)currentButton.CommandParameter;
            //未下载
            if (String.IsNullOrEmpty(city.Status))
            {
                // An empty status means the city has not been downloaded, so it goes through the
                // same connectivity and single-download checks as a retry or resume.
                this.DownLoadOfflineMap(city);
            }
            //更新下载
            else if (city.Status == "更新下载")
            {
                //检查网络连接状态
                if (!CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请连接网络后进行更新", false));
                    return;
                }
                offlineMap.Update(city.CityId);
            }
            else if (city.Status == "下载失败")
            {
                this.DownLoadOfflineMap(city);
            }
            //下载暂停
            else if (city.Status == "已暂停")
            {
                this.DownLoadOfflineMap(city);
            }
            //正在下载
            else if (city.Status == "正在下载")
            {
                // A click while downloading pauses the download, or moves the city to the finished
                // group if the package is already complete.
                this.SuspendLoadMap(city);
            }
        }

        /// <summary>
        /// 下载地图
        /// </summary>
        public void DownLoadOfflineMap(OfflineCity city)
        {
            //检查网络连接状态
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能下载", false));
                return;
            }
            // Only one download may run at a time: any package still Untreated or Downloading
            // blocks a new start. FindAll yields an empty list rather than null when nothing
            // matches.
            var downloadingList = offlineMap.Current.FindAll(c => c.Status == Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Untreated || c.Status == Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Downloading);
            if (downloadingList != null && downloadingList.Count > 0)
            {
                AppNatureProxy.GetInstance().ToastShow("已有地图在下载，请稍后下载", false);
                return;
            }
            // FirstOrDefault returns null when the city has no entry in Current; such a city is
            // started as a new download.
            var current = offlineMap.Current.FirstOrDefault(c => c.ID == city.CityId);

            // Ration is treated as a percentage, so anything below 100 means the package still
            // needs downloading.
            if (current == null || current.Ration != 100)
            {
                // An errored package is removed before Start so the download begins again from
                // scratch.
                if (current != null && current.Status == Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Error)
                {
                    //先删除掉再重新下载
                    offlineMap.Remove(city.CityId); 
                }
                offlineMap.Start(city.CityId);
            }
            else
            {
                // With Device.OnPlatform, the first action runs only on iOS, so Start is repeated
                // there for a complete package. On every platform the city is then moved to the
                // finished group.
                Device.OnPlatform(() => {
                    offlineMap.Start(city.CityId);
                });
                this.RemoveToFinished(city);
            }
        }

        void OfflineMap_HasUpdate(object sender, OfflineMapHasUpdateEventArgs e)
        {
            // Flattens all groups into one sequence of cities and takes the first whose id matches
            // the event. Events for cities not in the list are ignored.
            var city = viewModel.OfflineManageList.Cast<OfflineGroup>().SelectMany(groupInfo => groupInfo, (groupInfo, c) => c).FirstOrDefault(c => c.CityId == e.CityID);
            if (city != null)
            {
                city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.HasUpdated);
            }
        }

        private void SuspendLoadMap(OfflineCity city)
        {
            OfflinePackageInfo offlinePack = offlineMap.Current.FirstOrDefault(c => c.ID == city.CityId);
            // Only a package that is neither NewVersion nor FinishedDownload is paused. A complete
            // one is moved to the finished group instead.
            if (offlinePack.Status != Xamarin.Forms.CaltadexMap.OfflinePackageStatus.NewVersion && offlinePack.Status != Xamarin.Forms.CaltadexMap.OfflinePackageStatus.FinishedDownload)
            {
                city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.Suspend);
                offlineMap.Pause(city.CityId);
            }
            else
            {
                this.RemoveToFinished(city);
            }
        }

        private void DownLoadData(object sender, OfflineMapDownloadingEventArgs e)
        {
            // The event carries only the city id. The package's current progress and status are
            // read back from offlineMap.Current.
            OfflinePackageInfo downLoadInfo = offlineMap.Current.FirstOrDefault(s => s.ID == e.CityID);
            if (downLoadInfo != null)
            { 
                this.UpdateStatus(downLoadInfo);
            }
        }

        private void UpdateStatus(OfflinePackageInfo offlinePackInfo)
        {
            if (viewModel == null)
            {
                return;
            }
            // Cities are looked up across every group, so a city in either group can receive
            // progress updates.
            var city = viewModel.OfflineManageList.Cast<OfflineGroup>().SelectMany(groupInfo => groupInfo, (groupInfo, c) => c).FirstOrDefault(c => c.CityId == offlinePackInfo.ID);
            if (city == null)
            {
                return;
            }
            double radio = 0;
            // The first OnPlatform action runs only on iOS, where Ration is used directly. The
            // second runs only on Android, where the percentage is computed from sizes, e.g. 30 of
            // 120 gives 25.
            Device.OnPlatform(() =>
            {
                radio = offlinePackInfo.Ration;
            });
            Device.OnPlatform(null, () =>
            {
                radio = Math.Round(100d * offlinePackInfo.CurrentSize / offlinePackInfo.TotalSize, 2);
            });
            
            // CurrentSize holds the percentage and ProgressSize its 0–1 fraction, e.g. 25 becomes
            // 0.25.
            city.CurrentSize = radio;
            city.ProgressSize = radio / 100d;
            Device.OnPlatform(null, () =>
            {
                // On Android, reaching 100 marks the city finished even if Status has not changed.
                // RemoveToFinished checks for an existing entry, so a later FinishedDownload event
                // adds no duplicate.
                if (offlinePackInfo.Ration == 100)
                {
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.FinishDownloaded);
                    this.RemoveToFinished(city);
                }
            });
            // Maps the package status reported by the map service onto the display status that
            // OnButtonClicked later compares against.
            switch (offlinePackInfo.Status)
            {
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Untreated:
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.Downloading);
                    break;
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Suspend:
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.Suspend);
                    break;
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Downloading:
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.Pause);
                    break;
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.FileError:
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.NetError:
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.UpdateError:
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.Error:
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.DownloadFail);
                    break;
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.NewVersion:
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.Updated);
                    this.RemoveToFinished(city);
                    break;
                case Xamarin.Forms.CaltadexMap.OfflinePackageStatus.FinishedDownload:
                    city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.FinishDownloaded);
                    this.RemoveToFinished(city);
                    break;
                default:
                    break;
            }
        }

        async void LongPressDelete(object sender, LongPressEventArgs e)
        {
            OfflineCity city = (OfflineCity)e.Sender.LongPressingCommandParameter;
            // The delete only proceeds if the user confirms in the dialog; cancelling leaves both
            // the package and the list untouched.
            if (!await Application.Current.MainPage.DisplayAlert("警告", "确认删除该离线包？", "删除", "取消"))
            {
                return;
            }
            if (city != null)
            {
                // The package is removed from the map service first. The city is then taken out of
                // the group whose GroupBindingName equals its GroupName.
                offlineMap.Remove(city.CityId);
                viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == city.GroupName).Remove(city);
            }
        }

        /// <summary>
        /// Moves a city from the 正在下载 group into the 下载完成 group, adding it to the finished group at
        /// most once per city id.
        /// </summary>
        private void RemoveToFinished(OfflineCity city)
        {
            //先从正在下载中移除
            var cities = viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "正在下载").Where(x => x.CityId == city.CityId);
            if (cities != null && cities.Count() > 0)
            {
                viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "正在下载").Remove(city);
            }
            //先判断是否已经存在于下载好的列表中
            var downloadFinish = viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "下载完成").Where(x => x.CityId == city.CityId);
            if (downloadFinish == null || downloadFinish.Count() == 0)
            {
                // A new OfflineCity is built instead of reusing the row. Only the id, name, group
                // and total size carry over, and its status is set to finished.
                OfflineCity finishCity = new OfflineCity();
                finishCity.CityId = city.CityId;
                finishCity.CityName = city.CityName;
                finishCity.GroupName = city.GroupName;
                finishCity.TotalSize = city.TotalSize;
                finishCity = UtilsForViewModelsBase.InitCityStatus(finishCity, OfflineStatusEnum.FinishDownloaded);
                viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "下载完成").Add(finishCity);
            }
        }
    }
}
