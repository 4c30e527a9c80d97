using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The delivered materials on offer for acceptance (GetMaterialAcceptanceProjectViewModel): the
    /// checked ones are downloaded; a tap on one that another user holds shows who holds it
    /// (LockedView), on a returned or refused one why (RefusalView). 筛选 shows the filters the query
    /// sends (none chosen as the page shows), which 确定 applies and 重置 clears.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GetMaterialAcceptanceProjectListPage : BaseContentPage
    {
        public GetMaterialAcceptanceProjectViewModel viewModel;

        public GetMaterialAcceptanceProjectListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new GetMaterialAcceptanceProjectViewModel();
            this.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.materialAcceptanceList;
            var years = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            Choices(countyLayout, MetaDataUtils.GetSurveyMetaDataByType("companyMeta", "CountyCompany").ToDictionary(c => c.Key, c => c.Value));
            Choices(yearLayout, years.ToDictionary(y => y.Key, y => y.Value));
            Choices(batchLayout, MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").ToDictionary(b => b.Key, b => years.FirstOrDefault(y => y.Key == b.ParentValue)?.Value + b.Value));
            Choices(projectTypeLayout, AppVersionConfig.PROJECT_TYPE);
            Choices(materialTypeLayout, MaterialCategoryConsts.MaterialCategoryTypes.ToDictionary(m => m.Key, m => m.Key));
        }

        private static void Choices(ChoiceLayout layout, IDictionary<string, string> choices)
        {
            layout.SelectedItems = new ObservableCollection<string>();
            layout.ItemsSource = ChoiceLayout.InitListData(choices, null);
        }

        private void FilterHandle(object sender, EventArgs e)
        {
            filterPanel.IsVisible = !filterPanel.IsVisible;
        }

        private void DateChosen(object sender, DateChangedEventArgs e)
        {
            if (sender == startDate)
            {
                viewModel.pageModel.StartTime = e.NewDate.ToString("yyyy-MM-dd");
            }
            else
            {
                viewModel.pageModel.EndTime = e.NewDate.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>The list is asked for again from its first page, with the filters chosen.</summary>
        private void ConfirmHandle(object sender, EventArgs e)
        {
            var model = viewModel.pageModel;
            model.countyCompanyList = countyLayout.SelectedItems.ToList();
            model.lstYear = yearLayout.SelectedItems.ToList();
            model.lstBatch = batchLayout.SelectedItems.ToList();
            model.projectType = projectTypeLayout.SelectedItems.ToList();
            model.materialType = materialTypeLayout.SelectedItems.ToList();
            filterPanel.IsVisible = false;
            viewModel.SearchCommand.Execute(null);
        }

        private void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = (MaterialAcceptanceProjectEx)e.Item;
            if (item.IsAcquired)
            {
                viewModel.ShowLockedDialog(relativeLayout, item.MaterialId);
            }
            else if (item.State == "已拒签" || item.State == "已退回")
            {
                viewModel.ShowRefusalDialog(relativeLayout, item.MaterialId);
            }
        }

        /// <summary>
        /// The next page is asked for when the last row shows and the pages so far came back full
        /// (10 rows a page).
        /// </summary>
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var list = viewModel.pageModel.materialAcceptanceList;
            if (list.Count > 0 && list.Last() == e.Item && list.Count % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }
    }
}
