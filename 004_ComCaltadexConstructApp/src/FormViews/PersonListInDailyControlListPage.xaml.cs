/*
 * Lists the people attached to one daily-control record, identified by id. Each appearance
 * rebuilds the view model and binds its details list. Scrolling to the end of a full page requests
 * more rows. Row buttons delete a person or show their full name or post in a simple alert.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class PersonListInDailyControlListPage : BaseContentPage
    {
        private PersonListInDailyControlListViewModel viewModel;
        public string id;

        public PersonListInDailyControlListPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // The id must be assigned before the page appears, because the view model is recreated
            // from it each time.
            viewModel = new PersonListInDailyControlListViewModel(id);
            Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            // Removing the handler before adding it keeps a single tap subscription across
            // repeated appearances.
            dataList.ItemTapped -= DataItemTapped;
        dataList.ItemTapped += DataItemTapped;
            dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // 屏蔽点击选中
            ((ListView)sender).SelectedItem = null;
        }

        // 滚动加载
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (!(e.Item is ConstructionPersonDetail item))
            {
                return;
            }
            // More rows load only when the last loaded item appears and the count is a multiple of
            // 18. For example, the 18th item has index 17, and 17 + 1 = 18, so it triggers a load.
            // If a load stops at 25 items, 25 % 18 ≠ 0, so no further request is made.
            if (viewModel.pageModel.details.Last() == item && (viewModel.pageModel.details.IndexOf(item) + 1) % 18 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }

        private void DeleteItemClicked(object sender, EventArgs e)
        {
            // The button's CommandParameter carries the row's person detail.
            var model = (ConstructionPersonDetail)(sender as Xamarin.Forms.Button).CommandParameter;
            viewModel.DeleteItem(model);
        }

        private void Name_Click(object sender, EventArgs e)
        {
            if (viewModel != null)
            {
                if (sender is Button button)
                {
                    ConstructionPersonDetail detail = (ConstructionPersonDetail)button.CommandParameter;
                    // The full name appears in an alert with a single confirm button, so text cut
                    // off in the row can still be read.
                    AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Simple, detail.Name, "确定"));
                }
            }
        }
        private void Post_Click(object sender, EventArgs e)
        {
            if (viewModel != null)
            {
                if (sender is Button button)
                {
                    ConstructionPersonDetail detail = (ConstructionPersonDetail)button.CommandParameter;
                    AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Simple, detail.Post, "确定"));
                }
            }
        }
    }
}
