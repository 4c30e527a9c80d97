/*
 * Builds a year or month picker whose list comes from a ChoiceYearViewModel. The caller sets
 * choiceYear, choiceMonth and isYear before the page appears. Every appearance builds a new view
 * model from those fields and rebinds the list. Tapping an option image passes its ClassId to the
 * view model and unchecks every other option.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ChoiceYearPage : BaseContentPage
    {
        public ChoiceYearViewModel viewModel;
        public bool isYear = true;
        public string choiceYear;
        public string choiceMonth;
        public string endTime;
        public bool isInspectionRecordList;
        public ChoiceYearPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // A new view model is built on every appearance, so the public fields it reads must be
            // set before the page is shown.
            viewModel = new ChoiceYearViewModel(choiceYear, choiceMonth, isYear);
            Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        /// <summary>
        /// 选择年月日的选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Checked(object sender, EventArgs e)
        {
            Image image = sender as Image;
            viewModel.InitCheckedDatas(image?.ClassId);
            foreach (var item in viewModel.pageModel.details)
            {
                // The match is by ClassId. If the sender is not an Image, the id is null, and
                // every option with a non-null YearMonthValue is unchecked.
                if (item.YearMonthValue != image?.ClassId)
                {
                    item.IsChecked = false;
                }
            }
        }
    }
}
