/*
 * ZoneInfoToProjectInfo groups flat zone rows into project items for a grouped list and sets their
 * separator flags. IsAutoCalculate maps a point type and location style to a flag.
 * BaseContentPageAndNetwork hooks each page to connectivity changes through a relay that holds the
 * page weakly, so the static event does not keep pages alive. When connectivity is lost on Android
 * and the page is a ProjectListPage, an active road correction on the map page is stopped.
 */
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Com.Caltadex.App.ViewModels
{
    public class UtilsForViewModels : BaseViewModels
    {
        /// <summary>
        /// 工区信息转路面工程
        /// </summary>
        /// <param name="zoneInfos"></param>
        /// <returns></returns>
        public static ObservableCollection<ProjectInfoDetail> ZoneInfoToProjectInfo(List<ZoneInfoDetailExt> zoneInfos)
        {
            ObservableCollection<ProjectInfoDetail> observableCollection = new ObservableCollection<ProjectInfoDetail>();
            // Groups by id, name and creation time together, newest first. A null zoneInfos makes
            // the query throw.
            var projectInfos = (from p in
                                    (from z in zoneInfos
                                     group z by new { z.UpperProjectId, z.UpperProjectName, z.CreateTime } into z
                                     select
                                     new ProjectInfoDetail
                                     {
                                         UpperProjectName = z.Key.UpperProjectName,
                                         ProjectCreateTime = z.Key.CreateTime,
                                         UpperProjectId = z.Key.UpperProjectId
                                     })
                                orderby p.ProjectCreateTime descending
                                select p);
            if (!projectInfos.Any())
            {
                return observableCollection;
            }
            // The collection is still empty here, so i starts at 0 and only the first project gets
            // IsListViewNumberone false.
            int i = observableCollection.Any() ? 1 : 0;
            foreach (ProjectInfoDetail item in projectInfos)
            {
                // Matched by UpperProjectId alone, so groups sharing an id but differing in name
                // or time each receive every zone of that id.
                IEnumerable<ZoneInfoDetailExt> zoneInfoExts = zoneInfos.Where(z => z.UpperProjectId == item.UpperProjectId);
                if (zoneInfoExts.Any())
                {
                    int totalCount = zoneInfoExts.Count();
                    int count = 0;
                    // For three zones, IsLastItem comes out true, true, false.
                    foreach (ZoneInfoDetailExt zoneInfoDetailExt in zoneInfoExts)
                    {
                        count++;
                        //设置
                        zoneInfoDetailExt.IsLastItem = count == totalCount ? false : true;
                        item.Add(zoneInfoDetailExt);
                    }
                }
                //设置分割线
                item.IsListViewNumberone = i == 0 ? false : true;
                observableCollection.Add(item);
                i++;
            }

            return observableCollection;
        }

        /// <summary>
        /// "feature" returns false whatever the style. Otherwise only ydLocation or fdLocation
        /// gives true, so (null, "fdLocation") is true.
        /// </summary>
        public static bool IsAutoCalculate(string pointType, string locationStyle)
        {
            if (pointType == "feature")
            {
                return false;
            }
            if (locationStyle == "ydLocation"
                                   || locationStyle == "fdLocation")
            {
                return true;
            }

            return false;

        }

    }

    public class BaseContentPageAndNetwork : BaseContentPage
    {
        public BaseContentPageAndNetwork()
        {
            OnConnectiveChanged();
        }

        private void OnConnectiveChanged()
        {
            // Each construction adds a new relay, and the static event references only the relay.
            Plugin.Connectivity.CrossConnectivity.Current.ConnectivityChanged += new ConnectivityRelay(this).Handle;
        }

        private sealed class ConnectivityRelay
        {
            private readonly WeakReference<BaseContentPageAndNetwork> page;

            public ConnectivityRelay(BaseContentPageAndNetwork page)
            {
                this.page = new WeakReference<BaseContentPageAndNetwork>(page);
            }

            /// <summary>
            /// Once the page has been collected, the next event removes this relay, so dead relays
            /// are dropped lazily.
            /// </summary>
            public void Handle(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
            {
                BaseContentPageAndNetwork target;
                if (page.TryGetTarget(out target))
                {
                    target.Current_ConnectivityChanged(sender, e);
                }
                else
                {
                    Plugin.Connectivity.CrossConnectivity.Current.ConnectivityChanged -= Handle;
                }
            }
        }
        private void Current_ConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            // Exact type equality, so subclasses of ProjectListPage return here too.
            if (!GetType().Equals(typeof(ProjectListPage)))
            {
                return;
            }
            if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                // Runs only on Android, and stops correction only when the map view model exists,
                // a dialog is showing, corrected mode is on and the correction type is Road.
                Xamarin.Forms.Device.OnPlatform(Android: () =>
                {
                    BaiduMapPage mapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                    if (mapPage.baiduMapViewModel != null
                        && CrossModalViewFactory.Current.CheckDialogShowing()
                        && mapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel
                        && mapPage.baiduMapViewModel.correctedType == Xamarin.Forms.CaltadexMap.CorrectType.Road)
                    {
                        mapPage.MapView.RouteSearchService.StopCorrectByRoad();
                    }
                });
            }
        }
    }
}
