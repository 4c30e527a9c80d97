/*
 * Picker page for a switch model. Each time it appears it builds a fresh
 * SwitchModelSelectViewModel from parentTypeValue and defaultKey, so both must be set before it is
 * shown. The list tracks its choice through IsChecked rather than the ListView selection, and
 * leaving the page clears the rod's IsStartPicChoose flag.
 */
using Com.Caltadex.App.ViewModels;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class SwitchModelSelectPage : BaseContentPage
    {
        /// <summary>
        /// 父ViewModel
        /// </summary>
        SwitchModelSelectViewModel viewModel;
        /// <summary>
        /// 父级类型值
        /// </summary>
        public string parentTypeValue;
        /// <summary>
        /// 父ViewModel中的选中项（用于清空，即重置）
        /// </summary>
        public string defaultKey;

        public SwitchModelSelectPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A new view model on every appearance drops any choice made during an earlier visit.
            viewModel = new SwitchModelSelectViewModel(parentTypeValue, defaultKey);
            Content.BindingContext = viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            //重置选图状态
            if (viewModel.rodViewModel != null)
            {
                viewModel.rodViewModel.pageModel.Rod.IsStartPicChoose = false;
            }
        }
        /// <summary>
        /// 型号列表选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelSelected_Handle(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing listView.SelectedItem below raises this event again with null, and that
            // call ends here.
            if (e.SelectedItem == null) return;
            var curSelectedItem = e.SelectedItem as SwitchModelItem;
            var parentSelected = viewModel.SwitchModelList.Where((SwitchModelItem c) => { return c.IsChecked; }).FirstOrDefault();

            //取消选中
            listView.SelectedItem = null;

            //如果是选中同一项，不做任何改变
            if (curSelectedItem == parentSelected) return;

            // The new item is checked first and the previously checked one is unchecked
            // afterwards, so the new choice replaces the old one.
            viewModel.selectedSwitchModel = curSelectedItem;
            curSelectedItem.IsChecked = true;
            if (parentSelected != null)
                parentSelected.IsChecked = false;

        }
    }
}
