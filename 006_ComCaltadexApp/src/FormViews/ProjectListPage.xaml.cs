/*
 * Code-behind for a page that lists projects, each holding zone entries of type ZoneInfoDetailExt.
 * The page builds its own view model once, and on every appearing it re-wires its handlers, sets
 * up the finish button once, and resets to the default view with default search conditions and no
 * checkboxes shown. Tapping a zone adds it to the task and opens a map page for it. The header
 * delete action, or the menu's delete entry, switches to delete mode, which shows checkboxes and
 * detaches the tap handler. The back action restores default mode. A per-zone button switches the
 * survey state between "6" and "7".
 */
using System;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.FormViews
{
    public partial class ProjectListPage : BaseContentPageAndNetwork
    {
        public ProjectListViewModel viewModel;

        public ListView projectListView;

        private bool isFinishBtnHandled;

        public ProjectListPage()
        {
            this.viewModel = new ProjectListViewModel();
            InitializeComponent();
            // The binding context is set after InitializeComponent because Content only exists
            // once the XAML is loaded.
            this.Content.BindingContext = this.viewModel;
            projectListView = dataGrid;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            InitEventHandler();
            FinishBtnHandle();
            InitialData();
        }

        /// <summary>
        /// Initializes the event handler.
        /// </summary>
        private void InitEventHandler()
        {
            // Each handler is removed and then added, so repeated OnAppearing calls leave one
            // subscription per event.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;

            dataGrid.ItemTapped -= DataItemTapped;
            dataGrid.ItemTapped += DataItemTapped;

            compositeSelectorLayout.SelectionChangedEventHandler -= SelectItemChanged;
            compositeSelectorLayout.SelectionChangedEventHandler += SelectItemChanged;
        }

        private void InitialData()
        {
            searchBar.Text = string.Empty;
            // A new SearchConditionPara supplies the default selection, which is then pushed back
            // into the selector so the control and the view model agree.
            viewModel.CompositeSelectItems = new SearchConditionPara().SelectItems;
            compositeSelectorLayout.ItemSource = viewModel.CompositeItemSource;
            compositeSelectorLayout.SetSelectItems(viewModel.CompositeSelectItems);
            this.viewModel.IsDeleteUI = false;
            this.viewModel.IsDefaultUI = true;
            viewModel.IsShowProjMenuView = false;
            // The true argument hides and unchecks every project and zone checkbox, leaving no
            // delete-mode state behind.
            ProjectDeleteWithBackChange(true);
            // An offset of 145 is used in default mode; delete mode uses 180.
            setPjHeight(145);
        }
        //完成
        private void FinishBtnHandle()
        {
            // OnAppearing runs on every return to the page, so this flag keeps the finish button
            // from gaining a second tap recognizer.
            if (isFinishBtnHandled)
            {
                return;
            }
            isFinishBtnHandled = true;
            var gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += (s, e) =>
            {
                Pop(true);
            };
            FinishBtn.GestureRecognizers.Add(gestureRecognizer);
        }

        private void ChangeSurveyStateClicked(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();
            ZoneInfoDetailExt zoneInfoDetail = (ZoneInfoDetailExt)(sender as Button).CommandParameter;
            //检查各种权限
            if (zoneInfoDetail == null)
            {
                return;
            }
            // A zone in state "7" whose survey was not submitted (IsSurveySubmited other than 1)
            // cannot be switched; the alert asks for the data to be submitted again.
            if ("7" == zoneInfoDetail.SurveyStateValue && zoneInfoDetail.IsSurveySubmited != 1)
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OkAndOkHandleEvent, "状态不能进行修改，因为之前该台区勘察数据未提交成功，需要再次提交数据！", "确定", null));
                return;
            }
            SetSurveyState(zoneInfoDetail);

        }

        private void SetSurveyState(ZoneInfoDetailExt zoneInfoDetail)
        {
            // "6" becomes "7", and any other value, including "7", becomes "6". Both the label and
            // the raw value are updated only if the view model reports success, so a failed update
            // leaves the entry unchanged.
            string changeTo = (zoneInfoDetail.SurveyStateValue == "6") ? "7" : "6";
            bool updateResult = viewModel.UpdateServeyState(zoneInfoDetail.SurveyId, changeTo);
            if (updateResult)
            {
                zoneInfoDetail.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(changeTo, "surveyMeta", "KCZT_SURVEY");
                zoneInfoDetail.SurveyStateValue = changeTo;
            }
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Clearing the bar resets FilterText; non-empty text is not handled here.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        /// <summary>
        /// Datas the item tapped.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // An exact type check, so group header items and any subclass of ZoneInfoDetailExt are
            // ignored.
            if ((e.Item).GetType() != typeof(ZoneInfoDetailExt))
            {
                return;
            }

            ZoneInfoDetailExt zoneInfoDetail = (ZoneInfoDetailExt)e.Item;

            viewModel.AddToTask(zoneInfoDetail);
            CoordinateUtils.SetMapCoordType(zoneInfoDetail?.SurveyCoordType);
            // The map page comes from BeanFactory, and its input zone and flags are set before it
            // is pushed.
            BaiduMapPage mapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            mapPage.ZoneInfoParamIn = zoneInfoDetail;
            mapPage.isRefreshMapCenter = false;
            mapPage.IsFinishedLoadData = false;
            mapPage.isFromHomePage = false;
            Push(mapPage, true);
        }

        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();
            // Detached so taps in delete mode do not open the map; HeadBackHandle attaches it
            // again.
            dataGrid.ItemTapped -= DataItemTapped;

            this.viewModel.IsDeleteUI = true;
            this.viewModel.IsDefaultUI = false;
            compositeSelectorLayout.CloseSelectItem();
            // Without isBack each checkbox's visibility is flipped rather than forced on, and
            // existing check marks are kept.
            ProjectDeleteWithBackChange();
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();
            dataGrid.ItemTapped += DataItemTapped;

            this.viewModel.IsDeleteUI = false;
            this.viewModel.IsDefaultUI = true;
            compositeSelectorLayout.CloseSelectItem();
            ProjectDeleteWithBackChange(true);

            setPjHeight(145);
        }

        private void ItemChecked(object sender, EventArgs e)
        {
            if ((sender as Grid).Children[0] is Image item)
            {
                viewModel.ChildrenHeader_Toggled(item.ClassId, "ChildrenClick");
            }
        }

        private void GroupChecked(object sender, EventArgs e)
        {
            if ((sender as Grid).Children[0] is Image item)
            {
                viewModel.ChildrenHeader_Toggled(item.ClassId, "GroupClick");
            }
        }

        /// <summary>
        /// With isBack true, every project and zone checkbox is hidden and unchecked. With false,
        /// each visibility flag is inverted, so two calls in a row hide the checkboxes again.
        /// </summary>
        private void ProjectDeleteWithBackChange(bool isBack = false)
        {
            if (this.viewModel.ProjectInfoList.Any())
            {
                foreach (ProjectInfoDetail project in this.viewModel.ProjectInfoList)
                {
                    if (isBack)
                    {
                        project.IsShowCheckBoxProject = false;
                        project.IsCheck = false;
                    }
                    else
                    {
                        project.IsShowCheckBoxProject = !project.IsShowCheckBoxProject;
                    }

                    foreach (ZoneInfoDetailExt item in project)
                    {
                        if (isBack)
                        {
                            item.IsShowCheckBox = false;
                            item.IsChecked = false;
                        }
                        else
                        {
                            item.IsShowCheckBox = !item.IsShowCheckBox;
                        }

                    }
                }
            }
        }

        private void SelectItemChanged(object sender, SelectionChangedEventArgs args)
        {
            var cmp = sender as CompositeSelectorLayout;
            viewModel.CompositeSelectItems = cmp.SelectedItem;
        }

        /// <summary>
        /// Shows the proj menu clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void ShowProjMenuClicked(object sender, EventArgs e)
        {
            // Only hides the project menu.
            viewModel.IsShowProjMenuView = false;
        }

        private void PJDeleteClicked(object sender, EventArgs e)
        {
            viewModel.IsShowProjMenuView = false;
            // Delete mode uses a larger offset (180 instead of 145), which leaves the list
            // shorter.
            setPjHeight(180);
            HeaddeleteHandle(sender, e);
        }

        public void setPjHeight(int height)
        {
            // For example, a content height of 800 with the default offset of 145 gives a list
            // height of 655.
            dataGrid.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - height;
        }

        private void BackReasonClicked(object sender, EventArgs e)
        {
            ZoneInfoDetailExt zoneInfoDetail = (ZoneInfoDetailExt)(sender as Button).CommandParameter;
            if (zoneInfoDetail == null)
            {
                return;
            }

            // Shows the return operator, time and reason on three lines.
            Application.Current.MainPage.DisplayAlert("退回意见", $"{ zoneInfoDetail.BackOperator }\n{ zoneInfoDetail.BackTime }\n{ zoneInfoDetail.BackReason }", "确定");
        }

    }
}
