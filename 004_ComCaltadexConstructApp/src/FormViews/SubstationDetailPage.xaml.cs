/*
 * Backs a substation detail form that adds passage details. The laying type (FSFS) decides which
 * arrangement (PLFS), protection (BHFS) and channel (TDXH) choices are offered. LoadData builds
 * and binds the view model once per visit and, while the binding flag is set, runs the laying-type
 * handler directly for the stored laying type. The loop-number picker grows or shrinks the linkage
 * layout to the entered count. The parent picker either clears the loop number and layouts for
 * parent "0", or keeps at least one layout and writes the layout count back as the loop number.
 * Disappearing stops audio and discards the view model unless a photo selection is under way.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using SubstationDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.SubstationDetailViewModel;
using System;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class SubstationDetailPage : BaseContentPage
    {
        private SubstationDetailViewModel viewModel;
        public Com.Caltadex.App.Models.PointInfoForConstruct curPoint { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// True only while LoadData binds and fills the passage pickers; during that window
        /// IndexChanged_LayingMode keeps a reopened substation's stored arrangement and protection.
        /// </summary>
        private bool binding;

        public SubstationDetailPage()
        {
            InitializeComponent();
            Device.OnPlatform(null, () =>
            {
                this.voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);
            Appearing += LoadData;
            Disappearing += CableDetailPage_Disappearing;
        }

        private void CableDetailPage_Disappearing(object sender, EventArgs e)
        {
            this.viewModel.pageModel.voiceRecordUtils.StopAudioPlay(this.viewModel.pageModel.voiceRecordUtils.IsPause);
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
                // Built only on the first appearing of a visit; a return from photo selection
                // keeps the existing one.
                viewModel = new SubstationDetailViewModel(curPoint, linkageLayout, this.ParentId);
                binding = true;
                this.Content.BindingContext = this.viewModel;
                // A form whose 敷设方式 is the one the page last held sets no new one: its passage pickers are filled here.
                IndexChanged_LayingMode(FSFS, e);
                binding = false;
            }
            if (UserRoleUtils.IsManagementBoardRole())
            {
                this.footer.IsVisible = false;
            }
            else
            {
                this.footer.IsVisible = true;
            }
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

        private void LoopNumberChanged(object sender, EventArgs e)
        {
            if (sender.Equals(this.loopNumberPicker))
            {
                // A null or empty count changes nothing; a non-numeric one makes int.Parse throw.
                if (string.IsNullOrEmpty(viewModel.pageModel.substation.LoopNumber))
                {
                    return;
                }
                // Example with three child layouts: a count of "5" calls AddChildLayout(5), while
                // "2" or "3" calls RemoveChildLayout with that count.
                if (int.Parse(viewModel.pageModel.substation.LoopNumber) > this.linkageLayout.Children.Count)
                {
                    this.linkageLayout.AddChildLayout(int.Parse(viewModel.pageModel.substation.LoopNumber));
                }
                else
                {
                    this.linkageLayout.RemoveChildLayout(int.Parse(viewModel.pageModel.substation.LoopNumber));
                }
            }
        }

        private void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UserDefinedPicker picker = sender as UserDefinedPicker;
            viewModel.ChangeDistance(picker.SelectedItem);
            this.viewModel.pageModel.currentPoint.Parent = this.viewModel.pageModel.substation.Parent;
            // Parent "0" removes the layouts, clears the loop number and hides the segment fields,
            // returning before any count is written back.
            if (this.viewModel.pageModel.substation.Parent == "0")
            {
                this.linkageLayout.RemoveChildLayout(0);
                this.viewModel.pageModel.substation.LoopNumber = null;
                this.viewModel.pageModel.IsSegmentVisble = false;
                return;
            }
            else
            {
                viewModel.pageModel.IsSegmentVisble = true;
                if (this.linkageLayout.Children.Count < 1)
                {
                    this.linkageLayout.AddChildLayout(1);
                }
            }
            // Reached only for a non-"0" parent: two child layouts give LoopNumber "2", and a
            // freshly added single layout gives "1".
            this.viewModel.pageModel.substation.LoopNumber = this.linkageLayout.Children.Count + string.Empty;
        }

        private void IndexChanged_LayingMode(object sender, EventArgs e)
        {
            UserDefinedPicker curPicker = (UserDefinedPicker)sender;
            int selectIndex = curPicker.SelectedIndex;
            // No selection (index -1) yields an empty key and value, so only entries whose parent
            // value is empty will match below.
            string selectedKey = selectIndex == -1 ? "" : curPicker.ItemsSource[selectIndex].Key;
            string selectedValue = selectIndex == -1 ? "" : curPicker.ItemsSource[selectIndex].Value;
            // Skipped while no view model exists, as before the first appearing or after a
            // Disappearing that discarded it.
            if (this.viewModel != null && this.viewModel.pageModel.SortModeDataPicker != null)
            {
                // Entries are kept when their parent value equals the laying-type key and their
                // ApiVersion reads "V3" in any letter case.
                var SortModeDataPicker = this.viewModel.pageModel.SortModeDataPicker.FindAll(r => r.ParentValue == selectedKey && r.ApiVersion.ToUpper() == "V3");
                PLFS.ItemsSource = SortModeDataPicker;
                var tempKey = SortModeDataPicker?.FirstOrDefault();
                var ProtectModeDataPicker = this.viewModel.pageModel.ProtectModeDataPicker.FindAll(r => r.ParentValue == selectedKey && r.ApiVersion.ToUpper() == "V3");
                BHFS.ItemsSource = ProtectModeDataPicker;
                // Arrangement and protection are reset to the first filtered entry, or null when
                // none match, so a choice from the old laying type cannot remain; a reopened
                // substation's stored laying type set by the binding as its form opens keeps its
                // stored choices.
                if (!(binding && this.viewModel.pageModel.substation.isExistence))
                {
                    this.viewModel.pageModel.passageDetail.SortMode = tempKey?.Key;
                    tempKey = ProtectModeDataPicker?.FirstOrDefault();
                    this.viewModel.pageModel.passageDetail.ProtectMode = tempKey?.Key;
                }
                // Channel choices are looked up by the laying type's display value, not by its
                // key.
                var ChannelModeDataPicker = this.viewModel.GetList(selectedValue);
                TDXH.ItemsSource = ChannelModeDataPicker;
                // The current channel survives when it is still in the new list; otherwise it
                // falls back to the first entry, or to null when the list is empty.
                if (!this.viewModel.pageModel.passageDetail.CheckPropertyExits(ChannelModeDataPicker, this.viewModel.pageModel.passageDetail.ChannelModel))
                {
                    tempKey = ChannelModeDataPicker?.FirstOrDefault();
                    this.viewModel.pageModel.passageDetail.ChannelModel = tempKey?.Key;
                }
                // Pushed back after the item sources are replaced, so each picker shows the
                // model's value within its new choices.
                PLFS.SelectedKey = this.viewModel.pageModel.passageDetail.SortMode;
                BHFS.SelectedKey = this.viewModel.pageModel.passageDetail.ProtectMode;
                TDXH.SelectedKey = this.viewModel.pageModel.passageDetail.ChannelModel;
            }
        }
    }
}
