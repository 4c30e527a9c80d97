/*
 * Lists offline-map cities grouped by province, with search, expandable groups and a download
 * action. The view model holds RemoveCityList, the full grouped source, and AllCityList, the bound
 * list rebuilt from it by filtering or by expanding and collapsing groups. OnAppearing creates a
 * new view model each time and shows an empty view when there are no cities. Otherwise it
 * reapplies the last search text kept in tempFilterstr, which reaches OnFilterChanged through the
 * view model's callback. A download needs a network connection, resets the affected city statuses,
 * and then starts through the IOfflineMap dependency service.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Linq;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.CommonUtils;
using Plugin.Connectivity;

namespace Com.Caltadex.App.FormViews
{
    public partial class OfflineMapPage : BaseContentPage
    {
        private OfflineMapViewModel viewModel;
        private RelativeLayout dataNullView;
        private string tempFilterstr;
        /// <summary>
        /// The offline-map service is resolved once per page instance and supplies package data as
        /// well as starting downloads.
        /// </summary>
        IOfflineMap offlineMap = DependencyService.Get<IOfflineMap>();
        public OfflineMapPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            viewModel = new OfflineMapViewModel();
            viewModel.InitAllCityList();
            Content.BindingContext = viewModel;
            dataNullView = Content.FindByName("DataNullView") as RelativeLayout;
            // With no cities the method returns before the filter callback is wired, so later
            // searches do not reach OnFilterChanged.
            if (viewModel.AllCityList.Count == 0)
            {
                if (dataNullView != null) dataNullView.IsVisible = true;
                return;
            }
            else
            {
                if (dataNullView != null) dataNullView.IsVisible = false;
            }
            viewModel.FilterTextChanged = OnFilterChanged;
            // The callback is set first so that restoring the stored text rebuilds the list for
            // it.
            viewModel.FilterText = tempFilterstr;

        }

        void SearchBar_TextChanged(System.Object sender, TextChangedEventArgs e)
        {
            tempFilterstr = e.NewTextValue == null ? string.Empty : e.NewTextValue;
            viewModel.FilterText = tempFilterstr;
        }

        private void OnFilterChanged()
        {
            if (string.IsNullOrEmpty(viewModel.FilterText))
            {
                // With an empty filter, each group is rebuilt collapsed (Flag false) with only its
                // header and no cities.
                var newAll = new ObservableCollection<OfflineGroup>();
                foreach (var o in viewModel.RemoveCityList)
                {
                    var newGroup = new OfflineGroup();
                    newGroup.Id = o.Id;
                    newGroup.GroupBindingName = o.GroupBindingName;
                    newGroup.Flag = false;
                    newAll.Add(newGroup);
                }
                viewModel.AllCityList = newAll;
                dataNullView.IsVisible = false;
                return;
            }
            // A province is kept whole, non-matching cities included, if any of its city names
            // contains the filter text; the query is deferred and runs again on each Any() call
            // below.
            IEnumerable<OfflineGroup> listGroup = (from c in viewModel.RemoveCityList where c.Any(t => t.CityName.Contains(viewModel.FilterText)) select c);
            dataNullView.IsVisible = listGroup.Any() ? false : true;
            if (listGroup.Any())
            {
                viewModel.AllCityList.Clear();
                foreach (var cityGroup in listGroup)
                {
                    var newGroup = new OfflineGroup();
                    // Matched groups are copied expanded (Flag true) with all their cities, so the
                    // results show open.
                    newGroup.Flag = true;
                    newGroup.Id = cityGroup.Id;
                    newGroup.GroupBindingName = cityGroup.GroupBindingName;
                    newGroup.GroupPath = cityGroup.GroupPath;
                    foreach (var o in cityGroup) newGroup.Add(o);
                    viewModel.AllCityList.Add(newGroup);
                }
            }
            if (!listGroup.Any()) viewModel.AllCityList.Clear();
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // The tapped Grid's ClassId holds the group Id as text; an expanded group is emptied,
            // and a collapsed one is refilled from the matching source group.
            var lab = sender as Grid;
            foreach (OfflineGroup CityGroup in viewModel.AllCityList)
            {
                if (CityGroup.Id.ToString() == lab.ClassId)
                {
                    if (CityGroup.Flag)
                    {
                        CityGroup.Clear();
                    }
                    else
                    {
                        foreach (var o in viewModel.RemoveCityList.FirstOrDefault(o => o.Id == CityGroup.Id))
                        {
                            CityGroup.Add(o);
                        }
                    }
                    // Flag is flipped after the change, so it always matches whether the group
                    // currently shows its cities.
                    CityGroup.Flag = !CityGroup.Flag;
                }
            }
        }

        private void TapDownClick(object sender, EventArgs e)
        {
            // Without a connection an alert is shown and nothing is started.
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能下载", false));
                return;
            }
            var tappedArgs = e as TappedEventArgs;
            // The tap parameter must be a boxed int city id; any other type throws on this cast.
            var cityId = (int)tappedArgs.Parameter;

            var downLoadItem = offlineMap.AllList.Find((OfflinePackage a) => a.ID == cityId);
            // For a map-type package the id is both a province group Id and the CityId of that
            // group's own entry.
            if (downLoadItem != null && downLoadItem.Type == OfflinePackageType.Map) // 地图
            {
                var CurrentList = new List<int>();
                CurrentList = offlineMap.Current.Select(c => c.ID).ToList();
                OfflineGroup CityGroup = viewModel.RemoveCityList.FirstOrDefault(c => c.Id == cityId);
                var city = CityGroup.FirstOrDefault(c => c.CityId == cityId);
                // A city whose ClickFlag is false aborts the tap before any status change or
                // download.
                if (!city.ClickFlag) return;
                for (var i = 0; i < CityGroup.Count; i++)
                {
                    // Every city in the group that is not in the service's current list is reset
                    // to Empty in place.
                    if (!CurrentList.Contains(CityGroup[i].CityId))
                    {
                        CityGroup[i] = UtilsForViewModelsBase.InitCityStatus(CityGroup[i], OfflineStatusEnum.Empty);
                    }
                }
            }
            else
            {
                // For other packages, the province is the first group that contains the tapped
                // city.
                var parentProvince = viewModel.RemoveCityList.FirstOrDefault(c => c.FirstOrDefault(a => a.CityId == cityId) != null);
                var city = parentProvince.FirstOrDefault(t => t.CityId == cityId);
                if (!city.ClickFlag) return;
                city = UtilsForViewModelsBase.InitCityStatus(city, OfflineStatusEnum.Empty);
                // If every city in the province has the status string compared here, the
                // province's own entry, whose CityId equals the group Id, is reset as well.
                if (!parentProvince.Any(c => c.Status != "已下载"))
                {
                    var maptemp = parentProvince.FirstOrDefault(c => c.CityId == parentProvince.Id);
                    if (maptemp == null) return;
                    maptemp = UtilsForViewModelsBase.InitCityStatus(maptemp, OfflineStatusEnum.Empty);
                }
            }
            // Reached in both branches unless an earlier return fired, and starts the download for
            // the tapped id.
            offlineMap.Start(cityId);
        }
    }
}
