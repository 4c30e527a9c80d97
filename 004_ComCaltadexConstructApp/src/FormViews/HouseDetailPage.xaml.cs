/*
 * Backs a house point's detail form. On each Appearing, the view model is built only if none
 * exists, from curPoint, ParentId, CityGroupId and the linkage layout, and is bound to the
 * content. The page then re-applies role-based footer visibility, redraws the three photo sets,
 * and hides the audio button on a read-only form that has no audio. On Disappearing, audio stops;
 * unless a photo selection is under way, ParentId and the view model are cleared so the next
 * Appearing builds afresh. Parent_Changed switches the distance entry and linkage layout between
 * parent "0" and any other parent.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using HouseDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.HouseDetailViewModel;
using System;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class HouseDetailPage : BaseContentPage
    {
        /// <summary>
        /// Null until the first Appearing, and null again after a Disappearing that discards it.
        /// </summary>
        private HouseDetailViewModel viewModel;
        /// <summary>
        /// Read only when LoadData builds the view model, so it must be set before the page first
        /// appears.
        /// </summary>
        public Com.Caltadex.App.Models.PointInfoForConstruct curPoint { get; set; }
        public string ParentId { get; set; }
        public string CityGroupId { get; set; }

        public HouseDetailPage()
        {
            InitializeComponent();
            // Device.OnPlatform takes iOS, Android, WinPhone and default actions in that order, so
            // this colour is set here only on Android; LoadData sets it on iOS on every appearing.
            Device.OnPlatform(null, () =>
            {
                this.voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);
            Appearing += LoadData;
            Disappearing += HouseDetailPage_Disappearing;
        }

        private void HouseDetailPage_Disappearing(object sender, EventArgs e)
        {
            this.viewModel.pageModel.voiceRecordUtils.StopAudioPlay(this.viewModel.pageModel.voiceRecordUtils.IsPause);
            // While a photo selection is under way, the view model and ParentId are kept, so
            // entered data survives and the next Appearing reuses them.
            if (this.viewModel.pageModel.photoUtils.IsStartSelectPhoto == false)
            {
                this.ParentId = null;
                this.viewModel = null;
            }
        }

        private void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                // Built only once per visit; a return from photo selection keeps the existing one
                // and its bindings.
                viewModel = new HouseDetailViewModel(curPoint, linkageLayout, this.ParentId, CityGroupId);
                this.Content.BindingContext = this.viewModel;
            }
            // Re-checked on every appearing, not only when the view model is built.
            if (UserRoleUtils.IsManagementBoardRole())
            {
                this.footer.IsVisible = false;
            }
            else
            {
                this.footer.IsVisible = true;
            }
            // Photos are redrawn on every appearing, so ones picked while the page was hidden show
            // on return.
            this.viewModel.pageModel.photoUtils.DisplayPhotoByDynamic();
            this.viewModel.pageModel.YbPhotoUtils.DisplayPhotoByDynamic();
            this.viewModel.pageModel.QmPhotoUtils.DisplayPhotoByDynamic();
            if (this.viewModel.pageModel.IsEnable == false && this.viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioIsVisible == false)
            {
                this.viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioBtnIsVisible = false;
            }
            Device.OnPlatform(() =>
            {
                this.voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null, null);
        }

        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(HouseDetailPage));

        private void Parent_Changed(object sender, EventArgs e)
        {
            // On a read-only form only the distance entry is locked; the layout and the log lines
            // below are left untouched.
            if (this.viewModel.pageModel.IsEnable == false)
            {
                this.distance.IsEnabled = false;
                return;
            }
            UserDefinedPicker picker = sender as UserDefinedPicker;
            Logger.Logger_Info("HouseDetailPage_Parent_Changed:Picker=" + picker.SelectedItem);
            Logger.Logger_Info("HouseDetailPage_Parent_Changed:Parent=" + viewModel.pageModel.House.Parent);
            this.viewModel.pageModel.currentPoint.Parent = this.viewModel.pageModel.House.Parent;
            // Parent "0" removes the linkage child layouts, forces the distance to "0" and locks
            // it; any other parent reopens both.
            if (this.viewModel.pageModel.House.Parent == "0")
            {
                viewModel.pageModel.IsSegmentVisble = false;
                this.linkageLayout.RemoveChildLayout(0);
                this.distance.Text = "0";
                this.distance.IsEnabled = false;
                this.linkageLayout.IsVisible = false;
            }
            else
            {
                viewModel.pageModel.IsSegmentVisble = true;
                this.distance.IsEnabled = true;
                // A leftover "0" is cleared so a real distance can be typed: "0" becomes empty,
                // while "35" stays "35".
                this.distance.Text = this.distance.Text == "0" ? string.Empty : this.distance.Text;
                this.linkageLayout.IsVisible = true;
                // At least one child layout is kept once a non-"0" parent is chosen.
                if (this.linkageLayout.Children.Count < 1)
                {
                    this.linkageLayout.AddChildLayout(1);
                }
            }
            Logger.Logger_Info("HouseDetailPage_Parent_Changed:distance=" + this.distance.Text);
        }
    }
}
