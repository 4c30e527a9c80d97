/*
 * Shows a pageable, searchable list of construction project records with a right-hand slide-out
 * filter panel for city company, county company, year and batch. Each time the page appears, it
 * builds a fresh view model from projectType, binds the list to the view model's projectInfoList,
 * and gives the view model OnFilterChanged as its FilterTextChanged callback before rebuilding the
 * filter panel. The panel edits working selections (pageModel.Years and Batchs). These become the
 * committed lstYear and lstBatch only when the confirm button runs CompleteHandle, which then
 * reloads the list in search mode. While IsSearch is false, scrolling to the last item of a full
 * page of six asks the view model for more rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 负责显示工程列表内容
    /// </summary>
    public partial class GetProjectListPage : BaseContentPage
    {
        /// <summary>
        /// Set in OnDisappearing and cleared in OnAppearing. OnFilterChanged checks it, so a
        /// callback still held by the view model does nothing while the page is off screen.
        /// </summary>
        private bool isDisappearing = false;
        /// <summary>
        /// Replaced on every OnAppearing, so the handlers below always work with the view model of
        /// the current appearance.
        /// </summary>
        private GetProjectViewModel viewModel;

         // 项目列表
        public ListView projectListView;

        /// <summary>
        /// Read in OnAppearing to build the view model, so it has to be assigned before the page is
        /// shown.
        /// </summary>
        public ProjectTypeEnum projectType;

        //筛选县级公司数据
        private UserDefinedPicker countyCompanyDefinedPicker;

        //筛选市级公司数据
        private UserDefinedPicker cityCompanyDefinedPicker;
        // 年份局部选择器
        private ChoiceLayout yearLayout;

        // 批次局部选择器
        private ChoiceLayout batchLayout;

        //列表显示高度
        private int listViewHeight;

        public GetProjectListPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // Cleared first so filter callbacks raised while the page rebuilds itself are handled
            // again.
            this.isDisappearing = false;
            // 根据传入的页面类型实例化页面视图
            this.viewModel = new GetProjectViewModel(projectType);

            this.Content.BindingContext = viewModel;
            InitPage();
            // ShowBtn must run before the height line because it sets listViewHeight. For a screen
            // height of 800, the list gets 577 for SG0 projects and 627 otherwise.
            ShowBtn();
            this.projectListView = this.lv_Project;
            //锁定Listview的高度，兼容IOS旋转后Listview不能自动刷新的问题
            this.lv_Project.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight() - listViewHeight;

            // Clearing the selection right away keeps no row highlighted and lets the same row be
            // tapped again. Setting SelectedItem to null raises ItemSelected once more, and this
            // handler just sets null again.
            lv_Project.ItemSelected += (sender, e) =>
            {
                var mListView = (ListView)sender;
                mListView.SelectedItem = null;
            };
        }

        protected override void OnDisappearing()
        {
            this.isDisappearing = true;
            // The handler is detached before the text is cleared, so emptying the box on the way
            // out neither clears projectInfoList nor resets FilterText.
            this.searchBar.TextChanged -= SearchBar_TextChanged;
            this.searchBar.Text = string.Empty;
        }

        private void InitPage()
        {
            // OnDisappearing removes the TextChanged subscription added here, so each appearance
            // keeps a single one.
            this.lv_Project.ItemsSource = this.viewModel.projectInfoList;
            this.viewModel.FilterTextChanged = OnFilterChanged;
            this.searchBar.TextChanged += SearchBar_TextChanged;
            InitFilterView();
        }

        private void Lv_Project_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // In search mode the list shows filter results, so no further pages are fetched while
            // scrolling.
            if (this.viewModel.IsSearch) return;

            ProjectInfoDetailForConstruct item = e.Item as ProjectInfoDetailForConstruct;
            if (item == null) return;

            // Paging fires only when the last row in the list appears and the number of rows up to
            // it is a multiple of six. With 12 rows, the last index is 11 and 12 % 6 == 0, so
            // DownRefreshItems is called. With 13 rows, 13 % 6 == 1, so nothing more is requested.
            if (this.viewModel.projectInfoList.Last() == item)
            {
                int curIndex = this.viewModel.projectInfoList.IndexOf(item);
                if ((curIndex + 1) % 6 == 0)
                {
                    this.viewModel.DownRefreshItems();
                }
            }
        }

        /// <summary>
        /// 清除搜索图标
        /// </summary>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied search box is handled here: the shown rows are dropped and the view
            // model's FilterText is reset to an empty string. Non-empty text is left alone by this
            // handler.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                // 清除搜索时，清除源数据列表中的所有数据
                if (this.viewModel.projectInfoList.Any())
                {
                    this.viewModel.projectInfoList.Clear();                 
                }

                this.viewModel.FilterText = "";
            }
        }

        /// <summary>
        /// 过滤条件值改变
        /// </summary>
        private void OnFilterChanged()
        {
            // IsSearch is set before InitViewModel, so the reload counts as a search and stops
            // ItemAppearing paging. The reload sits between BeginRefresh and EndRefresh so the
            // list shows its refresh state meanwhile.
            if (this.isDisappearing) return;
            this.lv_Project.BeginRefresh();
            this.viewModel.IsSearch = true;
            this.viewModel.InitViewModel();
            this.lv_Project.EndRefresh();
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            // Going back logs out through UtilsForViewModelsBase, clears the empty-data view flag
            // and then pops this page.
            UtilsForViewModelsBase.Logout();
            this.viewModel.IsShowNullView = false;
            this.Pop(true);
        }

        private void Checked(object sender, EventArgs e)
        {
            // Both tap handlers expect the sender to be a Grid whose first child is an Image; that
            // Image's ClassId identifies the row. If the first child is not an Image, nothing
            // happens. Checked passes "ChildrenClick" and GroupChecked passes "GroupClick", so one
            // ChildrenHeader_Toggled call serves both row kinds.
            Image ctrlImg = (sender as Grid).Children[0] as Image;

            if (ctrlImg != null)
            {
                this.viewModel.ChildrenHeader_Toggled(ctrlImg.ClassId, "ChildrenClick");
            }
        }

        private void GroupChecked(object sender, EventArgs e)
        {
            Image ctrlImg = (sender as Grid).Children[0] as Image;

            if (ctrlImg != null)
            {
                this.viewModel.ChildrenHeader_Toggled(ctrlImg.ClassId, "GroupClick");
            }
        }

        /// <summary>
        /// 按钮展示区域
        /// </summary>
        private void ShowBtn()
        {
            // SG0 projects show the tab button row. Its 50-unit height is also the difference
            // between the two listViewHeight values, 223 and 173, which OnAppearing subtracts from
            // the screen height.
            if (viewModel.projectType == ProjectTypeEnum.SG0)
            {
                this.TabButtonView.InitSGBtn();
                this.TabButtonView.IsVisible = true;
                this.viewModel.SecondRowHeight = 50;
                listViewHeight = 223;
            }
            else
            {
                this.TabButtonView.IsVisible = false;
                this.viewModel.SecondRowHeight = 0;
                listViewHeight = 173;
            }
        }

        private void FilterHandle(object sender, EventArgs e)
        {
            // Opens the panel and resets the pickers to the committed company values.
            // UpdateChoiceView then rebuilds the year and batch choices from lstYear and lstBatch,
            // so panel edits that were never confirmed are discarded. The pickers stay null when
            // their metadata is empty, hence the checks.
            this.viewModel.pageModel.IsShowRightPanel = true;
            if (countyCompanyDefinedPicker != null)
                this.countyCompanyDefinedPicker.SelectedItem = viewModel.pageModel.CountyCompany;
            if (cityCompanyDefinedPicker != null)
                this.cityCompanyDefinedPicker.SelectedItem = viewModel.pageModel.CityCompany;

            this.UpdateChoiceView();
        }

        /// <summary>
        /// 初始化侧滑菜单的视图
        /// </summary>

        public void InitFilterView()
        {
            // Only the year layout gets TapCommand, so toggling a year runs TapEvent, which adds
            // or removes that year's batches in batchLayout. Each layout's SelectedItems is
            // assigned after its ItemsSource, so it receives the Years or Batchs list that
            // InitYearDatas or InitBatchDatas has just rebuilt from the committed selections.
            this.yearLayout = new ChoiceLayout
            {
                ColumnIndex = 3,
                Margin = new Thickness(10, 10, 5, 10),
                ItemsSource = InitYearDatas(),
                SelectedItems = viewModel.pageModel.Years,
                TapCommand = this.TapCommand
            };

            this.batchLayout = new ChoiceLayout
            {
                ColumnIndex = 1,
                Margin = new Thickness(10, 10, 10, 10),
                ItemsSource = InitBatchDatas(),
                SelectedItems = viewModel.pageModel.Batchs
            };

            //侧滑菜单样式
            SlideMenuLayout slideMenu = new SlideMenuLayout { BackgroundColor = Color.White };

            // Panel order from top: city picker, county picker, year heading and choices, batch
            // heading and choices, then the confirm and reset buttons. The city row is built
            // before the county row.
            SlideMenuLayout rightSlideMenu = slideMenu;
            rightSlideMenu.AddToContext(new StackLayout()
            {
                Spacing = 0,
                Children =
                {
                    InitCityCompany(),
                    InitCountyCompany(),
                    new StackLayout()
                    {
                        Margin=new Thickness(0,20,0,0),
                        Children ={GetSlideMenuAlertLabel("年份")}
                    },
                    yearLayout,
                    new StackLayout()
                    {
                        Margin=new Thickness(0,20,0,0),
                        Children ={GetSlideMenuAlertLabel("批次")}
                    },
                    batchLayout,
                    new StackLayout()
                    {
                        Margin=new Thickness(30,28,20,40),
                         Orientation= StackOrientation.Horizontal,
                        Spacing = 10,
                        Children ={
                        new Button()
                        {
                            HeightRequest = 30,
                            WidthRequest = 70,
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center,
                            Command =new Command(CompleteHandle),
                            Text="确定",
                            BackgroundColor =Color.FromHex("#81e389") ,
                            TextColor=Color.FromHex("#FFFFFF"),
                            BorderRadius=6,
                            BorderWidth=0,
                            FontSize=12
                         },
                         new Button
                         {
                            HeightRequest = 30,
                            WidthRequest = 70,
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center,
                            Command =new Command(ResetHandle),
                            Text="重置",
                            BackgroundColor =Color.FromHex("#81e389"),
                            TextColor=Color.FromHex("#FFFFFF"),
                             BorderRadius=6,
                            FontSize=12
                         }}
                    }
                }
            }, true);

            // A new panel replaces the old one on every appearance.
            this.slideMenuLayout.RightPanel = slideMenu;
        }

        /// <summary>
        /// 初始化县级公司下拉
        /// </summary>
        /// <returns></returns>
        private StackLayout InitCountyCompany()
        {
            // When the metadata has no county companies, the row is an empty layout and
            // countyCompanyDefinedPicker is not assigned here. This is why other handlers
            // null-check it.
            var source = MetaDataUtils.GetSurveyMetaDataByType("companyMeta", "CountyCompany");
            if (source.Count == 0)
            {
                return new StackLayout();
            }
            countyCompanyDefinedPicker = new UserDefinedPicker()
            {
                ItemsSource = source
            };
            // The initial selection comes from the committed pageModel.CountyCompany.
            countyCompanyDefinedPicker.SelectedItem = viewModel.pageModel.CountyCompany;
            countyCompanyDefinedPicker.WidthRequest = 150;
            return new StackLayout
            {
                Margin = new Thickness(0, 20, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label
                    {
                        BackgroundColor=Color.FromHex("#FFFFFF"),
                        Text="县级公司:",
                        TextColor=Color.FromHex("#8C888C"),
                        HorizontalTextAlignment= TextAlignment.Start,
                        FontSize=16,
                        HeightRequest=25,
                        WidthRequest=80,
                        Margin=new Thickness(10,0,2,0)
                    },
                    countyCompanyDefinedPicker
                }
            };
        }

        /// <summary>
        /// 初始化地市级公司下拉
        /// </summary>
        /// <returns></returns>
        private StackLayout InitCityCompany()
        {
            // Same empty-metadata rule as the county row: an empty layout is returned and
            // cityCompanyDefinedPicker is not assigned here.
            var source = MetaDataUtils.GetSurveyMetaDataByType("companyMeta", "CityCompany");
            if (source.Count == 0)
            {
                return new StackLayout();
            }
            cityCompanyDefinedPicker = new UserDefinedPicker()
            {
                ItemsSource = source,
            };
            cityCompanyDefinedPicker.SelectedItem = viewModel.pageModel.CityCompany;
            //设置下拉框选项值
            cityCompanyDefinedPicker.WidthRequest = 150;
            // Removing before adding keeps at most one subscription on this picker. The handler is
            // attached after SelectedItem is set, so the initial selection does not re-filter the
            // county options.
            this.cityCompanyDefinedPicker.SelectedIndexChanged -= CityCompanySelectedIndexChanged;
            this.cityCompanyDefinedPicker.SelectedIndexChanged += CityCompanySelectedIndexChanged;
            return new StackLayout()
            {
                Margin = new Thickness(0, 20, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label
                    {
                        BackgroundColor=Color.FromHex("#FFFFFF"),
                        Text="市级公司:",
                        TextColor=Color.FromHex("#8C888C"),
                        HorizontalTextAlignment= TextAlignment.Start,
                        FontSize=16,
                        HeightRequest=25,
                        WidthRequest=80,
                        Margin=new Thickness(10,0,2,0)
                    },
                    cityCompanyDefinedPicker
                }
            };
        }

        /// <summary>
        /// 地市级公司选择，动态修改县级公司选项
        /// </summary>
        /// <param name="sender"></param>
        private void CityCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens without a county picker. The full county list is re-read from
            // metadata on every change, so picking another city filters the whole list rather than
            // an already narrowed one.
            if (this.countyCompanyDefinedPicker == null) return;
            this.countyCompanyDefinedPicker.ItemsSource = MetaDataUtils.GetSurveyMetaDataByType("companyMeta", "CountyCompany").FindAll(X =>
                X.ParentValue == cityCompanyDefinedPicker.SelectedItem);
        }

        /// <summary>
        /// 获取筛选侧滑菜单的Label
        /// </summary>
        /// <returns></returns>
        private StackLayout GetSlideMenuAlertLabel(string labelText)
        {
            // Builds a grey section heading for the panel, used for the year and batch sections.
            return new StackLayout()
            {
                BackgroundColor = Color.FromHex("#FFFFFF"),
                Children =
                {
                    new Label
                    {
                        BackgroundColor=Color.FromHex("#FFFFFF"),
                        Text=labelText,
                        TextColor=Color.FromHex("#8C888C"),
                        HorizontalTextAlignment= TextAlignment.Start,
                        FontSize=16,
                        HeightRequest=25,
                        Margin=new Thickness(20,0,10,0)
                    }
                }
            };
        }

        /// <summary>
        /// 选择静态数据命令
        /// </summary>
        public SafeCommand TapCommand
        {
            get
            {
                // A new SafeCommand wrapping TapEvent is created on every read; InitFilterView
                // reads it once per panel build.
                return new SafeCommand(new Action<object>(TapEvent), true);
            }
        }

        /// <summary>
        /// 在选取年份的时候，批次数据也要跟着相加才可(因为只有批次数据对应后台的查询)
        /// </summary>
        /// <param name="param"></param>
        private void TapEvent(object param)
        {
            // data describes the tapped year. result holds the "PC" batch entries whose
            // ParentValue is that year's Id.
            var data = (ChoiceTapEventModel)param;
            ObservableCollection<ChoiceDetail> source = new ObservableCollection<ChoiceDetail>();
            var result = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(X =>
                    X.ParentValue == data.Id);
            // On selecting a year, the current batch items are copied with their checked state
            // taken from Batchs, and the year's batches are appended unchecked. For example, with
            // B1 and B2 shown and B2 checked, ticking a year whose only batch is B3 gives B1, B2
            // (checked) and B3 (unchecked).
            if (data.IsSelection)
            {
                //重新绑定子集
                for (int i = 0; i < batchLayout.ItemsSource.Count; i++)
                {
                    var classId = batchLayout.ItemsSource[i].Id;
                    ChoiceDetail detail = new ChoiceDetail();
                    detail.Name = batchLayout.ItemsSource[i].Name;
                    detail.Id = classId;
                    detail.IsChecked = viewModel.pageModel.Batchs.Contains(classId);
                    source.Add(detail);
                }

                for (int i = 0; i < result.Count; i++)
                {
                    ChoiceDetail detail = new ChoiceDetail();
                    detail.Name = result[i].Value;
                    detail.Id = result[i].Key;
                    source.Add(detail);
                }
            }
            else
            {
                // On deselecting a year, items belonging to it are dropped and removed from
                // Batchs, while the others keep their checked state. For example, with B1 of year
                // X and B2 of year Y shown and B2 checked, unticking Y leaves only B1 and removes
                // B2 from Batchs.
                for (int i = 0; i < batchLayout.ItemsSource.Count; i++)
                {
                    var classId = batchLayout.ItemsSource[i].Id;
                    if (result.Select(X => X.Key).ToList().Contains(batchLayout.ItemsSource[i].Id))
                    {
                        viewModel.pageModel.Batchs.Remove(classId);
                    }
                    else
                    {
                        ChoiceDetail detail = new ChoiceDetail();
                        detail.Name = batchLayout.ItemsSource[i].Name;
                        detail.Id = classId;
                        detail.IsChecked = viewModel.pageModel.Batchs.Contains(classId);
                        source.Add(detail);
                    }
                }
            }

            // The batch list is replaced by a new collection rather than changed in place.
            batchLayout.ItemsSource = source;
        }

        /// <summary>
        /// 初始化年份选项
        /// </summary>
        /// <returns></returns>
        private ObservableCollection<ChoiceDetail> InitYearDatas()
        {
            // Years is emptied and refilled with only those committed years in lstYear that still
            // exist in the "NF" metadata. For example, lstYear {A, Z} with metadata years A, B and
            // C gives three choices, only A checked, and Years = {A}.
            var cityMeta = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            ObservableCollection<ChoiceDetail> source = new ObservableCollection<ChoiceDetail>();
            viewModel.pageModel.Years.Clear();
            foreach (PullDownListEntity data in cityMeta)
            {
                ChoiceDetail detail = new ChoiceDetail();
                detail.Name = data.Value;
                detail.Id = data.Key;
                detail.IsChecked = viewModel.pageModel.lstYear.Contains(data.Key);
                if (detail.IsChecked)
                    viewModel.pageModel.Years.Add(data.Key);
                source.Add(detail);
            }
            return source;
        }

        /// <summary>
        /// 初始化批次选项
        /// </summary>
        /// <returns></returns>
        private ObservableCollection<ChoiceDetail> InitBatchDatas()
        {
            // Batch choices come only from the committed years in lstYear, in lstYear order, not
            // from the working Years list. With lstYear empty, both the batch list and Batchs end
            // up empty. Batchs is refilled with the listed batches that are in lstBatch.
            var meta = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC");
            var data = new List<PullDownListEntity>();
            foreach (var year in viewModel.pageModel.lstYear)
            {
                data.AddRange(meta.FindAll(x =>
                {
                    return x.ParentValue == year;
                }));
            }

            ObservableCollection<ChoiceDetail> source = new ObservableCollection<ChoiceDetail>();
            viewModel.pageModel.Batchs.Clear();
            foreach (var batch in data)
            {
                ChoiceDetail detail = new ChoiceDetail();
                detail.Name = batch.Value;
                detail.Id = batch.Key;
                detail.IsChecked = viewModel.pageModel.lstBatch.Contains(batch.Key);
                if (detail.IsChecked)
                    viewModel.pageModel.Batchs.Add(batch.Key);
                source.Add(detail);
            }
            return source;

        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>

        private void CompleteHandle(object sender)
        {
            // The working lists are copied into new lists so that the committed lists are separate
            // objects. Otherwise InitYearDatas and InitBatchDatas, which clear Years and Batchs
            // before reading lstYear and lstBatch, would also wipe the committed values.
            List<string> yearsSource = new List<string>();
            List<string> batchSource = new List<string>();
            foreach (var year in viewModel.pageModel.Years)
            {
                yearsSource.Add(year);
            }
            foreach (var batch in viewModel.pageModel.Batchs)
            {
                batchSource.Add(batch);
            }

            viewModel.pageModel.lstYear = yearsSource;
            viewModel.pageModel.lstBatch = batchSource;

            viewModel.pageModel.CityCompany = null;
            // A missing picker yields a null company filter.
            viewModel.pageModel.CountyCompany = countyCompanyDefinedPicker?.SelectedItem;
            viewModel.pageModel.CityCompany = cityCompanyDefinedPicker?.SelectedItem;
            // Runs the same search-mode reload as OnFilterChanged, then closes the panel.
            lv_Project.BeginRefresh();
            viewModel.IsSearch = true;
            viewModel.InitViewModel();
            lv_Project.EndRefresh();
            viewModel.pageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        private void ResetHandle(object sender)
        {
            // Clears the committed lists and both pickers, then rebuilds the choices: every year
            // is unchecked and no batches are listed because lstYear is empty. No reload happens
            // here and the panel stays open.
            viewModel.pageModel.lstYear.Clear();
            viewModel.pageModel.lstBatch.Clear();
            if (countyCompanyDefinedPicker != null)
            {
                countyCompanyDefinedPicker.SelectedItem = null;
                // Both SelectedItem and SelectedIndex are cleared so the picker shows no choice.
                countyCompanyDefinedPicker.SelectedIndex = -1;
            }
            if (cityCompanyDefinedPicker != null)
            {
                cityCompanyDefinedPicker.SelectedItem = null;
                cityCompanyDefinedPicker.SelectedIndex = -1;
            }

            viewModel.pageModel.CityCompany = null;
            viewModel.pageModel.CountyCompany = null;
            this.UpdateChoiceView();
        }

        /// <summary>
        /// 更新年份/批次选择
        /// </summary>
        private void UpdateChoiceView()
        {
            // Rebuilds both choice lists from the committed lstYear and lstBatch, which also
            // resets the working Years and Batchs to match.
            this.yearLayout.ItemsSource = InitYearDatas();
            this.batchLayout.ItemsSource = InitBatchDatas();
        }
    }
}
