/*
 * Lists daily control records and adds a slide-in right panel that filters them by city company,
 * county company, start date and end date. On each appearance the page builds a fresh view model
 * from its public fields, which the caller sets beforehand, then rebuilds the date labels and the
 * filter panel. On disappearing it detaches the date labels, so the next appearance creates them
 * again from the stored times. Pull-to-refresh, the confirm and reset buttons and filter-text
 * changes reload from the first page through the view model. Scrolling to the end of a full page
 * of 10 asks for more, and tapping a row opens a ConstructionProcessPage for that record.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class DailyControlListPage : BaseContentPage
    {
        public DailyControlListViewModel viewModel;
        /// <summary>
        /// CleanUp sets this and LoadData clears it. OnFilterChanged checks it so that a filter
        /// callback arriving after the page has gone does not touch the list.
        /// </summary>
        private Boolean isDisappearing = false;

        public String startTime = string.Empty;
        public String endTime = string.Empty;
        public String weekId = String.Empty;
        public Boolean associatedWorkOrder = false; //是否来自关联工单的选择
        /// <summary>
        /// InitCityCompany and InitCountyCompany create these again each time the filter panel is
        /// built. CompleteHandle and ResetHandle read them with null checks.
        /// </summary>
        UserDefinedPicker cityCompanyDefinedPicker;
        UserDefinedPicker countyCompanyDefinedPicker;

        public DailyControlListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
            this.Disappearing += CleanUp;
           
        }

        /// <summary>
        /// Clearing the recognizers first detaches the tap handlers added by StartDateTapped and
        /// EndDateTapped. Setting both labels to null makes InitLabel build new ones on the next
        /// appearance, with their text taken from the stored StartTime and EndTime.
        /// </summary>
        private void CleanUp(object sender, EventArgs e)
        {
            isDisappearing = true;
            startDateLabel.GestureRecognizers.Clear();
            startDateLabel = null;
            endDateLabel.GestureRecognizers.Clear();
            endDateLabel = null;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            // The callback is assigned to this new instance right after it is created, so filter
            // changes from earlier view models no longer reach the page.
            viewModel = new DailyControlListViewModel(startTime, endTime, weekId, associatedWorkOrder,this);
            this.Content.BindingContext = viewModel;
            viewModel.FilterTextChanged = OnFilterChanged;

            dataList.ItemsSource = viewModel.pageModel.details;
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            // PullRefreshCommand is expression-bodied, so each read creates a new SafeCommand.
            dataList.RefreshCommand = PullRefreshCommand;
            dataList.ItemSelected += (listSender, listE) =>
            {
            };
            
            // InitLabel must run first. The two tap setups attach recognizers to the labels, and
            // InitFilterView places the labels in the panel, and after CleanUp both labels are
            // null until InitLabel recreates them.
            InitLabel();
            StartDateTapped();
            EndDateTapped();
            InitFilterView();
        }

        public SafeCommand PullRefreshCommand => new SafeCommand(PullReFreshHandle, true);

        private void PullReFreshHandle(Object sender)
        {
            // The view model goes back to page 1 before the list is reloaded with an empty
            // argument. IsRefreshing is cleared as soon as the call returns.
            viewModel.pageIndex = 1;
            viewModel.getDailyControlListData("");
            dataList.IsRefreshing = false;
        }

        private void OnFilterChanged()
        {
            if (isDisappearing)
                return;
            // The view model's filter update is wrapped in BeginRefresh and EndRefresh, so the
            // list shows its refresh state while the update runs.
            dataList.BeginRefresh();
            viewModel.OnFilterChanged();
            dataList.EndRefresh();
        }

        /// <summary>
        /// The whole panel is rebuilt from scratch here and on every FilterClicked. The pickers are
        /// therefore recreated, preselecting the pageModel's CityCompany and CountyCompany, and the
        /// current date labels are placed into the new layout.
        /// </summary>
        public void InitFilterView()
        {
            SlideMenuLayout layout = new SlideMenuLayout
            {
                BackgroundColor = Color.White,
            };
            SlideMenuLayout rightLayout = layout;
            // Rows go from top to bottom: the city picker, the county picker, the start and end
            // date rows, then the confirm and reset buttons. Flags 1 and 2 tell InitDateLabel
            // which date its clear icon resets.
            rightLayout.AddToContext(new StackLayout
            {
                Spacing = 0,
                Children =
                {         
                    InitCityCompany(),
                    InitCountyCompany(),
                    InitDateLabel("起始日期:",1,startDateLabel),
                    InitDateLabel("结束日期:",2,endDateLabel),
                    new StackLayout()
                        {
                            Orientation = StackOrientation.Horizontal,
                            Spacing = 10,
                            Margin = new Thickness(30, 28, 20, 40),
                            Children =
                            {
                                new Button{
                                    HeightRequest = 30,
                                    WidthRequest = 70,
                                    VerticalOptions = LayoutOptions.Center,
                                    HorizontalOptions = LayoutOptions.Center,
                                    Command = new Command(CompleteHandle),
                                    Text = "确定",
                                    BackgroundColor = Color.FromHex("#81e389"),
                                    TextColor =Color.FromHex("#FFFFFF"),
                                    BorderRadius = 6,
                                    BorderWidth = 0,
                                    FontSize = 12,
                                },
                                new Button{
                                    HeightRequest = 30,
                                    WidthRequest = 70,
                                    VerticalOptions = LayoutOptions.Center,
                                    HorizontalOptions = LayoutOptions.Center,
                                    Command = new Command(ResetHandle),
                                    Text = "重置",
                                    BackgroundColor = Color.FromHex("#81e389"),
                                    TextColor = Color.FromHex("#FFFFFF"),
                                    BorderRadius = 6,
                                    FontSize = 12,
                                }
                            }
                        }
                }
            }, true);

            // Assigning the panel replaces any panel built by an earlier call.
            this.slideMenuLayout.RightPanel = rightLayout;
        }

        private StackLayout InitCityCompany()
        {
            // The picker lists the CityCompanyPicker entries and starts on the city company stored
            // from the last confirm.
            this.cityCompanyDefinedPicker = new UserDefinedPicker
            {
                ItemsSource = viewModel.pageModel.CityCompanyPicker,
                SelectedItem = viewModel.pageModel.CityCompany,
                WidthRequest = 150,
            };
            // Removing the handler before adding it keeps exactly one selection handler on this
            // picker.
            this.cityCompanyDefinedPicker.SelectedIndexChanged -= CityCompanySelectedIndexChanged;
            this.cityCompanyDefinedPicker.SelectedIndexChanged += CityCompanySelectedIndexChanged;
            return new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 20, 0, 0),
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
                        Margin = new Thickness(10, 0, 2, 0),
                    },
                    cityCompanyDefinedPicker
                }
            };
        }

        private StackLayout InitCountyCompany()
        {
            // The county picker starts with the full county list. The list is only narrowed to one
            // city's counties once the city selection changes.
            this.countyCompanyDefinedPicker = new UserDefinedPicker
            {
                ItemsSource = viewModel.pageModel.CountyCompanyPicker,
                SelectedItem = viewModel.pageModel.CountyCompany,
                WidthRequest = 150,
            };
            return new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 20, 0, 0),
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label
                    {
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        Text = "县公司:",
                        TextColor = Color.FromHex("#8C888C"),
                        HorizontalTextAlignment = TextAlignment.Start,
                        FontSize = 16,
                        HeightRequest = 25,
                        WidthRequest = 80,
                        Margin = new Thickness(10, 0, 2, 0),
                    },
                    countyCompanyDefinedPicker
                }
            };
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            DailyControlDetail detail = (DailyControlDetail)e.Item;
            
            // The detail page comes from BeanFactory rather than being constructed here. It
            // receives the tapped record before it is pushed.
            ConstructionProcessPage page =   BeanFactory.Instance().GetBean<ConstructionProcessPage>(typeof(ConstructionProcessPage));
            page.dailyControlDetail = detail;
           
            base.Push(page, true);
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only clearing the search text is handled here: null or empty text sets FilterText to
            // empty. Any other text change is not applied in this handler.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            DailyControlDetail item = e.Item as DailyControlDetail;
            if (item == null)
                return;
            //最后一个且为10的容数时增加请求
            if (viewModel.pageModel.details.Last() == item && (viewModel.pageModel.details.IndexOf(item) + 1) % 10 == 0)
            {
                // This runs only when the appearing row is the last loaded one and the count is a
                // multiple of 10. For example, 20 rows triggers a request on row 20, while 23 rows
                // means the last page was short, so no request is made.
                viewModel.DownRefreshItems();
            }
        }

        private void CityCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            // Each city change replaces the county items with the entries whose ParentCode equals
            // the selected city. The county selection is not cleared here.
            countyCompanyDefinedPicker.ItemsSource = viewModel.pageModel.CountyCompanyPicker.FindAll(X =>
            {
                return X.ParentCode == cityCompanyDefinedPicker.SelectedItem;
            });
        }

        public void FilterClicked(object sender, EventArgs s)
        {
            // The panel is rebuilt before it is shown, so the pickers reflect the companies the
            // pageModel currently stores.
            InitFilterView();
            viewModel.pageModel.IsShowRightPanel = true;
        }

        private void ShowProjMenuClicked(object sender, EventArgs e)
        {
            viewModel.IsShowProjMenuView = false;
        }

        private void CompleteHandle(Object sender)
        {
            // A county choice takes precedence over the city choice. With city "A" and no county,
            // DeptId is "A"; with county "B", DeptId is "B".
            viewModel.pageModel.DeptId = cityCompanyDefinedPicker?.SelectedItem;
            if (!string.IsNullOrEmpty(countyCompanyDefinedPicker?.SelectedItem))
                viewModel.pageModel.DeptId = countyCompanyDefinedPicker?.SelectedItem;
            // The choices are stored so that the next rebuild of the panel preselects them.
            viewModel.pageModel.CityCompany = cityCompanyDefinedPicker?.SelectedItem;
            viewModel.pageModel.CountyCompany = countyCompanyDefinedPicker?.SelectedItem;
            dataList.BeginRefresh();
            // The search flag is set and the page index is reset before fetching, so the list
            // restarts at page 1 with the new DeptId.
            viewModel.IsSearch = true;
            viewModel.pageIndex = 1;
            viewModel.getDailyControlListData("");
            dataList.EndRefresh();
            viewModel.pageModel.IsShowRightPanel = false;
        }

        private void ResetHandle(object sender)
        {
            // Each picker is cleared through both SelectedItem and SelectedIndex (-1). The null
            // checks cover the case where the panel has not been built yet.
            if (countyCompanyDefinedPicker != null)
            {
                countyCompanyDefinedPicker.SelectedItem = null;
                countyCompanyDefinedPicker.SelectedIndex = -1;
            }
            if (cityCompanyDefinedPicker != null)
            {
                cityCompanyDefinedPicker.SelectedItem = null;
                cityCompanyDefinedPicker.SelectedIndex = -1;
            }
            viewModel.pageModel.CityCompany = null;
            viewModel.pageModel.CountyCompany = null;
            // The stored times are cleared and both labels go back to the placeholder text.
            viewModel.pageModel.StartTime = "";
            viewModel.pageModel.EndTime = "";
            startDateLabel.Text = "请选择";
            endDateLabel.Text = "请选择";
            // After clearing, the list reloads exactly as a confirm does, except that DeptId is
            // empty.
            viewModel.IsSearch = true;
            viewModel.pageModel.DeptId = string.Empty;
            viewModel.pageIndex = 1;
            dataList.BeginRefresh();
            viewModel.getDailyControlListData("");
            dataList.EndRefresh();
            viewModel.pageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// These labels are null between CleanUp and the next InitLabel.
        /// </summary>
        public Label startDateLabel { get; set; }
        public Label endDateLabel { get; set; }

        private void InitLabel()
        {
            // A label is created only when it is absent. It shows the stored time, or the
            // placeholder when that time is empty.
            if (startDateLabel == null)
                startDateLabel = new Label{ 
                    Text= string.IsNullOrEmpty(viewModel.pageModel.StartTime)?"请选择": viewModel.pageModel.StartTime,
                    WidthRequest = 150
                };
            if (endDateLabel == null)
                endDateLabel = new Label
                {
                    Text = string.IsNullOrEmpty(viewModel.pageModel.EndTime) ? "请选择" : viewModel.pageModel.EndTime,
                    WidthRequest = 150
                };
        }

        private void StartDateTapped()
        {
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                // The date view opens inside slideMenuLayout with the current StartTime, and
                // UpdateStartDate receives the chosen date.
                CustomDateView.GetInstance().InitCustomDateView(slideMenuLayout, this.viewModel.pageModel.StartTime, UpdateStartDate);
            };
            startDateLabel.GestureRecognizers.Add(tapGestureRecognizer);

        }
        /// <summary>
        /// The method contains no await, so it runs synchronously: it stores the date and then
        /// shows that stored value on the label.
        /// </summary>
        public async Task UpdateStartDate(String date)
        {
            viewModel.pageModel.StartTime = date;
            startDateLabel.Text = viewModel.pageModel.StartTime;
        }

        private void EndDateTapped()
        {
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                CustomDateView.GetInstance().InitCustomDateView(slideMenuLayout, this.viewModel.pageModel.EndTime, UpdateEndDate);
            };
            endDateLabel.GestureRecognizers.Add(tapGestureRecognizer);

        }

        /// <summary>
        /// This does the same as UpdateStartDate, but for the end date.
        /// </summary>
        public async Task UpdateEndDate(String date)
        {
            viewModel.pageModel.EndTime = date;
            endDateLabel.Text = viewModel.pageModel.EndTime;
        }

        /// <summary>
        /// The given label is placed beside the caption and a clear icon. The flag, not the label,
        /// decides which stored date the icon clears.
        /// </summary>
        private StackLayout InitDateLabel(string name,int flag, Label label)
        {               
            Image clearImage = new Image
            {
                HeightRequest = 15,
                WidthRequest = 15,
                Aspect = Aspect.AspectFill,
                Margin = new Thickness(10,5,10,5),
                Source = ImageSource.FromResource("JaltaTor.Common.Images.date.png", typeof(ResourceUtils).GetTypeInfo().Assembly)
            };
            TapGestureRecognizer dateClearTapGestureRecognizer = new TapGestureRecognizer();
            dateClearTapGestureRecognizer.Tapped += (s, e) =>
            {
                // In both cases the stored time ends up empty and the label shows the placeholder,
                // matching ResetHandle. A flag other than 1 or 2 changes nothing.
                switch(flag)
                {
                    case 1:
                        viewModel.pageModel.StartTime = "请选择";
                        startDateLabel.Text = "请选择";
                        viewModel.pageModel.StartTime = "";
                        break;
                    case 2:
                        viewModel.pageModel.EndTime = "请选择";
                        endDateLabel.Text = "请选择";
                        viewModel.pageModel.EndTime = "";
                        break;
                }
            };
            clearImage.GestureRecognizers.Add(dateClearTapGestureRecognizer);

            return new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 10, 0, 0),
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label
                    {
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        Text = name,
                        TextColor = Color.FromHex("#8C888C"),
                        HorizontalTextAlignment = TextAlignment.Start,
                        FontSize = 16,
                        HeightRequest = 25,
                        WidthRequest = 100,
                        Margin = new Thickness(10, 0, 2, 0),
                    },
                    label ,clearImage
                }
            };
        }
    }
}
