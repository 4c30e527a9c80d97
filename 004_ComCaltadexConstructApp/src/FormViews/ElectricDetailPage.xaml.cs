/*
 * Code-behind for a detail form page that builds its view model on first appearance and binds it.
 * While that first bind runs, a flag is raised so the laying-mode handler can keep the stored
 * passage choices of an existing record. The picker handlers keep dependent controls in step: the
 * device type picker filters the model list and toggles an extra section, the loop-number picker
 * grows or shrinks the linked layout, and the parent picker shows or hides segments and syncs the
 * loop number. The laying-mode picker refills the sort, protect and channel pickers. Disappearing
 * stops audio and, unless a photo selection is under way, drops the view model.
 */
using System;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
	public partial class ElectricDetailPage : Com.Caltadex.App.ViewModels.BaseContentPage
	{
		ElectricDetailViewModel viewModel =null;
		public PointInfoForConstruct curPoint { get; set; }
		public string ParentId { get; set; }
        /// <summary>
        /// True only while LoadData binds a new view model and runs IndexChanged_LayingMode, so
        /// that handler can tell the initial fill from a user's change.
        /// </summary>
        private bool binding;
        public ElectricDetailPage()
		{
			InitializeComponent();
            Device.OnPlatform(null, () =>
            {
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);
            this.Appearing += LoadData;
            this.Disappearing += ElectricDetailPage_Disappearing;
        }
        void ElectricDetailPage_Disappearing(object sender, EventArgs e)
        {
            viewModel.pageModel.voiceRecordUtils.StopAudioPlay(viewModel.pageModel.voiceRecordUtils.IsPause);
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
                viewModel = new ElectricDetailViewModel(this.curPoint, linkageLayout, this.ParentId);
                // The flag is raised before BindingContext is set, so picker events fired by the
                // binding also see it.
                binding = true;
                this.Content.BindingContext = viewModel;
                // A form whose 敷设方式 is the one the page last held sets no new one: its passage pickers are filled here.
                IndexChanged_LayingMode(FSFS, e);
                binding = false;
            }
            if (UserRoleUtils.IsManagementBoardRole())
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
            // This check is repeated on every appearance and matches the rule IndexChanged applies
            // when the device type selection changes.
            if (DQSBLX.SelectedItem == "4")
            {
                viewModel.pageModel.IsxblxVisble = true;
            }
            else
            {
                viewModel.pageModel.IsxblxVisble = false;
            }
            Device.OnPlatform(() =>
            {
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null, null);
        }
        void LoopNumberChanged(object sender, EventArgs e)
        {
            if (sender.Equals(loopNumberPicker))
            {
                // A null or empty loop number leaves the layout as it is.
                if (String.IsNullOrEmpty(viewModel.pageModel.ElectricDetailEntity.LoopNumber))
                {
                    return;
                }
                // Example: with 2 children, loop number 3 calls AddChildLayout(3), while loop
                // number 1 or 2 calls RemoveChildLayout with that number.
                if (int.Parse(viewModel.pageModel.ElectricDetailEntity.LoopNumber) > linkageLayout.Children.Count)
                {
                    linkageLayout.AddChildLayout(int.Parse(viewModel.pageModel.ElectricDetailEntity.LoopNumber));
                }
                else
                {
                    linkageLayout.RemoveChildLayout(int.Parse(viewModel.pageModel.ElectricDetailEntity.LoopNumber));
                }
            }
        }
        void IndexChanged(object sender, EventArgs e)
        {
            UserDefinedPicker picker = (UserDefinedPicker)sender;
            int selectedIndex = picker.SelectedIndex;
            // With no selection (index -1) the key is empty, so only entries whose ParentValue is
            // empty pass the filter.
            string selectedKey = selectedIndex == -1 ? "" : picker.ItemsSource[selectedIndex].Key;

            if (sender.Equals(DQSBLX))
            {
                if (viewModel != null && viewModel.pageModel.ElectricModelDataSource != null)
                {
                    // The list keeps model entries whose ParentValue equals the selected type key
                    // and whose ApiVersion is V3, ignoring case.
                    DQSBXH.ItemsSource = viewModel.pageModel.ElectricModelDataSource.FindAll(x => x.ParentValue == selectedKey && x.ApiVersion.ToLower()== "V3".ToLower());//数据过滤
                    if (DQSBLX.SelectedItem == "4")
                    {
                        viewModel.pageModel.IsxblxVisble = true;
                    }
                    else
                    {
                        viewModel.pageModel.IsxblxVisble = false;
                    }
                }
            }
        }

        void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            viewModel.ChangeDistance(picker.SelectedItem);
            viewModel.pageModel.currentPoint.Parent = viewModel.pageModel.ElectricDetailEntity.Parent;
            // A parent of "0" clears the loop number together with the segment section. Otherwise
            // the loop number becomes the child count after at least one child is ensured, e.g. 0
            // children become 1 and LoopNumber becomes "1".
            if (viewModel.pageModel.ElectricDetailEntity.Parent=="0")
            {
                linkageLayout.RemoveChildLayout(0);
                viewModel.pageModel.ElectricDetailEntity.LoopNumber = null;
                viewModel.pageModel.IsSegmentVisble = false;
            }
            else
            {
                viewModel.pageModel.IsSegmentVisble = true;
                if (linkageLayout.Children.Count < 1)
                {
                    linkageLayout.AddChildLayout(1);
                }
                viewModel.pageModel.ElectricDetailEntity.LoopNumber = linkageLayout.Children.Count.ToString();
            }
        }
        void IndexChanged_LayingMode(object sender, EventArgs e)
        {
            var picker = ((UserDefinedPicker)sender);
            var selectedIndex = picker.SelectedIndex;
            var selectedKey = selectedIndex == -1 ? "" : picker.ItemsSource[selectedIndex].Key;
            // The value, not the key, is what GetList uses to build the channel list.
            var selectedValue = selectedIndex == -1 ? "" : picker.ItemsSource[selectedIndex].Value;
            // Changing the laying mode refills the sort, protect and channel pickers from lists
            // filtered by the mode key and "V3"; a reopened device's stored mode set by the binding
            // as its form opens fills them with that mode's lists and keeps its stored choices.
            if (viewModel?.pageModel.SortModeDataPicker != null)
            {
                var SortList = viewModel.pageModel.SortModeDataPicker.FindAll(x => x.ParentValue == selectedKey && x.ApiVersion.ToUpper()=="V3");
                PLFS.ItemsSource = SortList;
                var sortFirst = SortList?.FirstOrDefault();
                var ProtectList = viewModel.pageModel.ProtectModeDataPicker.FindAll(x => x.ParentValue == selectedKey && x.ApiVersion.ToUpper()=="V3");
                BHFS.ItemsSource = ProtectList;
                var protectFirst = ProtectList?.FirstOrDefault();
                // Stored sort and protect modes survive only during the initial bind of a record
                // flagged isExistence. A user change, or a new record, resets both to the first
                // filtered entry's key, or to null when a list is empty.
                if (!(binding && viewModel.pageModel.ElectricDetailEntity.isExistence))
                {
                    viewModel.pageModel.passageDetail.SortMode = sortFirst?.Key;
                    viewModel.pageModel.passageDetail.ProtectMode = protectFirst?.Key;
                }
                var ChannelSource= viewModel.GetList(selectedValue);
                TDXH.ItemsSource = ChannelSource;
                var channelFirst = ChannelSource?.FirstOrDefault();
                // Unless CheckPropertyExits accepts the current channel model against the new
                // list, it is replaced by the first entry's key, whether or not binding is set.
                if (!viewModel.pageModel.passageDetail.CheckPropertyExits(ChannelSource, viewModel.pageModel.passageDetail.ChannelModel))
                {
                    viewModel.pageModel.passageDetail.ChannelModel = channelFirst?.Key;
                }
                // Selected keys are applied last, after every ItemsSource has been replaced, so
                // each selection resolves against the new lists.
                PLFS.SelectedKey = viewModel.pageModel.passageDetail.SortMode;
                BHFS.SelectedKey = viewModel.pageModel.passageDetail.ProtectMode;
                TDXH.SelectedKey = viewModel.pageModel.passageDetail.ChannelModel;
            }
        }

   } 
}
