/*
 * Forms the edit page for a rod, which creates its RodDetailViewModel on the first load and passes
 * its picker events on to that view model. LoadData builds the view model from ParentId,
 * DestCoorList and PointDetailTypeEnum, then runs the rule source and hooks the linkage handlers
 * on every load. Opening the switch model picker sets IsStartPicChoose, and when that flag is set
 * PageDisappearing keeps the view model and its handlers. Otherwise it unhooks them and nulls the
 * view model, so the next load starts fresh.
 */
using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
	public partial class RodDetailPage : SurveyBaseContentPage
	{
		public RodDetailViewModel viewModel;
		/// <summary>
		/// Copied into the view model only when it is created in LoadData, so set it before the
		/// first load.
		/// </summary>
		public bool isOpenSwitchEquip;
		public RodDetailPage( )
		{
			InitializeComponent( );
			base.InitEvent( );
		}
		public override void PageDisappearing(object sender, EventArgs e)
		{
			//消除录音
			this.recorder.IsReset = true;
			// Only teardown when IsStartPicChoose is false; after the switch model picker is
			// pushed the page keeps its state for the return.
			if (!this.viewModel.pageModel.Rod.IsStartPicChoose){ //跳到相机，对象未释放
				//解绑定事件
				linkageLayout.SelectChangedEventHandler -= viewModel.LinkagePickerChanged;
				//解绑定事件
				linkageLayout.LoopNumberChangedEventHandler -= LoopNumberChanged;
				//设置没有ParentId，影响左侧列表
				this.ParentId = null;
				//置空该对象，使其对象重新被创建；
				viewModel = null;
			}
		}
		public override void LoadData(object sender, EventArgs e)
		{
			// Null on the first load and after a teardown in PageDisappearing.
			if(this.viewModel==null)
			{
				viewModel = new RodDetailViewModel(this.ParentId, this.DestCoorList, this.PointDetailTypeEnum);
				viewModel.IsSyncSurvey = this.IsSyncSurvey;
				viewModel.isOpenSwitchEquip = isOpenSwitchEquip;//开关测量
				this.Content.BindingContext = viewModel;

				#region 临时修改杆塔类型和张力数量
				if (viewModel != null && viewModel.pageModel.NotClickPoint)
				{
					// When NotClickPoint is set, rodType defaults to "1" and pullLineNumber to
					// "0".
					rodType.SelectedItem = "1";
					pullLineNumber.SelectedItem = "0";
				}
                #endregion

                // The tap recognizer is added only when the view model is created and the type is
                // not Default.
                if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.Default)
				{
					//添加开关型号绑定事件
					InitSwitchModelTapped();
				}
			}
		    // Runs on every load, also when the page comes back from the switch-model picker with its
		    // handlers still hooked, so each handler is unhooked before it is hooked.
		    viewModel.InitEditPageMode = true;
			// A reused page's 杆塔材质 picker that holds the rod's material already raises no change,
			// so the rule runs here too.
			viewModel.InitRuleSource();
			//绑定联动切换相关事件
			linkageLayout.SelectChangedEventHandler -= viewModel.LinkagePickerChanged;
			linkageLayout.SelectChangedEventHandler += viewModel.LinkagePickerChanged;
			//绑定回路数的联动事件
			linkageLayout.LoopNumberChangedEventHandler -= LoopNumberChanged;
			linkageLayout.LoopNumberChangedEventHandler += LoopNumberChanged;
		}

		private void LoopNumberChanged(object sender, EventArgs e)
		{
			// LoopNumber is the count of linkage items as text, e.g. three items give "3"; the
			// sort mode source and then the rule source are recomputed from it.
			viewModel.pageModel.Rod.LoopNumber = viewModel.pageModel.LinkageItemsList.Count.ToString();
			viewModel.UpateSortModePickSource();
			viewModel.InitRuleSource();
		}

		//父对象改变时调用：1:根据ParentType改变相关属性（ParentTypePickerSource/DisabledParentTypeList） 2：根据ParentId改变相关属性；
		private void Parent_OnSelectedIndexChanged(object sender, EventArgs e)
		{
			// The picker's selected item is passed on as the new parent id.
			UserDefinedPicker picker = sender as UserDefinedPicker;
			//初始化联动规则
			viewModel.ParentIdChanged(picker.SelectedItem);
		}

		//联动规则调用：（PickerValue联动）
		private void linkingRule_OnSelectedIndexChanged(object sender, EventArgs e)
		{
			//计算得到偏移间距
			viewModel.InitRuleSource();
		}

		//杆塔高度与梢径或塔身型式的UI级联：（PickerSource和PickerValue联动）
		private void RodHeighRule_OnSelectedIndexChanged(object sender, EventArgs e)
		{
			// Recomputes the tip diameter and segment mode choices from the selected height.
			viewModel.InitRodTipDiameterAndSegmentMode();
		}

        private void SwitchType_IndexChanged(object sender, EventArgs e)
        {
            viewModel.InitSwitchgearInfo();
        }

        private void InitSwitchModelTapped()
		{
			TapGestureRecognizer startTapGestureRecognizer = new TapGestureRecognizer();
			startTapGestureRecognizer.Tapped += (sender, e) =>
			{
				SwitchModelSelectPage switchModelSelectPage = BeanFactory.Instance().GetBean<SwitchModelSelectPage>(typeof(SwitchModelSelectPage));
				// The picker receives the current switchgear as its parent type and the current
				// model as its preselected key.
				switchModelSelectPage.parentTypeValue = this.viewModel.pageModel.Rod.Switchgear;
				switchModelSelectPage.defaultKey = this.viewModel.pageModel.Rod.SwitchModel;
				// Set before Push so that PageDisappearing keeps the view model while the picker
				// is open.
				this.viewModel.pageModel.Rod.IsStartPicChoose = true;
				this.Push(switchModelSelectPage, true);
			};
			this.ModelSelectdLabel.GestureRecognizers.Add(startTapGestureRecognizer);
		}

	}
}
