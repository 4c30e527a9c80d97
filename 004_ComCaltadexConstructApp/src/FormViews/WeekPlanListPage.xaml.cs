/*
 * Lists week plans with pull-to-refresh, paging and a slide-out filter panel for city company,
 * county company and a date range. Each appearance creates a new WeekPlanListViewModel from
 * startTime and endTime and binds it. It then builds the date labels, their tap handlers and the
 * filter panel in that order, because the later steps use the labels. Filter values live in
 * viewModel.pageModel, and the confirm and reset buttons reset pageIndex to 1 and reload through
 * getWeekPlanListData. Leaving the page sets isDisappearing and drops the date labels so that the
 * next appearance rebuilds them.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WeekPlanListPage : BaseContentPage
    {

        /// <summary>
        /// Replaced on every appearance; the handlers read this field, so they act on the view
        /// model built by the latest LoadData.
        /// </summary>
        public WeekPlanListViewModel viewModel;

        /// <summary>
        /// Set while the page is leaving, so a late filter-change callback does not touch the list.
        /// </summary>
        bool isDisappearing;
        UserDefinedPicker cityCompanyDefinedPicker;
        UserDefinedPicker countyCompanyDefinedPicker;

        /// <summary>
        /// Each read builds a new SafeCommand that wraps PullReFreshHandle.
        /// </summary>
        public SafeCommand PullRefreshCommand
        {
            get
            {
                return new SafeCommand(PullReFreshHandle);
            }
        }

        /// <summary>
        /// Both start empty and are read only when LoadData passes them to the view model
        /// constructor.
        /// </summary>
        public string startTime = string.Empty;
        public string endTime = string.Empty;


        public WeekPlanListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
            this.Disappearing += CleanUp;
        }

        /// <summary>
        /// Runs on Disappearing. It removes the date labels' tap recognizers and nulls both labels,
        /// so InitLabel creates new labels on the next appearance and StartDateTapped and
        /// EndDateTapped attach fresh recognizers to them.
        /// </summary>
        void CleanUp(object sender, EventArgs e)
        {
            isDisappearing = true;
            // 清理事件
            startDateLabel.GestureRecognizers.Clear();
            startDateLabel = null;
            endDateLabel.GestureRecognizers.Clear();
            endDateLabel = null;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            // The view model must exist first, because every following step reads
            // viewModel.pageModel.
            viewModel = new WeekPlanListViewModel(startTime, endTime, this);
            this.Content.BindingContext = viewModel;
            // The view model calls back into OnFilterChanged when its filter text changes.
            viewModel.FilterTextChanged = new BaseProjectViewModel.FilterChanged(OnFilterChanged);
            this.dataList.ItemsSource = viewModel.pageModel.details;
            this.dataList.ItemTapped -= this.DataItemTapped;
            this.dataList.ItemTapped += this.DataItemTapped;
            // A pull gesture runs PullReFreshHandle, which restarts paging at page 1.
            this.dataList.RefreshCommand = PullRefreshCommand;
            this.dataList.ItemSelected += (object listSender, SelectedItemChangedEventArgs listE) =>
            {
            };
            // InitLabel must run before StartDateTapped, EndDateTapped and InitFilterView, which
            // attach recognizers to the labels and place them in the panel.
            InitLabel();
            StartDateTapped();
            EndDateTapped();
            InitFilterView();
        }

        /// <summary>
        /// Creates each date label only when it is null, that is on first load or after CleanUp. A
        /// new label shows the page model's time, or the placeholder text when that time is null or
        /// empty; existing labels keep their text.
        /// </summary>
        void InitLabel()
        {
            if (startDateLabel == null)
                startDateLabel = new Label { Text = string.IsNullOrEmpty(viewModel.pageModel.StartTime) ? "请选择" : viewModel.pageModel.StartTime, WidthRequest = 150 };
            if (endDateLabel == null)
                endDateLabel = new Label { Text = string.IsNullOrEmpty(viewModel.pageModel.EndTime) ? "请选择" : viewModel.pageModel.EndTime, WidthRequest = 150 };
        }

        /// <summary>
        /// Wraps the view model's refilter in BeginRefresh and EndRefresh so the list shows its
        /// refreshing state around the call.
        /// </summary>
        void OnFilterChanged()
        {
            if (isDisappearing) return;
            this.dataList.BeginRefresh();
            viewModel.OnFilterChanged();
            this.dataList.EndRefresh();
        }

        void PullReFreshHandle(object sender)
        {
            // Restarts at page 1, reloads with an empty argument, then stops the spinner that the
            // pull started.
            viewModel.pageIndex = 1;
            viewModel.getWeekPlanListData("");
            this.dataList.IsRefreshing = false;
        }

        /// <summary>
        /// Rebuilds the whole right-hand panel: city and county rows, the two date rows and a row
        /// with confirm and reset buttons. It reuses the current startDateLabel and endDateLabel
        /// objects rather than making new ones, so their text and tap handlers carry over into each
        /// rebuilt panel.
        /// </summary>
        public void InitFilterView()
        {
            var rightPanel = new SlideMenuLayout
            {
                BackgroundColor = Color.White
            };


            StackLayout filterStack = new StackLayout() { Spacing = 0 };
            filterStack.Children.Add(InitCityCompany());
            filterStack.Children.Add(InitCountyCompany());
            filterStack.Children.Add(InitDateLabel("起始日期:", 1, startDateLabel));
            filterStack.Children.Add(InitDateLabel("结束日期:", 2, endDateLabel));


            // The confirm button runs CompleteHandle; the reset button added below runs
            // ResetHandle.
            StackLayout commitAndReset = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Margin = new Thickness(30, 28, 20, 40),
                Children =
                {
                    new Button
                    {
                        HeightRequest = 30,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Command = new Command(CompleteHandle),
                        Text = "确定",
                        BackgroundColor = Color.FromHex("#81e389"),
                        TextColor = Color.FromHex("#FFFFFF"),
                        BorderRadius = 6,
                        BorderWidth =0,
                        FontSize = 12
                    }
                },
            };
            commitAndReset.Children.Add(new Button
            {
                HeightRequest = 30,
                WidthRequest = 70,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Command = new Command(ResetHandle),
                Text = "重置",
                BackgroundColor = Color.FromHex("#81e389"),
                TextColor = Color.FromHex("#FFFFFF"),
                BorderRadius = 6,
                FontSize = 12
            });
            filterStack.Children.Add(commitAndReset);

            rightPanel.AddToContext(filterStack);

            this.slideMenuLayout.RightPanel = rightPanel;
        }


        StackLayout InitCityCompany()
        {
            // A new city picker is made on each panel build, preset to pageModel.CityCompany;
            // changing its selection narrows the county picker's items.
            cityCompanyDefinedPicker = new UserDefinedPicker
            {
                ItemsSource = this.viewModel.pageModel.CityCompanyPicker,
                SelectedItem = this.viewModel.pageModel.CityCompany,
                WidthRequest = 150
            };
            this.cityCompanyDefinedPicker.SelectedIndexChanged -= CityCompanySelectedIndexChanged;
            this.cityCompanyDefinedPicker.SelectedIndexChanged += CityCompanySelectedIndexChanged;

            return new StackLayout
            {
                Margin = new Thickness(0, 20, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children =
                                {
                                    new Label
                                    {
                                        BackgroundColor = Color.FromHex("#FFFFFF"),
                                        Text = "市公司:",
                                        TextColor = Color.FromHex("#8C888C"),
                                        HorizontalTextAlignment = TextAlignment.Start,
                                        FontSize = 16,
                                        HeightRequest = 25,
                                        WidthRequest = 80,
                                        Margin = new Thickness(10, 0, 2, 0)
                                    },
                                    this.cityCompanyDefinedPicker
                                }
            };
        }

        StackLayout InitCountyCompany()
        {
            // The county picker starts with the full CountyCompanyPicker list and is narrowed only
            // when the city selection changes.
            countyCompanyDefinedPicker = new UserDefinedPicker
            {
                ItemsSource = this.viewModel.pageModel.CountyCompanyPicker,
                SelectedItem = this.viewModel.pageModel.CountyCompany,
                WidthRequest = 150
            };
            return new StackLayout
            {
                Margin = new Thickness(0, 20, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children =
                                {
                                    new Label {
                                        BackgroundColor = Color.FromHex("#FFFFFF"),
                                        Text = "县公司:",
                                        TextColor = Color.FromHex("#8C888C"),
                                        HorizontalTextAlignment = TextAlignment.Start,
                                        FontSize = 16,
                                        HeightRequest = 25,
                                        WidthRequest = 80,
                                        Margin = new Thickness(10, 0, 2, 0)
                                   },
                                    this.countyCompanyDefinedPicker
                                }
            };
        }
        public Label startDateLabel { get; set; }
        public Label endDateLabel { get; set; }
        /// <summary>
        /// Builds a row with a caption, the given date label and an image that clears the date.
        /// Flag 1 targets the start date and flag 2 the end date; any other flag gives the image no
        /// effect.
        /// </summary>
        StackLayout InitDateLabel(string name, int flag, Label label)
        {
            Image resetTextBtn = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = ImageSource.FromResource("JaltaTor.Common.Images.date.png",
                                typeof(ResourceUtils).GetTypeInfo().Assembly),
                HeightRequest = 15,
                WidthRequest = 15,
                Margin = new Thickness(10, 5, 10, 5)
            };
            TapGestureRecognizer taped = new TapGestureRecognizer();
            taped.Tapped += (s, e) =>
            {

                // In both cases the page model's time ends as an empty string while the label
                // shows the placeholder text.
                switch (flag)
                {
                    case 1:
                        {
                            viewModel.pageModel.StartTime = "请选择";
                            startDateLabel.Text = "请选择";
                            viewModel.pageModel.StartTime = "";
                        }
                        break;
                    case 2:
                        {
                            viewModel.pageModel.EndTime = "请选择";
                            endDateLabel.Text = "请选择";
                            viewModel.pageModel.EndTime = "";
                        }
                        break;

                }
            };
            resetTextBtn.GestureRecognizers.Add(taped);
            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 10, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                Children =
                {
                    new Label {
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        Text = name,
                        TextColor = Color.FromHex("#8C888C"),
                        HorizontalTextAlignment = TextAlignment.Start,
                        FontSize = 16,
                        HeightRequest = 25,
                        WidthRequest = 100,
                        Margin = new Thickness(10, 0, 2, 0)
                    },
                    label,
                    resetTextBtn
                }
            };
        }

        /// <summary>
        /// Tapping the start label opens CustomDateView over slideMenuLayout with the current
        /// StartTime; the chosen date comes back through UpdateStartDate.
        /// </summary>
        void StartDateTapped()
        {
            TapGestureRecognizer DateTaped = new TapGestureRecognizer();
            DateTaped.Tapped += (sender, e) =>
            {
                CustomDateView.GetInstance().InitCustomDateView(slideMenuLayout,
                    this.viewModel.pageModel.StartTime,
                    UpdateStartDate);
            };
            startDateLabel.GestureRecognizers.Add(DateTaped);
        }

        /// <summary>
        /// Stores the picked date in the page model and shows it on the label; nothing inside is
        /// awaited, so the method completes synchronously.
        /// </summary>
        public async System.Threading.Tasks.Task UpdateStartDate(string date)
        {
            this.viewModel.pageModel.StartTime = date;
            startDateLabel.Text = viewModel.pageModel.StartTime;
        }

        /// <summary>
        /// Mirrors StartDateTapped for the end label, using EndTime and UpdateEndDate.
        /// </summary>
        void EndDateTapped()
        {
            TapGestureRecognizer DateTaped = new TapGestureRecognizer();
            DateTaped.Tapped += (sender, e) =>
            {
                CustomDateView.GetInstance().InitCustomDateView(slideMenuLayout,
                    this.viewModel.pageModel.EndTime,
                    UpdateEndDate);
            };
            endDateLabel.GestureRecognizers.Add(DateTaped);
        }

        public async System.Threading.Tasks.Task UpdateEndDate(string date)
        {
            this.viewModel.pageModel.EndTime = date;
            endDateLabel.Text = viewModel.pageModel.EndTime;
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Gets the detail page from BeanFactory, hands it the tapped plan, then pushes it.
            var weekPlanDetail = (WeekPlanDetail)e.Item;
            var page = BeanFactory.Instance().GetBean<WeekPlanDetailPage>(typeof(WeekPlanDetailPage));
            page.weekPlanDetail = weekPlanDetail;
            this.Push(page);
        }

        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var item = e.Item as WeekPlanDetail;
            if (item == null)
            {
                return;
            }
            // Asks for the next page only when the appearing row is the last one and the list
            // length is a multiple of 10. Example: with 20 rows the last index is 19 and (19 + 1)
            // % 10 == 0, so more rows are loaded; with 23 rows (22 + 1) % 10 == 3, so nothing is
            // requested.
            if (viewModel.pageModel.details.Last() == item && (viewModel.pageModel.details.IndexOf(item) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }

        void CityCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps only counties whose ParentCode equals the selected city value; for example,
            // choosing city "A" leaves just the counties with ParentCode "A".
            this.countyCompanyDefinedPicker.ItemsSource = viewModel.pageModel.CountyCompanyPicker.FindAll(X => X.ParentCode == cityCompanyDefinedPicker.SelectedItem);
        }

        /// <summary>
        /// Rebuilds the panel before showing it, so the pickers are recreated from the page model's
        /// current city and county.
        /// </summary>
        public void FilterClicked(object sender, EventArgs s)
        {
            InitFilterView();
            this.viewModel.pageModel.IsShowRightPanel = true;
        }

        void ShowProjMenuClicked(object sender, EventArgs e)
        {
            this.viewModel.IsShowProjMenuView = false;
        }

        void CompleteHandle(object sender)
        {
            // DeptId takes the county selection when one is set, and the city selection otherwise.
            // For example, city X with no county gives X, while city X with county Y gives Y.
            this.viewModel.pageModel.DeptId = cityCompanyDefinedPicker?.SelectedItem;
            if (!string.IsNullOrEmpty(countyCompanyDefinedPicker?.SelectedItem))
            {
                this.viewModel.pageModel.DeptId = countyCompanyDefinedPicker?.SelectedItem;
            }
            this.viewModel.pageModel.CityCompany = cityCompanyDefinedPicker?.SelectedItem;
            this.viewModel.pageModel.CountyCompany = countyCompanyDefinedPicker?.SelectedItem;
            // Searches again from page 1 with the new filter inside a refresh bracket, then closes
            // the panel.
            this.dataList.BeginRefresh();
            viewModel.IsSearch = true;
            viewModel.pageIndex = 1;
            viewModel.getWeekPlanListData("");
            this.dataList.EndRefresh();
            this.viewModel.pageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// Clears both pickers and the page model's city, county and DeptId, and sets both times
        /// and labels to the placeholder text. It then reloads from page 1 and closes the panel.
        /// Unlike the clear-date image, this leaves the times holding the placeholder string rather
        /// than an empty one.
        /// </summary>
        void ResetHandle(object sender)
        {
            if (this.countyCompanyDefinedPicker != null)
            {
                this.countyCompanyDefinedPicker.SelectedItem = null;
                this.countyCompanyDefinedPicker.SelectedIndex = -1;
            }
            if (this.cityCompanyDefinedPicker != null)
            {
                this.cityCompanyDefinedPicker.SelectedItem = null;
                this.cityCompanyDefinedPicker.SelectedIndex = -1;
            }
            this.viewModel.pageModel.CityCompany = null;
            this.viewModel.pageModel.CountyCompany = null;
            this.viewModel.pageModel.StartTime = "请选择";
            this.viewModel.pageModel.EndTime = "请选择";
            startDateLabel.Text = "请选择";
            endDateLabel.Text = "请选择";
            viewModel.IsSearch = true;
            this.viewModel.pageModel.DeptId = string.Empty;
            viewModel.pageIndex = 1;
            this.dataList.BeginRefresh();
            viewModel.getWeekPlanListData("");
            this.dataList.EndRefresh();
            this.viewModel.pageModel.IsShowRightPanel = false;
        }
    }
}
