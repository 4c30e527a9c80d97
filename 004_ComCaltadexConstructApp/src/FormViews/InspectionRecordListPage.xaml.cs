/*
 * Lists inspection records, with a time range, search, row check marks and a delete mode. Each
 * Appearing runs LoadData, which builds a new view model from startTime and endTime, binds it and
 * wires the list. Changes to those fields made while another page is on top therefore take effect
 * on return. Tapping a record opens InspectionManagerPage to edit it. The time button opens
 * ChoiceTimePage flagged as coming from this list.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 巡视检查记录
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InspectionRecordListPage : BaseContentPage
    {
        /// <summary>
        /// LoadData uses these to build the view model, and TimeHandle passes them to
        /// ChoiceTimePage. ResetClicked empties both.
        /// </summary>
        public string startTime = string.Empty;
        public string endTime = string.Empty;
        public InspectionRecordListViewModel viewModel;
        public ListView projectListView;

        public InspectionRecordListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        public void LoadData(object sender, EventArgs e)
        {
            this.viewModel = new InspectionRecordListViewModel(this.startTime, this.endTime);
            this.Content.BindingContext = this.viewModel;

            this.dataList.ItemsSource = this.viewModel.pageModel.details;
            // The handler is removed before it is added, so a single tap handler stays attached
            // across repeated Appearing events.
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;
            // The selection is cleared as soon as it is made, so a row can be tapped again without
            // first selecting another.
            dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        /// <summary>
        /// GridView点击操作
        /// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            InspectionDetail lContactModel = (InspectionDetail)e.Item;

            // IsAdd false opens the existing record named by Id rather than a new one.
            InspectionManagerPage inspectionManagerPage = BeanFactory.Instance().GetBean<InspectionManagerPage>(typeof(InspectionManagerPage));
            inspectionManagerPage.Id = lContactModel.Id;
            inspectionManagerPage.IsAdd = false;

            this.Push(inspectionManagerPage);
        }

        //查询
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue is null || e.NewTextValue.Equals(string.Empty))
            {
                this.viewModel.FilterText = string.Empty;
            }
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
        }

        private void Checked(object sender, EventArgs e)
        {
            var image = sender as Image;
            // The tapped image's ClassId tells the view model which row to check. If the sender is
            // not an Image, null is passed.
            this.viewModel.InitCheckedDatas(image?.ClassId);
        }

        /// <summary>
        /// Switches the page into delete mode. The delete and add buttons hide, the delete bar
        /// shows, and every row loaded so far shows its check box.
        /// </summary>
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            this.viewModel.pageModel.IsShowDeleteBtn = false;
            this.viewModel.pageModel.IsShowDeleteLayout = true;
            this.viewModel.pageModel.IsShowAddButton = false;

            foreach (var workOrder in this.viewModel.pageModel.details)
            {
                workOrder.IsShowCheckBox = true;
            }
        }

        //时间选择
        public void TimeHandle(object sender, EventArgs s)
        {
            ChoiceTimePage timePage = BeanFactory.Instance().GetBean<ChoiceTimePage>(typeof(ChoiceTimePage));

            timePage.startTime = this.startTime;
            timePage.endTime = this.endTime;

            // True marks the request as coming from this record list, whereas the order list sends
            // false.
            timePage.isInspectionRecordList = true;

            this.Push(timePage);
        }

        //重置查询条件
        private void ResetClicked(object sender, EventArgs e)
        {
            this.startTime = string.Empty;
            this.endTime = string.Empty;

            // The range fields are cleared first, so the next LoadData also builds its view model
            // with an empty range.
            this.viewModel.ResetHandel();
        }
    }
}
