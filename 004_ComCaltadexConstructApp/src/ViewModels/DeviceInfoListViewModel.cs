using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The lines (routes) downloaded for fire hidden-danger work, with their counts of hidden dangers, found by
    /// name; 获取 opens the lines on offer for download, and in delete mode the ticked lines are deleted with
    /// their hidden dangers.
    /// </summary>
    public class DeviceInfoListViewModel : BaseProjectViewModel
    {
        private readonly IDeviceInformationInfoBLL deviceInformationInfoBLL = DeviceInformationInfoBLL.GetInstance();

        public DeviceInfoListPageModel pageModel { get; set; }

        public DeviceInfoListViewModel()
        {
            pageModel = new DeviceInfoListPageModel();
            FilterTextChanged = InitDatas;
            InitDatas();
        }

        private void InitDatas()
        {
            pageModel.details.Clear();
            foreach (var info in deviceInformationInfoBLL.GetAllDeviceInformationInfo().Where(d => string.IsNullOrEmpty(FilterText) || (d.RouteName ?? "").Contains(FilterText)))
            {
                pageModel.details.Add(new DeviceInfoListDetail
                {
                    Id = info.Id,
                    RouteName = info.RouteName,
                    UnitName = info.UnitName,
                    TotalNum = info.TotalNum,
                    GovernmentNum = info.GovernmentNum,
                    NoGovernmentNum = info.NoGovernmentNum,
                    IsShowCheckBox = !pageModel.IsShowDeleteBtn
                });
            }
        }

        public void InitCheckedDatas(string classId)
        {
            DeviceInfoListDetail detail = pageModel.details.FirstOrDefault(d => d.Id == classId);
            detail.IsChecked = !detail.IsChecked;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand DownloadCommand => new SafeCommand(param => Push(BeanFactory.Instance().GetBean<GetDeviceInfoListPage>(typeof(GetDeviceInfoListPage))));

        public SafeCommand DeleteCommand => new SafeCommand(DeleteHandle);

        private async void DeleteHandle(object param)
        {
            List<string> ids = pageModel.details.Where(d => d.IsChecked).Select(d => d.Id).ToList();
            if (ids.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要删除的记录");
                return;
            }
            if (await Application.Current.MainPage.DisplayAlert("警告", "删除后数据无法恢复，是否确定删除？", "确定", "取消"))
            {
                deviceInformationInfoBLL.DelectDatasByIds(ids);
                HiddenDangerRecordBLL.GetInstance().DelectDatasByRouteIds(ids);
                CancelHandle(null);
            }
        }

        public SafeCommand CancelCommand => new SafeCommand(CancelHandle);

        private void CancelHandle(object param)
        {
            pageModel.IsShowDeleteBtn = true;
            InitDatas();
        }
    }
}
