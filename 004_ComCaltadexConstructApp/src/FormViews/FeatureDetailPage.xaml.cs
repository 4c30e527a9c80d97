/*
 * Code-behind for a detail form page that creates its view model from curPoint on first appearance
 * and binds it. On each appearance it refreshes footer visibility, photo displays and the audio
 * button. Disappearing stops audio and discards the view model unless a photo selection is in
 * progress, so returning from photo selection keeps the form state. One picker handler filters a
 * dependent picker's items by the selected key and V3; another passes the selected object-type key
 * to the view model.
 */
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
	public partial class FeatureDetailPage : Com.Caltadex.App.ViewModels.BaseContentPage
	{
		FeatureDetailViewModel viewModel = null;
		public PointInfoForConstruct curPoint { get; set; }
        public FeatureDetailPage()
		{
			InitializeComponent();
            Device.OnPlatform(null, () =>
            {
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);
            this.Appearing += LoadData;
            this.Disappearing += FeatureDetailPage_Disappearing;
        }
        void LoadData(object sender, EventArgs e)
		{
			if (viewModel == null)
			{
                viewModel = new FeatureDetailViewModel(this.curPoint);
                this.Content.BindingContext = viewModel;
            }
            // Management-board users get no footer and every other role sees it; this is reset on
            // each appearance because the page may be reused.
            if (Com.Caltadex.App.CommonUtils.UserRoleUtils.IsManagementBoardRole())
            {
                footer.IsVisible = false;
            }
            else
            {
                footer.IsVisible = true;
            }
            viewModel.pageModel.photoUtils.DisplayPhotoByDynamic();
            viewModel.pageModel.YbPhotoUtils.DisplayPhotoByDynamic();
            viewModel.pageModel.QmPhotoUtils.DisplayPhotoByDynamic();
            if (!viewModel.pageModel.IsEnable && !viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioIsVisible)
            {
                viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioBtnIsVisible = false;
            }
            // The first argument is the iOS action, so iOS gets the tint here on every appearance,
            // while Android got it in the constructor.
            Device.OnPlatform(() =>
            {
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null, null);
        }
        void FeatureDetailPage_Disappearing(object sender, EventArgs e)
        {
            viewModel.pageModel.voiceRecordUtils.StopAudioPlay(viewModel.pageModel.voiceRecordUtils.IsPause);
            if (!viewModel.pageModel.photoUtils.IsStartSelectPhoto)
            {
                viewModel = null;
            }
        }

        void IndexChanged(object sender, EventArgs e)
        {
            UserDefinedPicker picker = (UserDefinedPicker)sender;
            int selectedIndex = picker.SelectedIndex;
            string selectedKey = selectedIndex == -1 ? "" : picker.ItemsSource[selectedIndex].Key;

            if (sender.Equals(DLXDYDJ))
            {
                // If the view model is null, as after a disappearance, or the source list is
                // missing, DDKY keeps its current items.
                if (viewModel != null && viewModel.pageModel.LiveCrossingDataPicker != null)
                {
                    DDKY.ItemsSource = viewModel.pageModel.LiveCrossingDataPicker.FindAll(x => x.ParentValue == selectedKey && x.ApiVersion.ToUpper()== "V3");//数据过滤
                }
            }
        }
        void IndexChanged_ObjectType(object sender, EventArgs e)
        {
            UserDefinedPicker picker = (UserDefinedPicker)sender;
            int selectedIndex = picker.SelectedIndex;
            string selectedKey = selectedIndex == -1 ? "" : picker.ItemsSource[selectedIndex].Key;
            // With no selection, an empty key is passed to DetermineWhetherToShow.
            viewModel.DetermineWhetherToShow(selectedKey);
        }
   } 
}
