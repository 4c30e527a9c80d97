using System;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.ContentViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The page the survey map's menu opens for the aided navigation points of a survey
    /// (projectId): the stored points as AidedNavigationItem rows of AidedNavigationListPageModel,
    /// a button that adds a row, and one that stores the rows and shows the ticked ones on the
    /// survey map (BaiduMapViewModel.AddNavigationPoints).
    /// </summary>
    public class AidedNavigationListPage : BaseContentPage
    {
        public string projectId;

        public AidedNavigationListPageModel pageModel = new AidedNavigationListPageModel();

        private readonly StackLayout listLayout = new StackLayout();

        public AidedNavigationListPage()
        {
            Title = "辅助导航";
            var addButton = new Button { Text = "添加" };
            addButton.Clicked += (s, e) => AddRow(new AidedNavigationDetail { Id = Guid.NewGuid().ToString("N") });
            var confirmButton = new Button { Text = "确定" };
            confirmButton.Clicked += ConfirmClicked;
            Content = new StackLayout
            {
                Children =
                {
                    new ScrollView { Content = listLayout, VerticalOptions = LayoutOptions.FillAndExpand },
                    new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center, Children = { addButton, confirmButton } }
                }
            };
            OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, MyEventArgs e)
        {
            pageModel.AidedNavigationList.Clear();
            listLayout.Children.Clear();
            foreach (var point in AidedNavigationBLL.GetInstance().GetAidedNavigationInfoListByRelationId(projectId))
            {
                var lat = DmsParts(point.Latitude);
                var lng = DmsParts(point.Longitude);
                AddRow(new AidedNavigationDetail
                {
                    Id = point.Id,
                    Name = point.Name,
                    LatDegree = lat[0], LatMinute = lat[1], LatSecond = lat[2],
                    LngDegree = lng[0], LngMinute = lng[1], LngSecond = lng[2]
                });
            }
        }

        private void AddRow(AidedNavigationDetail detail)
        {
            pageModel.AidedNavigationList.Add(detail);
            listLayout.Children.Add(new AidedNavigationItem(detail));
        }

        private void ConfirmClicked(object sender, EventArgs e)
        {
            var points = pageModel.AidedNavigationList.Select(x => new NavigationPointInfo
            {
                Id = x.Id,
                RelationId = projectId,
                Type = PointTypeConsts.NavigationPoint,
                Name = x.Name,
                Latitude = $"{x.LatDegree}°{x.LatMinute}′{x.LatSecond}″",
                Longitude = $"{x.LngDegree}°{x.LngMinute}′{x.LngSecond}″"
            }).ToList();
            // The map reads a clicked navigation pin's place from its memo, "latitude/longitude".
            points.ForEach(x => x.Memo = x.Latitude + "/" + x.Longitude);
            AidedNavigationBLL.GetInstance().InsertAndUpdateNavigationPoints(points);
            var checkedIds = pageModel.AidedNavigationList.Where(x => x.IsChecked).Select(x => x.Id).ToList();
            BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).baiduMapViewModel?
                .AddNavigationPoints(points.Where(x => checkedIds.Contains(x.Id)).ToList());
            Pop();
        }

        /// <summary>
        /// Degrees, minutes and seconds of a stored "d°m′s″" text.
        /// </summary>
        private static string[] DmsParts(string dms)
        {
            var parts = Regex.Matches(dms ?? string.Empty, @"\d+(\.\d+)?").Cast<Match>().Select(m => m.Value).ToList();
            return Enumerable.Range(0, 3).Select(i => i < parts.Count ? parts[i] : string.Empty).ToArray();
        }
    }
}
