/*
 * Lists device records from a view model rebuilt on every appearance. A tapped row opens that
 * device's hidden-danger list, unless the header delete button has switched the rows to check
 * boxes, in which case taps do nothing and image taps go to InitCheckedDatas.
 */
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class DeviceInfoListPage : BaseContentPage
    {
        private DeviceInfoListViewModel viewModel;
        public DeviceInfoListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new DeviceInfoListViewModel();
            this.Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            // Removed and then added, so repeated appearances leave a single tap handler.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            // Clearing the selection lets the same row be tapped again.
            dataList.ItemSelected += (listSender, listE) => {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        public void DataItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // IsShowDeleteBtn turns false once HeaddeleteHandle has switched to check boxes, and
            // from then on taps do not navigate.
            if (!viewModel.pageModel.IsShowDeleteBtn)
            {
                return;
            }
            DeviceInfoListDetail deviceInfo = ((DeviceInfoListDetail)e.Item);
            // The page comes from BeanFactory, and the tapped record is set on it before the push.
            var hiddenDangerListPage = BeanFactory.Instance().GetBean<HiddenDangerListPage>(typeof(HiddenDangerListPage));
            hiddenDangerListPage.deviceInfoListDetail = deviceInfo;
            Push(hiddenDangerListPage, true);
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied box resets FilterText; non-empty text is not applied here.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        private void Checked(object sender, EventArgs e)
        {
            // Passes the tapped image's ClassId, or null when the sender is not an Image.
            Image image = sender as Xamarin.Forms.Image;
            //根据选择的物理设备的位置信息自动查询出符合要求的物理设备清单
            viewModel.InitCheckedDatas(image?.ClassId);
        }

        //头部删除按钮触发显示选择框
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Hides the header button and shows a check box on each loaded record.
            viewModel.pageModel.IsShowDeleteBtn = false;
            foreach (DeviceInfoListDetail item in viewModel.pageModel.details)
            {
                item.IsShowCheckBox = true;
            }
        }

        public void UpdateLat(Xamarin.Forms.CaltadexMap.Coordinate coordinate)
        {
            var lat = coordinate.Latitude;
            var lng = coordinate.Longitude;
        }
    }
}
