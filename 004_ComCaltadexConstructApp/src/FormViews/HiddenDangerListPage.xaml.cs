/*
 * Lists hidden-danger records for one device and opens a detail page chosen by each record's type.
 * The caller must set deviceInfoListDetail before the page appears, because LoadData passes its Id
 * to a new view model on every appearance. Unlike the other list pages, the view model is bound to
 * the whole page rather than only to Content.
 */
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.UIControlViews;
using System.Timers;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HiddenDangerListPage : BaseContentPage
    {
        public DeviceInfoListDetail deviceInfoListDetail;
        HiddenDangerListViewModel viewModel;
        public HiddenDangerListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            this.viewModel = new HiddenDangerListViewModel(this.deviceInfoListDetail.Id);
            this.BindingContext = this.viewModel;
            this.dataList.ItemsSource = this.viewModel.pageModel.details;

            // Removing the handler before adding it keeps a single ItemTapped handler across
            // repeated appearances.
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;

            this.dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        /// <summary>
        /// ListView 点击事件 按隐患类型打开详情页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {

            // List rows must be HiddenDangerRecordListDetail items, since the tapped item is cast
            // directly.
            HiddenDangerRecordListDetail dr = (HiddenDangerRecordListDetail)e.Item;
            // Each known type string gets its detail page from BeanFactory, passes the record Id
            // to it and pushes it. Any other type falls to the default case and the tap does
            // nothing.
            switch(dr.HiddenDangerType)
            {
                case "通道易燃物类":
                    CombustiblesDangerPage combustiblesDangerPage = BeanFactory.Instance().GetBean<CombustiblesDangerPage>(typeof(CombustiblesDangerPage));
                    combustiblesDangerPage.Id = dr.Id;
                    this.Push(combustiblesDangerPage, true);
                    break;
                case "设备本体类":
                    DeviceDangerPage deviceDangerPage = BeanFactory.Instance().GetBean<DeviceDangerPage>(typeof(DeviceDangerPage));
                    deviceDangerPage.Id = dr.Id;
                    this.Push(deviceDangerPage, true);
                    break;
                case "其他隐患":
                    OtherDangerPage otherDangerPage = BeanFactory.Instance().GetBean<OtherDangerPage>(typeof(OtherDangerPage));
                    otherDangerPage.Id = dr.Id;
                    this.Push(otherDangerPage, true);
                    break;
                default:
                    break;

            }
        }


    }
}
