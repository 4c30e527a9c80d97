/*
 * Backs a rod point's detail form with the same visit life cycle as the house page: the view model
 * is built once per visit, bound, and dropped on leaving unless a photo selection is under way.
 * The binding flag marks the moment the BindingContext is assigned, so LoopNumberChanged can tell
 * values pushed by the binding from user choices. A new rod, flagged by NotClickPoint, gets
 * default picker selections after binding. Choosing a parent does one of two things. Parent "0"
 * clears the loop number, arrangement and linkage layouts. Any other parent makes sure one linkage
 * layout exists, with a default arrangement.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using RodDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.RodDetailViewModel;
using System;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class RodDetailPage : BaseContentPage
    {
        private RodDetailViewModel viewModel;
        public Com.Caltadex.App.Models.PointInfoForConstruct curPoint { get; set; }
        public string ParentId { get; set; }
        public string CityGroupId { get; set; }
        /// <summary>
        /// True only while LoadData assigns the BindingContext; false at every other time.
        /// </summary>
        private bool binding;

        public RodDetailPage()
        {
            InitializeComponent();
            Device.OnPlatform(null, () =>
            {
                this.voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);
            Appearing += LoadData;
            Disappearing += RodDetailPage_Disappearing;
        }

        private void RodDetailPage_Disappearing(object sender, EventArgs e)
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
                viewModel = new RodDetailViewModel(curPoint, linkageLayout, this.ParentId, CityGroupId);
                // Set before the assignment because binding pushes the rod's stored values into
                // the pickers, whose change handler reads this flag.
                binding = true;
                this.Content.BindingContext = this.viewModel;
                binding = false;
                // Defaults for a new rod are applied after the flag is reset, so the pickers'
                // handlers treat them as ordinary choices.
                if (this.viewModel != null && viewModel.pageModel.NotClickPoint)
                {
                    this.rodType.SelectedItem = "1";
                    this.pullLineNumber.SelectedItem = "0";
                }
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

        /// <summary>
        /// Only the circuit-count picker rebuilds the circuit views and arrangement choices (the
        /// count's first taken); other senders are ignored, and so is a reopened rod's stored count
        /// set by the binding as its form opens: it keeps its stored arrangement.
        /// </summary>
        private void LoopNumberChanged(object sender, EventArgs e)
        {
            if (sender.Equals(this.loopNumberPicker) && !(binding && viewModel.pageModel.Rod.isExistence))
            {
                viewModel.InitLoopView();
                viewModel.UpateSortModePickSource(false);
                // Re-selects the model's arrangement against the freshly rebuilt list of choices.
                this.sortModePicker.SelectedKey = viewModel.pageModel.Rod.SortMode;
            }
        }

        private void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UserDefinedPicker picker = sender as UserDefinedPicker;
            // The distance is updated from the newly selected parent before the rod's parent is
            // copied onto the current point.
            viewModel.ChangeDistance(picker.SelectedItem);
            this.viewModel.pageModel.currentPoint.Parent = this.viewModel.pageModel.Rod.Parent;
            // Parent "0" removes every linkage layout and clears the loop number and arrangement
            // along with it, hiding the segment fields.
            if (this.viewModel.pageModel.Rod.Parent == "0")
            {
                this.linkageLayout.RemoveChildLayout(0);
                this.viewModel.pageModel.Rod.LoopNumber = null;
                this.viewModel.pageModel.IsSegmentVisble = false;
                this.viewModel.pageModel.SortModeBool = false;
                this.viewModel.pageModel.Rod.SortMode = null;

            }
            else
            {
                this.viewModel.pageModel.IsSegmentVisble = true;
                // Only a rod without linkage layouts gets one, together with the default
                // arrangement "1"; existing layouts keep their arrangement.
                if (this.linkageLayout.Children.Count < 1)
                {
                    this.linkageLayout.AddChildLayout(1);
                    this.viewModel.pageModel.Rod.SortMode = "1";
                    this.viewModel.pageModel.SortModeBool = true;
                }
                // Runs on every non-"0" parent choice, whether or not a layout was just added.
                viewModel.SetLinkagePickerChanged();
            }
        }
    }
}
