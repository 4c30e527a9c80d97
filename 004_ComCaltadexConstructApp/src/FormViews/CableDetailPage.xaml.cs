/*
 * Shows and edits a cable detail record: the page builds its view model on first appearance and
 * keeps it across appearances until it is left, unless photo selection is in progress. On each
 * appearance it binds the view model, fills the passage pickers from the laying-mode picker, sets
 * the footer by user role and redraws three photo sets. The binding flag is true only during that
 * first binding, so IndexChanged_LayingMode keeps an existing record's stored sort and protect
 * modes instead of resetting them. The loop-number and parent handlers grow or shrink
 * linkageLayout's child layouts to match LoopNumber.
 */
using System;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using CableDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.CableDetailViewModel;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class CableDetailPage : BaseContentPage
    {
        /// <summary>
        /// Null before the first appearance and reset to null on leaving; LoadData builds a fresh
        /// one whenever it is null, so a reopened page starts from newly loaded data.
        /// </summary>
        CableDetailViewModel viewModel;

        public PointInfoForConstruct curPoint { get;set;}

        public string ParentId { get; set; }

        /// <summary>
        /// Raised only while LoadData sets the binding context and makes its own
        /// IndexChanged_LayingMode call; any other laying-mode change sees false and resets the
        /// passage modes.
        /// </summary>
        private bool binding;

        public CableDetailPage()
        {
            InitializeComponent();
            // Device.OnPlatform takes the iOS, Android and Windows Phone actions in that order, so
            // this colours the voice tip once on Android; iOS gets it on each appearance in
            // LoadData.
            Device.OnPlatform(null, () => voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224), null);
            this.Appearing += LoadData;
            this.Disappearing += CableDetailPage_Disappearing;
        }

        private void CableDetailPage_Disappearing(object sender, EventArgs e)
        {
            // Playback is stopped whenever the page disappears, even when the view model is kept
            // for photo selection.
            viewModel.pageModel.voiceRecordUtils.StopAudioPlay(viewModel.pageModel.voiceRecordUtils.IsPause);

            //如果不是退出editor页面才清空数据
            if (!viewModel.pageModel.photoUtils.IsStartSelectPhoto)
            {
                ParentId = null;
                // With viewModel cleared, the next Appearing builds a new one; while a photo
                // picker is open it is kept, so unsaved input survives the round trip.
                viewModel = null;
            }
        }

        void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new CableDetailViewModel(curPoint,linkageLayout, ParentId);
                binding = true;
                // Binding may fire picker change handlers, which then run with binding still true.
                Content.BindingContext = viewModel;
                // A form whose 敷设方式 is the one the page last held sets no new one: its passage pickers are filled here.
                IndexChanged_LayingMode(FSFS, e);
                binding = false;
            }
            if (UserRoleUtils.IsManagementBoardRole())
            {
                // Management-board users see no footer; every other role does.
                footer.IsVisible = false;
            }
            else
            {
                footer.IsVisible = true;
            }
            // Run on every appearance, including the return from photo selection, so the three
            // photo sets are redrawn.
            viewModel.pageModel.photoUtils.DisplayPhotoByDynamic();
            viewModel.pageModel.YbPhotoUtils.DisplayPhotoByDynamic();
            viewModel.pageModel.QmPhotoUtils.DisplayPhotoByDynamic();
            if (!viewModel.pageModel.IsEnable&&(!viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioIsVisible))//如果不可编辑，并且语音不可视那么隐藏语音按钮
            {
                viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioBtnIsVisible = false;
            }
            Device.OnPlatform(() => voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224));
        }

        void LoopNumberChanged(object sender, EventArgs e)
        {
            if (sender.Equals(loopNumberPicker))
            {
                // An empty loop number leaves the layouts as they are.
                if (String.IsNullOrEmpty(viewModel.pageModel.cableDetail.LoopNumber))
                {
                    return;
                }
                // Example: LoopNumber "3" with 1 child calls AddChildLayout(3); "2" with 3
                // children calls RemoveChildLayout(2); an equal count also goes to
                // RemoveChildLayout.
                if (int.Parse(viewModel.pageModel.cableDetail.LoopNumber) > linkageLayout.Children.Count)
                {
                    linkageLayout.AddChildLayout(int.Parse(viewModel.pageModel.cableDetail.LoopNumber));
                }
                else
                {
                    linkageLayout.RemoveChildLayout(int.Parse(viewModel.pageModel.cableDetail.LoopNumber));
                }
            }
        }

        void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var pickerTmp = sender as UserDefinedPicker;
            viewModel.ChangeDistance(pickerTmp.SelectedItem);
            // The chosen parent is copied onto currentPoint so the point carries the same value as
            // the detail.
            viewModel.pageModel.currentPoint.Parent = viewModel.pageModel.cableDetail.Parent;
            // Parent "0" hides the segments, passes 0 to RemoveChildLayout and clears LoopNumber;
            // any other parent shows them, ensures at least one layout and sets LoopNumber to the
            // child count, e.g. 2 children give "2".
            if (viewModel.pageModel.cableDetail.Parent == "0")
            {
                linkageLayout.RemoveChildLayout(0);
                viewModel.pageModel.cableDetail.LoopNumber = null;
                viewModel.pageModel.IsSegmentVisble = false;
            }
            else
            {
                viewModel.pageModel.IsSegmentVisble = true;
                if (linkageLayout.Children.Count < 1)
                {
                    linkageLayout.AddChildLayout(1);
                }
                viewModel.pageModel.cableDetail.LoopNumber = linkageLayout.Children.Count + string.Empty;
            }
        }

        void IndexChanged_LayingMode(object sender,EventArgs e)
        {
            UserDefinedPicker picker = (UserDefinedPicker)sender;
            int selectedIndex = picker.SelectedIndex;
            // With nothing selected (index -1), key and value are empty, so only entries whose
            // ParentValue is empty match below.
            string selectedKey = selectedIndex==-1?"": picker.ItemsSource[selectedIndex].Key;
            string selectedValue = selectedIndex == -1 ? "" : picker.ItemsSource[selectedIndex].Value;
            // viewModel is null before the first appearance and after the page is left; a reopened
            // well's stored mode set by the binding as its form opens fills the pickers with that
            // mode's lists and keeps its stored choices.
            if (viewModel!=null && viewModel.pageModel.SortModeDataPicker!=null)
            {
                // Entries are kept only when their ParentValue equals the selected key and their
                // ApiVersion reads "V3" ignoring case.
                var sortModelLists = viewModel.pageModel.SortModeDataPicker.FindAll(x => x.ParentValue == selectedKey&&x.ApiVersion.ToUpper()=="V3");
                PLFS.ItemsSource = sortModelLists;
                PullDownListEntity firstItem = sortModelLists != null ? sortModelLists.FirstOrDefault() : null;
                var protectModelLists = viewModel.pageModel.ProtectModeDataPicker.FindAll(x => x.ParentValue == selectedKey && x.ApiVersion.ToUpper() == "V3");
                BHFS.ItemsSource = protectModelLists;
                // A user change, or any change on a record without isExistence, resets sort and
                // protect modes to the first entry of the new lists, or to null when a list is
                // empty.
                if (!(binding && viewModel.pageModel.cableDetail.isExistence))
                {
                    viewModel.pageModel.passageDetail.SortMode = firstItem?.Key;
                    firstItem = protectModelLists != null ? protectModelLists.FirstOrDefault() : null;
                    viewModel.pageModel.passageDetail.ProtectMode = firstItem?.Key;
                }

                var channelModelList = viewModel.GetList(selectedValue);
                TDXH.ItemsSource = channelModelList;
                // The stored channel model survives only if the new list still holds it; otherwise
                // the first entry, or null, replaces it.
                if (!viewModel.pageModel.passageDetail.CheckPropertyExits(channelModelList, viewModel.pageModel.passageDetail.ChannelModel))
                {
                    firstItem = channelModelList != null ? channelModelList.FirstOrDefault() : null;
                    viewModel.pageModel.passageDetail.ChannelModel = firstItem?.Key;
                }
                // Applied after every ItemsSource is replaced so each picker shows the key now
                // held in passageDetail.
                PLFS.SelectedKey = viewModel.pageModel.passageDetail.SortMode;
                BHFS.SelectedKey = viewModel.pageModel.passageDetail.ProtectMode;
                TDXH.SelectedKey = viewModel.pageModel.passageDetail.ChannelModel;
            }
        }
    }
}
