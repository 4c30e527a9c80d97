/*
 * Lists the log entries of one project. The caller sets projectId, isGetDataFromWeb,
 * isChoiceYearBack and jlUntiName before pushing the page. Each appearance builds a
 * LogListViewModel from those values and the year and month, binds to it, and uses its logInfoList
 * as the list source. Header buttons switch pageModel flags between a normal mode, a delete mode
 * and an upload mode and show or hide each entry's checkbox. Checkbox taps are passed on together
 * with isDeleteItem, so the view model knows which mode a tap belongs to. Tapping an entry opens a
 * LogDetailPage; the year and month buttons open ChoiceYearPage.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogListPage : BaseContentPage
    {
        public LogListViewModel viewModel;
        public string jlUntiName;
        public string projectId;
        /// <summary>
        /// When this is false, LoadData empties choiceYear and choiceMonth, so the view model
        /// receives empty strings for both; the callers in this document set it to false before
        /// pushing.
        /// </summary>
        public bool isChoiceYearBack;
        /// <summary>
        /// This is passed to the view model and also copied into LogDetailPage.isSee for every
        /// entry tapped on this page.
        /// </summary>
        public bool isGetDataFromWeb;

        /// <summary>
        /// True while checkbox taps belong to delete mode, and false once BatchUploadClicked
        /// switches to upload mode; Checked passes it to InitCheckedDatas.
        /// </summary>
        public bool isDeleteItem = true;

        public string choiceYear = string.Empty;
        public string choiceMonth = string.Empty;

        public LogListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        #region 页面事件
        /// <summary>
        /// 加载数据列表
        /// </summary>
        public void LoadData(object sender, EventArgs e)
        {
            if (!isChoiceYearBack)
            {
                choiceYear = string.Empty;
                choiceMonth = string.Empty;
            }

            viewModel = new LogListViewModel(projectId, isGetDataFromWeb, choiceYear, choiceMonth);
            this.Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.logInfoList;

            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            dataList.ItemSelected += (listSender, listE) => (listSender as ListView).SelectedItem = null;
        }

        /// <summary>
        /// 进入详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            LogDetail logInfo = e.Item as LogDetail;
            // The detail page receives logInfo and jlName from here, isAdd false, and isSee equal
            // to isGetDataFromWeb; its own LoadData reads these values when it appears.
            LogDetailPage detailPage = BeanFactory.Instance().GetBean<LogDetailPage>(typeof(LogDetailPage));
            detailPage.logInfo = logInfo;
            detailPage.isAdd = false;
            detailPage.jlName = jlUntiName;
            if (isGetDataFromWeb)
            {
                detailPage.isSee = true;
            }
            else
            {
                detailPage.isSee = false;
            }

            Push(detailPage, true);
        }
        #endregion

        #region 按钮单击事件

        /// <summary>
        /// 搜索栏文字渐变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            LogDetail logInfo = e.Item as LogDetail;

            if (logInfo == null)
            {
                return;
            }

            // Paging checks logDetailList. DownRefreshItems runs only when the appearing entry is
            // the last one in that list and its 1-based position is a multiple of 10. For example,
            // the 30th entry, at index 29, gives 30 % 10 == 0.
            if (viewModel.logDetailList.Last() == logInfo && 
                (viewModel.logDetailList.IndexOf(logInfo) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }

        /// <summary>
        /// 复选框时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Checked(object sender, EventArgs e)
        {
            Image tappedEvent = sender as Image;
            viewModel.InitCheckedDatas(tappedEvent?.ClassId, isDeleteItem);
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Delete mode shows the delete and revert controls, hides the rest and puts a checkbox
            // on every entry; isDeleteItem marks later checkbox taps as belonging to this mode.
            viewModel.pageModel.IsShowDeleteLayout = true;
            viewModel.pageModel.IsShowUploadLayout = false;
            viewModel.pageModel.IsShowHandleLayout = false;
            viewModel.pageModel.IsShowRevertImage = true;
            viewModel.pageModel.IsShowDeleteImage = false;
            viewModel.pageModel.IsShowBackLayout = false;
            isDeleteItem = true;
            foreach (var item in viewModel.logDetailList)
            {
                item.IsShowCheckBox = true;
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void HeadBackHandle(object sender, EventArgs e)
        {
            // Returns to the normal layout and clears both checkbox visibility and checked state,
            // so a later delete or upload mode starts with nothing selected.
            viewModel.pageModel.IsShowDeleteLayout = false;
            viewModel.pageModel.IsShowUploadLayout = false;
            viewModel.pageModel.IsShowHandleLayout = true;
            viewModel.pageModel.IsShowRevertImage = false;
            viewModel.pageModel.IsShowDeleteImage = true;
            viewModel.pageModel.IsShowBackLayout = false;
            foreach (var item in viewModel.logDetailList)
            {
                item.IsShowCheckBox = false;
                item.IsChecked = false;
            }
        }

        /// <summary>
        /// 批作上传事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BatchUploadClicked(object sender, EventArgs e)
        {
                // Upload mode matches delete mode except that it shows the upload layout and sets
                // isDeleteItem to false.
                viewModel.pageModel.IsShowDeleteLayout = false;
                viewModel.pageModel.IsShowUploadLayout = true;
                viewModel.pageModel.IsShowHandleLayout = false;
                viewModel.pageModel.IsShowRevertImage = true;
                viewModel.pageModel.IsShowDeleteImage = false;
                viewModel.pageModel.IsShowBackLayout = false;
                isDeleteItem = false;
                foreach (var item in viewModel.logDetailList)
                {
                    item.IsShowCheckBox = true;
                }
            
        }

        /// <summary>
        /// 选择年份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void YearHandle(object sender, EventArgs e)
        {
            // The picker page receives the current choiceYear, and isYear true puts it in year
            // mode.
            ChoiceYearPage yearPage = BeanFactory.Instance().GetBean<ChoiceYearPage>(typeof(ChoiceYearPage));
            yearPage.isYear = true;
            yearPage.choiceYear = choiceYear;
            Push(yearPage, true);
        }

        /// <summary>
        /// 选择月份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MonthHandle(object sender, EventArgs e)
        {
            // Opens the same page in month mode (isYear false) with the current choiceMonth.
            ChoiceYearPage yearPage = BeanFactory.Instance().GetBean<ChoiceYearPage>(typeof(ChoiceYearPage));
            yearPage.isYear = false;
            yearPage.choiceMonth = choiceMonth;
            Push(yearPage, true);
        }
        #endregion
    }
}
