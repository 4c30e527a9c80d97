/*
 * Shows a management board list with a slide-out right panel for filtering by year, batch and
 * project type. The host sets the public properties first and then calls BindData, which builds
 * the view model, wires list taps and builds the filter panel; the filter handlers use viewModel
 * and the layout fields, so they need BindData to have run. Filter choices are staged in
 * pageModel.Years, Batchs and ProType, which the ChoiceLayout controls get as SelectedItems. They
 * are copied into the kanBanModel lists only when the filter is applied, and then GetBoardDatas
 * reloads the board. Batch options depend on years: a year's batches are the "PC" metadata entries
 * whose ParentValue equals that year's key.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManagementBoardPage : ContentView
    {
        //数据源
        public ManagementBoardViewModel viewModel;
        /// <summary>
        /// These three controls are null until InitFilterView creates them, and UpdateChoiceView
        /// and TapEvent then replace their ItemsSource in place.
        /// </summary>
        private ChoiceLayout yearLayout;
        private ChoiceLayout batchLayout;
        private ChoiceLayout proTypeLayout;
        public string companyName { set; get; }
        public bool isShowFinishBtn { set; get; }
        public string pageType { set; get; }
        public string sort { set; get; }
        /// <summary>
        /// Passed unchanged to the ManagementBoardViewModel constructor in BindData.
        /// </summary>
        public JObject responseData { set; get; }//ajxa返回数据

        /// <summary>
        /// Filter conditions handed to the view model constructor, so they must be set before
        /// BindData.
        /// </summary>
        public KanBanModel conditionDatas { set; get; }

        public ManagementBoardPage()
        {
            InitializeComponent();
         
        }


        /// <summary>
        /// Each call replaces viewModel with a new instance built from the current property values,
        /// so those properties must be assigned before calling it.
        /// </summary>
        public void BindData()
        {
            viewModel = new ManagementBoardViewModel(conditionDatas, companyName, isShowFinishBtn, pageType, responseData);
            Content.BindingContext = viewModel;
            //注意，Itemtapped的Commond是另外一个坑　在xaml里面不管怎么改都是不变的，所以选择在这里手动<cs后台>　＋＝
            this.CompanyList.ItemTapped -= CompanyListItemTapped;
            // The removal just above keeps repeated BindData calls from attaching CompanyListItemTapped
            // twice and opening a detail twice per tap.
            this.CompanyList.ItemTapped += CompanyListItemTapped;
            // Clearing the selection after every pick keeps rows from staying highlighted. Setting
            // it to null raises ItemSelected again with a null item, which only sets null again,
            // so there is no loop.
            CompanyList.ItemSelected += (sender, e) => {
                var item = sender as ListView;
                item.SelectedItem = null;
            };


            // Set directly rather than through a binding, so the list shows the collection of the
            // view model created just above.
            CompanyList.ItemsSource = viewModel.pageModel.managementBoardList;
            // Must follow the view model's creation, because the filter lists read pageModel and
            // kanBanModel.
            InitFilterView();
        }

        public void CompanyListItemTapped(object sender, ItemTappedEventArgs e)
        {
            // On the county board, row taps do nothing.
            if (pageType == "CountyBoardPage")
            {
                return;
            }
            // The cast assumes every list row is a ManagementBoardDetail; any other item type
            // would throw here.
            viewModel.ItemEvent((ManagementBoardDetail)e.Item);
         
        }


        /// <summary>
        /// Same copy-and-reload as CompleteHandle but leaves the panel open. Copying into fresh
        /// lists keeps later edits to the staged pageModel collections from changing the committed
        /// kanBanModel lists.
        /// </summary>
        private void UpdateHandle(object sender, EventArgs e)
        {

            List<string> year = new List<string>();
            List<string> batch = new List<string>();
            List<string> proTypes = new List<string>();

            foreach (var item in viewModel.pageModel.Years)
            {
                year.Add(item);
            }


            foreach (var item in viewModel.pageModel.Batchs)
            {
                batch.Add(item);
            }

            foreach (var item in viewModel.pageModel.ProType)
            {
                proTypes.Add(item);
            }

            viewModel.kanBanModel.lstYear = year;
            viewModel.kanBanModel.lstBatch = batch;
            viewModel.kanBanModel.fdProFessionalType =proTypes;
            viewModel.GetBoardDatas();
        }

        /// <summary>
        /// Unlike CompanyListItemTapped, this handler has no pageType check.
        /// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {           
            viewModel.ItemEvent((ManagementBoardDetail)e.Item);
        }

        /// <summary>
        /// Builds one choice per "NF" metadata entry, checked when its key is in the committed
        /// kanBanModel.lstYear. It also refills the staged pageModel.Years with exactly those
        /// checked keys, so a committed year missing from the metadata drops out of the staged
        /// selection.
        /// </summary>
        ObservableCollection<ChoiceDetail> InitYearDatas()
        {
            var datas = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            ObservableCollection<ChoiceDetail> choiceDetails = new ObservableCollection<ChoiceDetail>();
            // Cleared before the refill so repeated calls don't add the same year twice.
            viewModel.pageModel.Years.Clear();
            foreach (var item in datas)
            {
                ChoiceDetail detail = new ChoiceDetail();
                detail.Name = item.Value;
                detail.Id = item.Key;
                detail.IsChecked = viewModel.kanBanModel.lstYear.Contains(item.Key);
                if (detail.IsChecked) {
                    viewModel.pageModel.Years.Add(item.Key);
                }

                choiceDetails.Add(detail);
            }

            return choiceDetails;
        }
        /// <summary>
        /// Batch options follow the committed years in lstYear, not the staged Years. For example,
        /// if lstYear holds keys A then B, the list shows A's batches followed by B's, and a year
        /// listed twice would list its batches twice.
        /// </summary>
        ObservableCollection<ChoiceDetail> InitBatchDatas()
        {
            var batchs = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC");
            List<PullDownListEntity> datas = new List<PullDownListEntity>();
            foreach (var item in viewModel.kanBanModel.lstYear)
            {
                datas.AddRange(batchs.FindAll(x => { return x.ParentValue == item; }));
            }
            ObservableCollection<ChoiceDetail> choiceDetails = new ObservableCollection<ChoiceDetail>();
            // Staged batches are rebuilt from the check states below, so a committed batch whose
            // year is no longer committed is dropped.
            viewModel.pageModel.Batchs.Clear();
            foreach (var item in datas)
            {
                ChoiceDetail detail = new ChoiceDetail();
                detail.Name = item.Value;
                detail.Id = item.Key;
                detail.IsChecked = viewModel.kanBanModel.lstBatch.Contains(item.Key);

                if (detail.IsChecked)
                {
                    viewModel.pageModel.Batchs.Add(item.Key);
                }
                choiceDetails.Add(detail);
            }

            return choiceDetails;
        }


        /// <summary>
        /// Only the year list gets TapCommand, because only year taps change which batches are
        /// offered.
        /// </summary>
        public void InitFilterView()
        {
            yearLayout = new ChoiceLayout
            {
                ColumnIndex = 3,
                Margin = new Thickness(10, 10, 5, 10),
                ItemsSource = InitYearDatas(),
                SelectedItems = viewModel.pageModel.Years,
                TapCommand = TapCommand
            };
            batchLayout = new ChoiceLayout
            {
                ColumnIndex = 1,
                Margin = new Thickness(10, 10, 10, 10),
                ItemsSource = InitBatchDatas(),
                SelectedItems = viewModel.pageModel.Batchs                
            };
            // Choices are built by ChoiceLayout.InitListData from the PROJECT_TYPE config and the
            // committed project types.
            proTypeLayout = new ChoiceLayout
            {
                ColumnIndex = 2,
                Margin = new Thickness(10, 10, 10, 10),
                ItemsSource = ChoiceLayout.InitListData(AppVersionConfig.PROJECT_TYPE, viewModel.kanBanModel.fdProFessionalType),
                SelectedItems = viewModel.pageModel.ProType
            };
            SlideMenuLayout slideMenuRelativeLayout = new SlideMenuLayout
            {
                BackgroundColor = Color.White
            };

            // Panel layout from top to bottom: year header and list, batch header and list, type
            // header and list, then the confirm and reset buttons.
            slideMenuRelativeLayout.AddToContext(new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    new StackLayout
                    {  
                          Margin=new Thickness(0,50,0,0),                        
                          Children ={GetSlideMenuAlertLabel("年份")}
                      },
                    yearLayout,
                    new StackLayout
                    {
                        Margin=new Thickness(0,50,0,0),                        
                        Children ={GetSlideMenuAlertLabel("批次")}
                    },
                    batchLayout ,
                    new StackLayout
                    {
                        Margin=new Thickness(0,50,0,0),                       
                        Children ={GetSlideMenuAlertLabel("项目类型")}
                    },
                    proTypeLayout,
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Spacing=10,
                        Margin = new Thickness(30,28,20,10),
                        Children =
                        {
                            new Button
                            {
                                Command=new Command(CompleteHandle),
                                Text="确定",
                                BackgroundColor=Color.FromHex("#81e389"),
                                TextColor=Color.FromHex("#FFFFFF"),
                                BorderRadius=6,
                                BorderWidth=0,
                                FontSize=12,
                                HeightRequest=30,
                                WidthRequest=70,
                                VerticalOptions=LayoutOptions.Center,
                                HorizontalOptions=LayoutOptions.Center
                            },
                            new Button
                            {
                                Command=new Command(ResetHandle),
                                Text="重置",
                                BackgroundColor=Color.FromHex("#81e389"),
                                TextColor=Color.FromHex("#FFFFFF"),
                                BorderRadius=6,
                                FontSize=12,
                                HeightRequest=30,
                                WidthRequest=70,
                                VerticalOptions=LayoutOptions.Center,
                                HorizontalOptions=LayoutOptions.Center
                            }
                        }
                    }


                }
            }, true);


            // slideMenuLayout is declared in the XAML, and every BindData replaces its right panel
            // with a newly built one.
            slideMenuLayout.RightPanel = slideMenuRelativeLayout;
        }
        /// <summary>
        /// Builds the grey header label shown above each choice list.
        /// </summary>
        private StackLayout GetSlideMenuAlertLabel(string labelText)
        {
            return new StackLayout
            {  
                BackgroundColor=Color.FromHex("#FFFFFF"),                                                          
                Children =
                {
                    new Label
                    {
                         BackgroundColor=Color.FromHex("#FFFFFF"),
                         Text=labelText,
                         TextColor=Color.FromHex("#8C888C"),
                         HorizontalTextAlignment=TextAlignment.Start,
                         FontSize=16,
                         HeightRequest=25,
                         Margin=new Thickness(20,0,10,0)
                         
                    }
                }
            };
        }

        /// <summary>
        /// Commits the staged selections as copies, asks the view model to reload the board, then
        /// hides the panel through IsShowRightPanel.
        /// </summary>
        private void CompleteHandle(object sender)
        {
            List<string> year = new List<string>();
            List<string> batch = new List<string>();
            List<string> proTypes = new List<string>();

            foreach (var item in viewModel.pageModel.Years)
            {
                year.Add(item);
            }


            foreach (var item in viewModel.pageModel.Batchs)
            {
                batch.Add(item);
            }

            foreach (var item in viewModel.pageModel.ProType)
            {
                proTypes.Add(item);
            }

            viewModel.kanBanModel.lstYear = year;
            viewModel.kanBanModel.lstBatch = batch;
            viewModel.kanBanModel.fdProFessionalType = proTypes;
            viewModel.GetBoardDatas();
            viewModel.pageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// Resets the committed filter to the current year and all of its batches, and clears the
        /// project types. FindLast means that if several year entries have this year's text, the
        /// last key wins. The board is not reloaded here; it only changes when the user confirms.
        /// </summary>
        private void ResetHandle(object sender)
        {
            var year = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF").FindLast(x => x.Value == DateTime.Now.ToString("yyyy"))?.Key;
            viewModel.kanBanModel.lstYear.Clear();
            // If no entry matches the current year, lstYear stays empty and the batch lookup below
            // searches for a null ParentValue.
            if (year != null)
            {
                viewModel.kanBanModel.lstYear.Add(year);
            }
            viewModel.kanBanModel.lstBatch.Clear();
            var batchs = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(x => x.ParentValue == year).ToList();
            for (int i = 0; i < batchs.Count; i++)
            {
                viewModel.kanBanModel.lstBatch.Add(batchs[i].Key);
            }
            viewModel.kanBanModel.fdProFessionalType.Clear();
            // Years and Batchs are refilled by UpdateChoiceView, but the staged project types are
            // cleared here directly.
            viewModel.pageModel.ProType.Clear();

            UpdateChoiceView();

        }

        /// <summary>
        /// 更新筛选页Choicelayout数据源
        /// </summary>
        void UpdateChoiceView() {
            // Every list is rebuilt from the committed kanBanModel lists, so any staged but
            // unconfirmed choices are discarded.
            yearLayout.ItemsSource = InitYearDatas();
            batchLayout.ItemsSource = InitBatchDatas();
            proTypeLayout.ItemsSource = ChoiceLayout.InitListData(AppVersionConfig.PROJECT_TYPE, viewModel.kanBanModel.fdProFessionalType);
        }

        /// <summary>
        /// Opens the filter panel and redraws it so it matches the last applied filter.
        /// </summary>
        private void FilterHandle(object sender, EventArgs e)
        {
            viewModel.pageModel.IsShowRightPanel = true;
            UpdateChoiceView();
        }
        /// <summary>
        /// An expression-bodied property, so every read creates a new SafeCommand; only yearLayout
        /// reads it.
        /// </summary>
        public SafeCommand TapCommand => new SafeCommand(TapEvent, false);
        /// <summary>
        /// The parameter carries the tapped year's Id and whether it became selected. The batch
        /// list is rebuilt from what it currently shows rather than from metadata alone.
        /// </summary>
        void TapEvent(object param) {
            var data = (ChoiceTapEventModel)param;
            var choiceDetails = new ObservableCollection<ChoiceDetail>();
            var batchs = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(X => X.ParentValue == data.Id);
            if (data.IsSelection)
            {
                // On selection, existing batches are kept with their staged check state and the
                // year's batches are appended unchecked. For example, with batch X checked,
                // selecting a year whose batches are P and Q gives X checked, then P and Q
                // unchecked.
                for (int i = 0; i < batchLayout.ItemsSource.Count; i++)
                {
                    var itemId = batchLayout.ItemsSource[i].Id;
                    ChoiceDetail detail = new ChoiceDetail();
                    detail.Name = batchLayout.ItemsSource[i].Name;
                    detail.Id = itemId;
                    detail.IsChecked = viewModel.pageModel.Batchs.Contains(itemId);
                    choiceDetails.Add(detail);
                }

                for (int i = 0; i < batchs.Count; i++) {
                    ChoiceDetail detail = new ChoiceDetail();
                    detail.Name = batchs[i].Value;
                    detail.Id = batchs[i].Key;
                    choiceDetails.Add(detail);
                }

            }
            else
            {
                // On deselection, the year's batches leave both the display and the staged Batchs,
                // so a deselected year cannot leave hidden batches selected. All other batches are
                // kept with their check state.
                for (int i = 0; i < batchLayout.ItemsSource.Count; i++)
                {
                    var itemId = batchLayout.ItemsSource[i].Id;
                    //当上级菜单取消时，下级菜单列表过滤出多有子菜单，
                    //然后查询该菜单在子菜单集合中是否有包含 ，如果包含就全部过滤掉，不包含就加入集合
                    if (batchs.Select(X => X.Key).ToList().Contains(batchLayout.ItemsSource[i].Id))
                    {
                        viewModel.pageModel.Batchs.Remove(itemId);                        
                    }
                    else {
                        ChoiceDetail detail = new ChoiceDetail();
                        detail.Name = batchLayout.ItemsSource[i].Name;
                        detail.Id = itemId;
                        detail.IsChecked = viewModel.pageModel.Batchs.Contains(itemId);
                        choiceDetails.Add(detail);
                    }
                   
                }

            }

            // Swapping in the new collection is what makes the batch list redraw.
            batchLayout.ItemsSource = choiceDetails;
            
        }

        private void SortChanged(object sender, EventArgs e)
        {
            // The value is null when nothing is selected or the item is not a PullDownListEntity;
            // softChange then reacts to the new Sort.
            viewModel.pageModel.Sort = (((Picker)sender).SelectedItem as PullDownListEntity)?.Value;
            viewModel.softChange();
        }
    }
}
