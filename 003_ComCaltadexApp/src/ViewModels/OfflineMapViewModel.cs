/*
 * Builds the lists behind the offline map screens from the platform offline-map service: a grouped
 * catalogue of cities with their download status, and a manage list split into in-progress and
 * finished packages. InitAllCityList fills RemoveCityList with full groups and publishes name-only
 * copies through AllCityList, while InitManageList publishes OfflineManageList; both setters raise
 * PropertyChanged. Search runs through FilterText, whose setter calls the FilterTextChanged
 * delegate so a subscriber can re-apply FilerRecords to the items. The commands either open the
 * download manager page or pop two pages off the navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms;
using Com.Caltadex.App.Constant;


namespace Com.Caltadex.App.ViewModels
{
    public class OfflineMapViewModel : BaseViewModels, INotifyPropertyChanged
    {

        /// <summary>
        /// Resolved from the Xamarin.Forms DependencyService when the view model is constructed, so
        /// a platform implementation must be registered before then.
        /// </summary>
        IOfflineMap offlineMap = DependencyService.Get<IOfflineMap>();
        /// <summary>
        /// Holds the full groups, each with its city entries, built by InitAllCityList; that method
        /// appends to this list rather than replacing it and puts the hot group at index 0.
        /// </summary>
        public ObservableCollection<OfflineGroup> RemoveCityList = new ObservableCollection<OfflineGroup>();
        private ObservableCollection<OfflineGroup> _allCityList;
        /// <summary>
        /// InitAllCityList sets this to groups that carry only Id and name, with no city entries.
        /// </summary>
        public ObservableCollection<OfflineGroup> AllCityList
        {
            get
            {
                return _allCityList;
            }
            set
            {
                _allCityList = value;
                OnPropertyChanged(nameof(AllCityList));
            }
        }

        private ObservableCollection<OfflineGroup> _filterCityList;
        public ObservableCollection<OfflineGroup> FilterCityList
        {
            get
            {
                return _filterCityList;
            }
            set
            {
                _filterCityList = value;
                OnPropertyChanged(nameof(FilterCityList));
            }
        }

        private ObservableCollection<OfflineGroup> _offlineManageList;
        public ObservableCollection<OfflineGroup> OfflineManageList
        {
            get
            {
                return _offlineManageList;
            }
            set
            {
                _offlineManageList = value;
                OnPropertyChanged(nameof(OfflineManageList));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Each read builds a new SafeCommand around the handler, and the other two command
        /// properties work the same way.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle, true);
            }
        }

        public SafeCommand DownLoadFinishCommand
        {
            get
            {
                return new SafeCommand(DownLoadFinishHandle,true);
            }
        }

        public SafeCommand ManageClickCommand
        {
            get
            {
                return new SafeCommand(ManageClickHandle, true);
            }
        }



        private void ManageClickHandle(Object obj)
        {

            // Resolves the manager page through BeanFactory and pushes it onto the navigation
            // stack.
            DownLoadManage downLoadManage = BeanFactory.Instance().GetBean<DownLoadManage>(
                     typeof(DownLoadManage));
            Push(downLoadManage, false);
        }

        public void InitAllCityList()
        {
            // Keeps only packages whose ID lies strictly between 5 and 373 or equals one of the
            // four listed IDs, and drops all others before grouping.
            var includeList = offlineMap.AllList.Where(x => {
                if ((x.ID > 5 && x.ID < 373) || x.ID == 2911 || x.ID == 2912 || x.ID == 9000 || x.ID == 1277)
                {
                    return true;
                }
                return false;
            }).ToList();
            var hotsList = offlineMap.HotList;
            var mapPackages = offlineMap.Current;
            // Holds the IDs of packages in offlineMap.Current; a city whose ID is in this list is
            // marked Downloaded, and any other city is marked NotDownload.
            List<int> dowIds = new List<int>();
            if (mapPackages.Any())
            {
                dowIds = mapPackages.Select(c => c.ID).ToList();
            }
            OfflineGroup hotGroup = new OfflineGroup();
            hotGroup.GroupBindingName = "热门城市";
            // Fixed Id for the group that collects every package not of City type.
            hotGroup.Id = 1000;

            foreach (var acity in includeList)
            {
                // A City-type package becomes its own group with its children as entries, while
                // any other type becomes a single entry in hotGroup.
                if (acity.Type == OfflinePackageType.City)
                {
                    OfflineGroup province = new OfflineGroup();
                    province.Id = acity.ID;
                    province.GroupBindingName = acity.Name;
                    // Counts the children not yet downloaded, which decides the status of the
                    // whole-package entry below.
                    int index = 0;
                    foreach (var item in acity.Children)
                    {
                        OfflineCity citydata = new OfflineCity();
                        citydata.CityId = item.ID;
                        citydata.CityName = item.Name;
                        // Converts the byte size to megabytes with one decimal, for example
                        // 5,767,168 bytes becomes 5.5.
                        citydata.TotalSize = Math.Round(1.0 * item.Size / 1048576, 1);

                        if (dowIds.Contains(item.ID))
                        {
                            citydata = UtilsForViewModelsBase.InitCityStatus(citydata, OfflineStatusEnum.Downloaded);
                        }
                        else
                        {
                            citydata = UtilsForViewModelsBase.InitCityStatus(citydata, OfflineStatusEnum.NotDownload);
                            index++;
                        }
                        province.Add(citydata);
                    }

                    // The second argument of Device.OnPlatform runs only on Android, where an
                    // entry for the package itself is inserted at the top of the group. That entry
                    // is Downloaded when index is 0, meaning every child is downloaded or the
                    // package has no children.
                    Device.OnPlatform(null, () =>
                    {
                        OfflineCity citydata = new OfflineCity();
                        citydata.CityId = acity.ID;
                        citydata.CityName = acity.Name;
                        citydata.TotalSize = Math.Round(1.0 * acity.Size / 1048576, 1);
                        if (index == 0)
                        {
                            citydata = UtilsForViewModelsBase.InitCityStatus(citydata, OfflineStatusEnum.Downloaded);
                        }
                        else
                        {
                            citydata = UtilsForViewModelsBase.InitCityStatus(citydata, OfflineStatusEnum.NotDownload);
                        }
                        province.Insert(0, citydata);

                    }, null, null);
                    // Groups are added in includeList order.
                    RemoveCityList.Add(province);
                }
                else
                {
                    OfflineCity citydata = new OfflineCity();
                    citydata.CityId = acity.ID;
                    citydata.CityName = acity.Name;
                    citydata.TotalSize = Math.Round(1.0 * acity.Size / 1048576, 1);
                    if (dowIds.Contains(acity.ID))
                    {
                        citydata = UtilsForViewModelsBase.InitCityStatus(citydata, OfflineStatusEnum.Downloaded);
                    }
                    else
                    {
                        citydata = UtilsForViewModelsBase.InitCityStatus(citydata, OfflineStatusEnum.NotDownload);
                    }
                    hotGroup.Add(citydata);
                }
            }

            // The hot group is placed first even when it is empty.
            RemoveCityList.Insert(0, hotGroup);
            // The copies carry only Id and GroupBindingName, so the published list has no city
            // entries while the full entries stay in RemoveCityList.
            var allGroup = new ObservableCollection<OfflineGroup>();
            foreach (var item in RemoveCityList)
            {
                var newItem = new OfflineGroup();
                newItem.Id = item.Id;
                newItem.GroupBindingName = item.GroupBindingName;
                allGroup.Add(newItem);
            }
            AllCityList = allGroup;
        }

        public void InitManageList()
        {
            OfflineGroup downloadOfflineGroup = new OfflineGroup() { GroupBindingName = "正在下载" };
            OfflineGroup finishedOfflineGroup = new OfflineGroup() { GroupBindingName = "下载完成" };

            var onfineGroupList = new ObservableCollection<OfflineGroup>();
            // Each package in offlineMap.Current yields at most one entry.
            foreach (var item in offlineMap.Current)
            {
                OfflineCity offlineCityData = new OfflineCity();
                int TotalSize = 0;
                offlineCityData.CityId = item.ID;
                offlineCityData.CityName = item.Name;

                // The first argument of Device.OnPlatform runs only on iOS; there the total is
                // taken from item.CurrentSize and the percentage from item.Ration as given.
                Device.OnPlatform(() =>
                {
                    var city = offlineMap.AllList.Cast<OfflinePackage>()
                    .SelectMany(groupInfo => groupInfo.Children, (groupInfo, a) => a)
                    .FirstOrDefault(a => a.ID == item.ID);
                    TotalSize = item.CurrentSize;
                    offlineCityData.CurrentSize = item.Ration;
                });
                // On Android the percentage is computed instead, so a CurrentSize of 50 out of a
                // TotalSize of 200 gives 25.0.
                Device.OnPlatform(null, () =>
                {
                    TotalSize = item.TotalSize;
                    offlineCityData.CurrentSize = Math.Round(100.0 * item.CurrentSize / TotalSize, 2);
                }, null, null);
                // Converts bytes to megabytes with one decimal, the same way the catalogue does.
                offlineCityData.TotalSize = Math.Round(1.0 * TotalSize / (1024 * 1024), 1);
                // Scales the percentage to the 0–1 range, so 25.0 becomes 0.25.
                offlineCityData.ProgressSize = offlineCityData.CurrentSize / 100;

                // IsUpdate is checked before Status, so a package needing an update is marked
                // UpdateNeeded whatever its status; Resume maps to Created just as Created does.
                if (item.IsUpdate)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.UpdateNeeded);
                }
                else if (item.Status == OfflinePackageStatus.CheckFailure || item.Status == OfflinePackageStatus.Canceled || item.Status == OfflinePackageStatus.Error || item.Status == OfflinePackageStatus.Paused)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.Pause);
                }
                else if (item.Status == OfflinePackageStatus.Created)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.Created);
                }
                else if (item.Status == OfflinePackageStatus.Downloading)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.Downloading);
                }
                else if (item.Status == OfflinePackageStatus.Downloaded)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.Downloaded);
                }
                else if (item.Status == OfflinePackageStatus.CheckingSuccess)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.Checking);
                }
                else if (item.Status == OfflinePackageStatus.Resume)
                {
                    offlineCityData = UtilsForViewModelsBase.InitCityStatus(offlineCityData, OfflineStatusEnum.Created);
                }
                else
                {
                    // A status not listed above is skipped, so that package gets no entry at all.
                    continue;
                }

                // Grouping relies on the GroupName that InitCityStatus assigns, and these literals
                // must match the two group names above; an entry whose GroupName matches neither
                // is dropped.
                if (offlineCityData.GroupName == "正在下载")
                {
                    downloadOfflineGroup.Add(offlineCityData);
                }
                else if (offlineCityData.GroupName == "下载完成")
                {
                    finishedOfflineGroup.Add(offlineCityData);
                }
            }
            // Both groups are always added, with the in-progress group first, even when empty.
            onfineGroupList.Add(downloadOfflineGroup);
            onfineGroupList.Add(finishedOfflineGroup);
            OfflineManageList = onfineGroupList;
        }

        private async void DownLoadFinishHandle(object obj)
        {
            // Two pops without animation return to the page two levels below the current one.
            await Application.Current.MainPage.Navigation.PopAsync(false);
            await Application.Current.MainPage.Navigation.PopAsync(false);
        }


        #region 搜索方法
        //关键字
        string filterText = "";
        internal delegate void FilterChanged();
        internal FilterChanged FilterTextChanged;
        /// <summary>
        /// The setter calls the delegate on every assignment, including one with the same value,
        /// and raises no PropertyChanged.
        /// </summary>
        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                filterText = value;
                OnFilterTextChanged();
            }
        }
        //通知text被改变
        void OnFilterTextChanged()
        {
            if (FilterTextChanged != null)
            {
                FilterTextChanged();
            }
        }
        /// <summary>
        /// Filter predicate: empty or null filter text accepts every item, and a null item is
        /// rejected. Otherwise the result is a case-insensitive substring match on CityName, so the
        /// text "AB" matches a city named "Cabin".
        /// </summary>
        public bool FilerRecords(Object item)
        {
            var oItem = item as OfflineCity;
            //如果搜索框内容为空,直接返回true,列表为空即不匹配时也返回true,不然会出现不好的显示
            if (string.IsNullOrEmpty(FilterText) || (oItem != null && FilterText.Equals("")))
                return true;
            else
            {
                if (item != null)
                {
                    // Lowering both sides makes the match ignore case.
                    string name = oItem.CityName.ToLower();
                    string text = FilterText.ToLower();
                    //可以改成Contains,Equal等方法实现模糊或者精确查询
                    return name.Contains(text);
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
