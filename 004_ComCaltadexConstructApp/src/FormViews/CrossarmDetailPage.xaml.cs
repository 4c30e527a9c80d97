/*
 * Code-behind for a detail form page that creates its view model the first time the page appears
 * and binds it to the page content. On every appearance it also refreshes footer visibility, the
 * three photo displays and the audio button. When the page disappears, audio is stopped. If no
 * photo selection is under way, the view model and ParentId are dropped, so the next appearance
 * rebuilds them from curPoint, ParentId and CityGroupId. The parent picker handler copies the
 * parent value to the current point and shows or hides the linked child layout.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
	public partial class CrossarmDetailPage : Com.Caltadex.App.ViewModels.BaseContentPage
	{
		CrossarmDetailViewModel viewModel;
		/// <summary>
		/// The caller must set this before the page first appears, because LoadData passes it to
		/// the view model constructor.
		/// </summary>
		public PointInfoForConstruct curPoint { get; set; }
		public string ParentId { get; set; }
        public string CityGroupId { get; set; }
        public CrossarmDetailPage()
		{
			InitializeComponent();
            // The second argument of Device.OnPlatform is the Android action, so Android gets this
            // tint at construction; LoadData applies the same tint for iOS on each appearance.
            Device.OnPlatform(null, () =>
            {
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);
            this.Appearing += LoadData;
            this.Disappearing += CrossarmDetailPage_Disappearing;
        }

        void CrossarmDetailPage_Disappearing(object sender, EventArgs e)
        {
            viewModel.pageModel.voiceRecordUtils.StopAudioPlay(viewModel.pageModel.voiceRecordUtils.IsPause);
            // State is kept while the page is left for photo selection, so returning from the
            // picker reuses the same view model.
            if (!viewModel.pageModel.photoUtils.IsStartSelectPhoto)
            {
                ParentId = null;
                viewModel = null;
            }
        }

        void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new CrossarmDetailViewModel(this.curPoint, linkageLayout, this.ParentId, this.CityGroupId);
                this.Content.BindingContext = viewModel;
            }
            // Footer visibility is set on every appearance because a reused page may have hidden
            // it before.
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
            Device.OnPlatform(() =>
            {
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null, null);
        }
        void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            viewModel.ChangeDistance(picker.SelectedItem);
            // The parent is copied from the entity after ChangeDistance has run, not read from the
            // picker.
            viewModel.pageModel.currentPoint.Parent = viewModel.pageModel.CrossarmEntity.Parent;
            // A parent of "0" hides the segment section. Any other value shows it and makes sure
            // the linked layout holds at least one child.
            if (viewModel.pageModel.CrossarmEntity.Parent == "0")
            {
                linkageLayout.RemoveChildLayout(0);
                viewModel.pageModel.IsSegmentVisble = false;
            }
            else
            {
                viewModel.pageModel.IsSegmentVisble = true;
                if (linkageLayout.Children.Count < 1)
                {
                    linkageLayout.AddChildLayout(1);//新增拉线
                }
            }
        }
	}
}
