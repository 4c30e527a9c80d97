using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Caltadex.Tests.App;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The acceptance projects' filters (wuzi), the settings' contact number and offline packages (zhangsan), two hidden dangers entered in one login (xunjian).</summary>
	[Collection("App start")]
	public class FilterAndSettingTests : InspectionFixture
	{
		/// <summary>The controls of a list's row as its template makes them for the item (on the main thread).</summary>
		static List<Element> Row(DataTemplate template, object item)
		{
			var content = template.CreateContent();
			var view = content is ViewCell cell ? cell.View : (View)content;
			view.BindingContext = item;
			return All(view).ToList();
		}

		static void TapView(View view) => Tap(() => ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view));

		/// <summary>The rows the list shows (on the main thread).</summary>
		static string Shown(GetMaterialAcceptanceProjectListPage page) => string.Join(" ", page.viewModel.pageModel.materialAcceptanceList.Select(m => m.MaterialId));

		[Fact]
		public void TheAcceptanceProjectsToGetNarrowByAYearAndByAnArrivalSpan()
		{
			var local = MaterialTests.Enter<MaterialAcceptanceProjectListPage>("acceptanceProjectEntry");
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			var get = WaitForPage<GetMaterialAcceptanceProjectListPage>();
			WaitFor(() => Shown(get) == "AM1 AM2 AM3");

			TapButton(get, "筛选");
			TapButton(get, "2026");
			TapButton(get, "确定");
			WaitFor(() => Shown(get) == "AM1 AM3");

			TapButton(get, "筛选");
			TapButton(get, "2026");
			var days = OnMain(() => All(get).OfType<DatePicker>().ToList());
			Tap(() => (days[0].Date, days[1].Date) = (new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)));
			Assert.Equal(("2026-02-01", "2026-02-28"), (get.viewModel.pageModel.StartTime, get.viewModel.pageModel.EndTime));
			TapButton(get, "确定");
			WaitFor(() => Shown(get) == "AM2");
		}

		[Fact]
		public void TheSettingsContactNumberTappedOpensItsTelAddress()
		{
			TypicalDesignTests.LogIn();
			var settings = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			TapView(OnMain(() => All(settings).OfType<Label>().Single(l => l.Text == "95598")));
			WaitFor(() => JniStandIn.CallsTo("android/content/Context").Any(c => c.Args[0].ToString() == "Intent { android.intent.action.VIEW tel:95598 }"));
		}

		[Fact]
		public void ADownloadedOfflinePackageIsDeletedByItsLongPressAndDoneReturnsToTheSettings()
		{
			TypicalDesignTests.LogIn();
			var settings = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			TapView(settings.FindByName<StackLayout>("OfflineMap"));
			var cities = WaitForPage<OfflineMapPage>();
			var offer = OnMain(() => (OfflineMapViewModel)cities.Content.BindingContext);
			var list = OnMain(() => All(cities).OfType<ListView>().Single());
			var province = OnMain(() => offer.AllCityList.Single(g => g.GroupBindingName == "湖北省"));
			TapView(OnMain(() => Row(list.GroupHeaderTemplate, province).OfType<Grid>().First()));
			var wuhan = OnMain(() => province.Single(c => c.CityName == "武汉市"));
			TapView(OnMain(() => Row(list.ItemTemplate, wuhan).OfType<Label>().Single(l => l.GestureRecognizers.Count > 0)));
			var offlineMap = DependencyService.Get<IOfflineMap>();
			WaitFor(() => offlineMap.Current.Any(p => p.ID == 218));

			TapButton(cities, "下载管理");
			var manage = WaitForPage<DownLoadManage>();
			var finished = OnMain(() => ((OfflineMapViewModel)manage.Content.BindingContext).OfflineManageList.Single(g => g.GroupBindingName == "下载完成"));
			var package = Assert.Single(finished);
			Assert.Equal(("武汉市", "已下载"), (package.CityName, package.Status));
			var rows = OnMain(() => All(manage).OfType<ListView>().Single());
			Tap(() => Row(rows.ItemTemplate, package).OfType<MR.Gestures.Button>().Single().OnLongPressing());
			WaitFor(() => Alerted("确认删除该离线包？"));
			WaitFor(() => !offlineMap.Current.Any() && finished.Count == 0);

			TapButton(manage, "完成");
			WaitForPage<HomeTablePage>();
		}

		/// <summary>Opens the date chooser of the label, picks the day and confirms it.</summary>
		static void PickDay(Page page, string label, DateTime day)
		{
			TapView(page.FindByName<Label>(label));
			var chooser = (Page)null;
			WaitFor(() => (chooser = Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.LastOrDefault()) != null);
			Tap(() => All(chooser).OfType<DatePicker>().Single().Date = day);
			TapButton(chooser, "确定");
			WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Count == 0);
		}

		/// <summary>隐患录入 on the line's page, filled through its controls (其他隐患, found 2026-03-07, placed on the map, a photo), then 保存.</summary>
		static void Record(HiddenDangerListPage line, int governed, string ranger, DateTime? planned)
		{
			TapButton(line, "隐患录入");
			var record = WaitForPage<HiddenDangerRecordPage>();
			var controls = OnMain(() => All(record).ToList());
			Tap(() =>
			{
				var pickers = controls.OfType<UserDefinedPicker>().ToList();
				(pickers[0].SelectedIndex, pickers[1].SelectedIndex) = (2, governed);
				controls.OfType<Editor>().Single().Text = "线下违章搭建" + ranger;
				controls.OfType<Entry>().Single().Text = ranger;
			});
			PickDay(record, "HiddenDangerFindTimeLabel", new DateTime(2026, 3, 7));
			if (planned != null)
				PickDay(record, "PlanFinishTimeLabel", planned.Value);
			var viewModel = OnMain(() => (HiddenDangerRecordViewModel)record.BindingContext);
			Tap(() => ((IButtonController)controls.OfType<Button>().First(b => b.Text == "拍照")).SendClicked());
			WaitFor(() => viewModel.pageModel.PhotoList.Count == 1);

			LocateAndSave(record);
		}

		[Fact]
		public void TwoHiddenDangersEnteredOneAfterTheOtherAreEachSavedWithTheirOwnValuesAndPhotoAndSubmitted()
		{
			Enter();
			var line = HiddenDangerTests.OpenLine(HiddenDangerTests.DownloadLines(), 0);
			Record(line, 0, "#6-#7杆", new DateTime(2026, 4, 1));
			Record(line, 1, "#8杆", null);
			var dangers = HiddenDangerTests.Dangers(line).pageModel.details;
			WaitFor(() => dangers.Count == 4);
			var added = OnMain(() => dangers.Where(d => d.HiddenDangerType == "其他隐患").ToList());

			TapButton(line, "提交");
			var submit = WaitForPage<SubmitHiddenDangerListPage>();
			var rows = OnMain(() => submit.FindByName<ListView>("dataList"));
			var offered = OnMain(() => ((SubmitHiddenDangerListViewModel)submit.Content.BindingContext).pageModel.details);
			foreach (var danger in added)
				TapView(OnMain(() => Row(rows.ItemTemplate, offered.Single(d => d.Id == danger.Id)).OfType<Image>().Single()));
			TapButton(submit, "提交");
			WaitForPage<HiddenDangerListPage>();
			WaitFor(() => Uploads().Count == 2);
			var sent = added.Select(d => Stored("routeDangers").Single(s => (string)s["Id"] == d.Id)).Select(s => $"{s["Ranger"]} {s["DoneFlag"]} {s["PlanCompleteTime"]} {s["Description"]}").OrderBy(s => s);
			Assert.Equal(new[] { "#6-#7杆 是 2026-04-01 线下违章搭建#6-#7杆", "#8杆 否  线下违章搭建#8杆" }, sent);
			Assert.Equal(added.Select(d => d.Id).OrderBy(id => id), Uploads().Select(u => (string)u["pointId"]).OrderBy(id => id));
		}
	}
}
