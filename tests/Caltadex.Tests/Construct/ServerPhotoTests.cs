using System;
using System.IO;
using System.Linq;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;
using static Caltadex.Tests.Construct.HiddenDangerTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>
	/// Photos uploaded from one device and kept on the server: a second device (its own settings and a fresh data folder,
	/// started from the beginning) records them with what it downloads and fetches each as its photo row is tapped.
	/// </summary>
	[Collection("App start")]
	public class ServerPhotoTests : InspectionFixture, IDisposable
	{
		readonly string firstRoot = App.StartTests.Device.Root;

		void IDisposable.Dispose()
		{
			App.StartTests.Device.Root = firstRoot;
			Dispose();
		}

		/// <summary>Another device on the same server as the device, from its start: its own settings and a fresh data folder (the first comes back after the test).</summary>
		internal static void SecondDevice(App.StartTests device)
		{
			Android.App.Application.DataFolder = App.StartTests.Device.Root = Path.Combine(Path.GetTempPath(), "caltadex-second-" + Path.GetRandomFileName());
			new App.StartTests().preferences.SetFunc(device.preferences.GetFunc("HostPort"), "HostPort");
		}

		/// <summary>Taps the page's 拍照 that shows (the stand-in camera sees a blank picture).</summary>
		static void TakePhoto(Page page) => Tap(() => ((IButtonController)All(page).OfType<Button>().First(b => b.Text == "拍照" && b.IsVisible && Reached(b))).SendClicked());

		/// <summary>Taps the only photo that the page's photo rows show and waits until it is on the device, as uploaded.</summary>
		void Fetch(Page page)
		{
			var photo = OnMain(() => All(page).OfType<PhotoListView>().SelectMany(All).OfType<Image>().Single());
			string path = OnMain(() => ((FileImageSource)photo.Source).File);
			var uploaded = Convert.FromBase64String((string)Uploads().Single(u => (string)u["attachId"] == Path.GetFileNameWithoutExtension(path))["source"]);
			Tap(() => ((TapGestureRecognizer)photo.GestureRecognizers.Single()).SendTapped(photo));
			WaitFor(() => File.Exists(path) && File.ReadAllBytes(path).SequenceEqual(uploaded));
		}

		static int Row(HiddenDangerListPage line, string id) => OnMain(() => Dangers(line).pageModel.details.Select(d => d.Id).ToList().IndexOf(id));

		[Fact]
		public void AHiddenDangersEntryPhotoAndAGovernancePhotoAreFetchedOnASecondDevice()
		{
			Enter();
			var line = OpenLine(DownloadLines(), 0);
			Tap(() => Dangers(line).AddCommand.Execute(null));
			var record = WaitForPage<HiddenDangerRecordPage>();
			Tap(() =>
			{
				var pickers = All(record).OfType<UserDefinedPicker>().ToList();
				(pickers[0].SelectedIndex, pickers[1].SelectedIndex) = (0, 1);
				All(record).OfType<Editor>().Single().Text = "通道内堆放秸秆";
				All(record).OfType<Entry>().Single().Text = "#6-#7杆";
				record.UpdateStartDate("2026-03-07");
			});
			TakePhoto(record);
			LocateAndSave(record);
			WaitFor(() => Dangers(line).pageModel.details.Count == 3);
			string id = OnMain(() => Dangers(line).pageModel.details.Single(d => d.Id != "D1" && d.Id != "D2").Id);

			// D2 (设备本体类) governed with a photo.
			TapRow(line, Row(line, "D2"));
			var device = WaitForPage<DeviceDangerPage>();
			Tap(() =>
			{
				foreach (var count in All(device).OfType<Entry>().Skip(1).Take(6))
					count.Text = "1";
			});
			TakePhoto(device);
			TapButton(device, "保存");
			WaitForPage<HiddenDangerListPage>();

			Tap(() => Dangers(line).SubmitCommand.Execute(null));
			var submit = WaitForPage<SubmitHiddenDangerListPage>();
			var toSubmit = OnMain(() => (SubmitHiddenDangerListViewModel)submit.Content.BindingContext);
			Tap(() => { toSubmit.InitCheckedDatas(id); toSubmit.InitCheckedDatas("D2"); toSubmit.SubmitCommand.Execute(null); });
			WaitForPage<HiddenDangerListPage>();
			WaitFor(() => Uploads().Count == 2);

			SecondDevice(this.device);
			Enter();
			line = OpenLine(DownloadLines(), 0);
			TapRow(line, Row(line, id));
			var combustibles = WaitForPage<CombustiblesDangerPage>();
			Assert.False(File.Exists(OnMain(() => ((CombustiblesDangerViewModel)combustibles.BindingContext).pageModel.InputPhotoList.Single())));
			Fetch(combustibles);
			TapButton(combustibles, "返回");
			WaitForPage<HiddenDangerListPage>();
			TapRow(line, Row(line, "D2"));
			device = WaitForPage<DeviceDangerPage>();
			Assert.False(File.Exists(OnMain(() => ((DeviceDangerViewModel)device.BindingContext).pageModel.PhotoList.Single())));
			Fetch(device);
		}

		[Fact]
		public void AnAcceptanceCardsPhotoIsSubmittedAndFetchedOnASecondDevicesAcceptanceQuery()
		{
			var local = MaterialTests.Enter<MaterialAcceptanceProjectListPage>("acceptanceProjectEntry");
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			var get = WaitForPage<GetMaterialAcceptanceProjectListPage>();
			WaitFor(() => get.viewModel.pageModel.materialAcceptanceList.Count == 3);
			Tap(() => All(MaterialTests.Row(get.FindByName<ListView>("dataList"), "AM1")).OfType<CheckBox>().Single().IsChecked = true);
			TapButton(get, "获取");
			WaitForPage<MaterialAcceptanceProjectListPage>();
			Tap(() => local.FindByName<ListView>("dataList").NotifyRowTapped(0, null));
			var list = WaitForPage<ArrivalAcceptanceListPage>();
			var cards = list.FindByName<StackLayout>("ArrivalAcceptanceStack");
			WaitFor(() => cards.Children.Count == 1);
			var card = MaterialTests.OpenCard(cards, 0);
			TakePhoto(card);
			MaterialTests.FillCard(card, "T2026001");
			TapButton(list, "返回");
			WaitForPage<MaterialAcceptanceProjectListPage>();
			MaterialTests.TapRowButton(local, "AM1", "提交");
			WaitFor(() => Toasted("提交成功"));
			Assert.Equal("验收", (string)Assert.Single(Uploads())["imageType"]);

			SecondDevice(device);
			var query = MaterialTests.Enter<SuppliesAcceptanceListPage>("suppliesAcceptanceButton").viewModel;
			WaitFor(() => query.Details.Any(d => d.MaterialId == "AM1"));
			Tap(() => query.CardsCommand.Execute(query.Details.Single(d => d.MaterialId == "AM1")));
			var accepted = WaitForPage<ArrivalAcceptanceQueryPage>().FindByName<StackLayout>("AcceptanceStandardCardStack");
			WaitFor(() => accepted.Children.Count == 1);
			var open = OnMain(() => ((RelativeLayout)accepted.Children[0]).Children.OfType<Button>().Single());
			Tap(() => open.Command.Execute(open.CommandParameter));
			var read = WaitForPage<AcceptancedCardPage>();
			WaitFor(() => read.viewModel?.Title == "基本信息1/3");
			TapButton(read, "下一页");
			Fetch(read);
		}

		[Fact]
		public void ARectificationsPhotoIsAddedSubmittedAndSeenOnASecondDevice()
		{
			Login(StartAndEnter(), "Caltadex#2416", "zhouba");
			WaitForPage<HomeTablePage>();
			var list = AcceptanceTests.Enter<MaterialRectificationListPage>("materialRectificationButton").viewModel;
			var items = AcceptanceTests.OpenItems(list, "RC2");
			TakePhoto(items);
			Tap(() => All(items).OfType<Editor>().Single().Text = "补装铭牌");
			TapButton(items, "保存");
			var cards = WaitForPage<RectificationStandardCardPage>();
			TapButton(cards, "返回");
			WaitForPage<MaterialRectificationListPage>();
			Tap(() => list.SubmitCommand.Execute(list.Details.Single(d => d.MainId == "RC2")));
			WaitFor(() => Toasted("提交成功"));
			var upload = Assert.Single(Uploads());
			Assert.Equal(("RCD3", "整改"), ((string)upload["pointId"], (string)upload["imageType"]));

			SecondDevice(device);
			Login(StartAndEnter(), "Caltadex#2416", "zhouba");
			WaitForPage<HomeTablePage>();
			items = AcceptanceTests.OpenItems(AcceptanceTests.Enter<MaterialRectificationListPage>("materialRectificationButton").viewModel, "RC2");
			Fetch(items);
		}
	}
}
