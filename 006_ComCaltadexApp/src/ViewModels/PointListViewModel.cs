/*
 * Lists the points of the survey shown on the shared map page, filtered by a selected type, with a
 * type menu built from the types that exist. Picking a menu type reloads the list. In delete mode
 * rows get checkboxes, and DeleteCheckedPoint removes points through the map view model, rebuilds
 * the menu and reloads. PageModel holds the list, menu, filter and delete-mode flags these methods
 * share.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 点列表视图模型类
    /// </summary>
    public class PointListViewModel : BaseViewModels
    {
        #region 属性
        #region static 属性
        private static PointListViewModel _instance;
        #endregion

        public PointListPageModel PageModel { get; set; } = new PointListPageModel();
        #endregion

        #region 命令

        /// <summary>
        /// 返回
        /// </summary>
        public SafeCommand BackCommand
        {
            get
            {
                return new SafeCommand(
                    this.FinishHandle
                );
            }
        }
        public SafeCommand SelectTypeCommand
        {
            get
            {
                return new SafeCommand(SelectTypeHandle, false);
            }
        }

        /// <summary>
        /// A null parameter sets the type filter passed to GetPointList to null.
        /// </summary>
        private void SelectTypeHandle(object param)
        {
            PageModel.SelectedType = param != null ? param.ToString() : null;
            LoadPoints();
        }
        #endregion

        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        /// <summary>
        /// 删除选中的点位
        /// </summary>
        public bool DeleteCheckedPoint(IEnumerable<PointListEntity> pointListEntity)
        {
            var ids = pointListEntity.Select(x => x.PointId).ToList();
            // The static LastPoint is cleared so it does not keep referring to a point that is
            // being deleted.
            MapBaseViewModel.LastPoint = null;
            this.bMapPage.baiduMapViewModel.DeleteCurrentPoint(ids, true);
            var menuItemCount = PageModel.MenuModelList.Count;
            LoadMenuItem();
            var hasRefreshMenu = false;
            // Only the menu counts are compared; when they differ the filter is reset to null, and
            // the true return tells the caller the menu changed.
            if (menuItemCount != PageModel.MenuModelList.Count)
            {
                hasRefreshMenu = true;
                PageModel.SelectedType = null;
            }
            // Delete mode is left before LoadPoints, so the reloaded rows show no checkboxes.
            PageModel.IsDeleteUi = false;
            LoadPoints();
            return hasRefreshMenu;
        }

        /// <summary>
        /// Each call creates a new view model and overwrites _instance with it.
        /// </summary>
        public static PointListViewModel Instance()
        {
            _instance = new PointListViewModel();
            return _instance;
        }
        public PointListViewModel()
        {
        }

        
        #region 构造函数

        /// <summary>
        /// 加载点位
        /// </summary>
        public void LoadPoints()
        {
            PageModel.PointListEntity.Clear();
            var points = PointBLL.GetInstance().GetPointList(this.bMapPage.ZoneInfoParamIn.SurveyId, PageModel.SelectedType);
            PageModel.IsAllChecked = false;
            // In delete mode each row gets a checkbox and loses its view-position action.
            if (PageModel.IsDeleteUi)
            {
                foreach (var point in points)
                {
                    point.IsCanViewPosition = false;
                    point.IsShowCheckBox = true;
                    PageModel.PointListEntity.Add(point);
                }
            }
            else
            {
                foreach (var point in points)
                {
                    PageModel.PointListEntity.Add(point);
                }
            }
        }

        public void LoadMenuItem()
        {
            var modelList = PointBLL.GetInstance().GetAllType(this.bMapPage.ZoneInfoParamIn.SurveyId);
            PageModel.MenuModelList = null;
            var menus = new List<MenuModel>();
            foreach (var modelType in modelList)
            {
                MenuModel menu = new MenuModel()
                {
                    Value = modelType,
                    DisplayName = PointTypeConsts.PointTypeDics[modelType]
                };

                menus.Add(menu);
            }
            PageModel.MenuModelList = menus;
        }

        #endregion

         /// <summary>
        /// 激发点击地图标注
        /// </summary>
        /// <param name="pin"></param>
        public void RaisePoint_Clicked(Pin pin)
        {
            MapEvents.RaiseClickMapPinEventHandle(pin);
        }
    }
}
