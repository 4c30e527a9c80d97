using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Caltadex.Server;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using ZXing.Net.Mobile.Forms;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>
	/// Staff management (人员管理), supervision duty (督察值班) and the rural supervision (班组维护), after renyuan (county unit U2,
	/// menu 7) logs in, against the backend stand-in; the device's camera sees what the test puts in its camera folder.
	/// </summary>
	[Collection("App start")]
	public class StaffTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly Store store;

		public StaffTests()
		{
			Android.App.Application.DataFolder = Path.Combine(Path.GetTempPath(), "caltadex-staff-" + Path.GetRandomFileName());
			int port = FreePort();
			server = ServerApp.Start("http://127.0.0.1:" + port);
			store = server.Services.GetRequiredService<Store>();
			device.preferences.SetFunc(port.ToString(), "HostPort");
			Login(StartAndEnter(), Password, "renyuan");
			WaitForPage<HomeTablePage>();
		}

		public void Dispose() => server.StopAsync().Wait();

		static IEnumerable<Element> All(Element element) => new[] { element }.Concat(element.LogicalChildren.SelectMany(All));

		static void Tap(Element root, string text) => OnMain(() => { ((IButtonController)All(root).OfType<Button>().Single(b => b.Text == text)).SendClicked(); return 0; });

		static void Type(Page page, params string[] texts) => OnMain(() => { var entries = All(page).OfType<Entry>().ToList(); for (int i = 0; i < texts.Length; i++) entries[i].Text = texts[i]; return 0; });

		static void TapRow(Page page, int index) => OnMain(() => { page.FindByName<ListView>("dataList").NotifyRowTapped(index, null); return 0; });

		static bool Toasted(string text) { lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Contains(text); }

		static HomePage Home => BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));

		/// <summary>Taps the home tab's module as a user does.</summary>
		static void Module(string name) => OnMain(() => { ((GridLayout)Home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == name).BtnCommand.Execute(null); return 0; });

		/// <summary>Puts a QR code of the text before the device's camera.</summary>
		static void Camera(string text)
		{
			var code = new ZXingBarcodeImageView { BarcodeValue = text };
			using var png = ((StreamImageSource)code.Source).Stream(CancellationToken.None).Result;
			using var file = File.Create(Path.Combine(Directory.CreateDirectory(Path.Combine(Android.App.Application.DataFolder, "camera")).FullName, text + ".png"));
			png.CopyTo(file);
		}

		JsonNode Kept(string list, string id) { lock (store.Gate) return store.List(list).FirstOrDefault(i => (string)i["id"] == id)?.DeepClone(); }

		static SupervisionWorkPage Supervision()
		{
			Tap(Home, "督察值班");
			return WaitForPage<SupervisionWorkPage>();
		}

		[Fact]
		public void TheStaffQueryFindsAPersonOpensTheFileAndAScannedCodeOpensAnother()
		{
			Assert.Equal(new[] { "人员管理", "班组维护" }, OnMain(() => ((GridLayout)Home.FindByName("gridLayout")).ItemsSource.Select(m => m.Name).ToList()));
			Module("人员管理");
			Tap(WaitForPage<StaffManagePage>(), "人员资质查询");
			var list = WaitForPage<StaffQueryListPage>();
			OnMain(() => list.FindByName<SearchBar>("searchBar").Text = "王建国");
			WaitFor(() => list.viewModel.pageModel.staffQueryDetailList.Count == 1);

			TapRow(list, 0);
			var info = WaitForPage<StaffInfoPage>();
			WaitFor(() => (info.BindingContext as StaffInfoViewModel)?.detail.SpecialOperationsCert != null);
			var detail = ((StaffInfoViewModel)info.BindingContext).detail;
			Assert.Equal("王建国", detail.PersonName);
			Assert.True(detail.IsPositionShow);
			Assert.False(detail.IsWorkTypeShow);
			Assert.Single(detail.ElectricianCert);
			Assert.EndsWith("S1-electrician.jpg", detail.ElectricianCert[0]);

			// Back on the list, its scan button reads the code before the camera: the person's id.
			OnMain(() => NavigationUtils.Pop());
			WaitForPage<StaffQueryListPage>();
			Camera("S6");
			Tap(list, "扫码");
			info = WaitForPage<StaffInfoPage>();
			WaitFor(() => ((StaffInfoViewModel)info.BindingContext).detail is var scanned && scanned.PersonName == "周海涛" && scanned.SpecialOperationsCert != null);
			Assert.Equal("S6", info.staffId);
			Assert.True(((StaffInfoViewModel)info.BindingContext).detail.IsFdBelongUnitShow);
		}

		/// <summary>人员管理 > 人员资质查询, searching for the text.</summary>
		static StaffQueryListPage StaffQuery(string search)
		{
			Module("人员管理");
			Tap(WaitForPage<StaffManagePage>(), "人员资质查询");
			var list = WaitForPage<StaffQueryListPage>();
			OnMain(() => list.FindByName<SearchBar>("searchBar").Text = search);
			return list;
		}

		/// <summary>The file of the one person that 人员资质查询 finds by the name.</summary>
		static StaffInfoPage PersonsFile(string name)
		{
			var list = StaffQuery(name);
			WaitFor(() => list.viewModel.pageModel.staffQueryDetailList.Count == 1);
			TapRow(list, 0);
			return WaitForPage<StaffInfoPage>();
		}

		/// <summary>The picture of a person's certificate row (电工证, 登高证, 特种作业证).</summary>
		static Image Certificate(Page info, int row) => All(All(info).OfType<PhotoListView>().ElementAt(row)).OfType<Image>().Single();

		[Fact]
		public void ATappedCertificateIsDownloadedAndShown()
		{
			var info = PersonsFile("王建国");
			WaitFor(() => (info.BindingContext as StaffInfoViewModel)?.detail.ClimbingCert?.Count == 1 && All(info).OfType<Image>().Count() == 2);
			string path = ((StaffInfoViewModel)info.BindingContext).detail.ClimbingCert[0];
			Assert.False(File.Exists(path));

			var tapped = OnMain(() => Certificate(info, 1));
			OnMain(() => { ((TapGestureRecognizer)tapped.GestureRecognizers.Single()).SendTapped(tapped); return 0; });
			WaitFor(() => Certificate(info, 1) != tapped);
			Assert.Equal(Convert.FromBase64String((string)Kept("attaches", "SF2")["source"]), File.ReadAllBytes(path));
			Assert.Equal(path, OnMain(() => ((FileImageSource)Certificate(info, 1).Source).File));
		}

		[Fact]
		public void AScanFromAPersonsFileOpensTheScannedPersonsFile()
		{
			var info = PersonsFile("王建国");
			WaitFor(() => (info.BindingContext as StaffInfoViewModel)?.detail.PersonName == "王建国");

			Camera("S6");
			Tap(info, "扫码");
			WaitFor(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage is StaffInfoPage scanned && scanned != info && ((StaffInfoViewModel)scanned.BindingContext).detail.PersonName == "周海涛");
		}

		[Fact]
		public void TheStaffListPagesOnAndAnUnknownCodeFindsNoFile()
		{
			var list = StaffQuery("示例");
			var rows = list.viewModel.pageModel.staffQueryDetailList;
			WaitFor(() => rows.Count == 10);
			OnMain(() => { list.FindByName<ListView>("dataList").SendCellAppearing(new TextCell { BindingContext = rows[9] }); return 0; });
			WaitFor(() => rows.Count == 11);
			Assert.Equal("褚明亮", rows[10].PersonName);

			bool none = false;
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (p, alert) => { none = alert.Message == "暂无数据"; alert.SetResult(true); });
			try
			{
				Camera("NOBODY");
				Tap(list, "扫码");
				WaitFor(() => none && ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage is StaffQueryListPage);
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			}
		}

		[Fact]
		public void ATeamsMembersAreChangedAddedAndDeleted()
		{
			Module("人员管理");
			Tap(WaitForPage<StaffManagePage>(), "施工队");
			var teams = WaitForPage<ConstructionTeamListPage>();
			var teamRows = ((ConstructionTeamListViewModel)teams.Content.BindingContext).pageModel.details;
			WaitFor(() => teamRows.Count == 2);
			Assert.Equal(new[] { "刘大力 3", "林志远 2" }, teamRows.Select(t => t.LeaderName + " " + t.PersonCount));

			TapRow(teams, 0);
			var members = WaitForPage<TeamPersonManageListPage>();
			Func<IList<PersonInfoDetail>> rows = () => ((TeamPersonManageListViewModel)members.Content.BindingContext).pageModel.details;
			WaitFor(() => rows().Count == 3);
			Assert.All(rows(), p => Assert.True(p.IsShowDeleteImage));

			// A member's form: read from the server, changed and saved.
			TapRow(members, 1);
			var form = WaitForPage<PersonnelInformationPage>();
			// The form shows the row's person until the server's answer takes its place.
			var row = rows()[1];
			WaitFor(() => ((PersonnelInformationViewModel)form.Content.BindingContext).Person is var p && p != row && p.IdCard == "420102199003030022");
			Type(form, "何小勇", "420102199003030022", "男", "34", "13911112222");
			Tap(form, "保存");
			WaitForPage<TeamPersonManageListPage>();
			Assert.Equal("13911112222", (string)Kept("staffTeamPersons", "TP2")["phone"]);

			Tap(members, "新增");
			Type(WaitForPage<PersonnelInformationPage>(), "宋文斌", "420102199412120077", "男", "30", "13900000007", "队员");
			Tap(form, "保存");
			WaitForPage<TeamPersonManageListPage>();
			WaitFor(() => rows().Count == 4 && rows().Any(p => p.Name == "宋文斌"));

			OnMain(() =>
			{
				var cell = (ViewCell)members.FindByName<ListView>("dataList").TemplatedItems[rows().IndexOf(rows().Single(p => p.Name == "高德胜"))];
				((IButtonController)All(cell.View).OfType<Button>().Single(b => b.Text == "删除")).SendClicked();
				return 0;
			});
			WaitFor(() => rows().Count == 3 && Toasted("删除成功"));
			Assert.Null(Kept("staffTeamPersons", "TP3"));
		}

		[Fact]
		public void AMembersFormNeedsANameAndATeamTakesAnIdCardOnceAndMayForbidDeleting()
		{
			Module("人员管理");
			Tap(WaitForPage<StaffManagePage>(), "施工队");
			var teams = WaitForPage<ConstructionTeamListPage>();
			WaitFor(() => ((ConstructionTeamListViewModel)teams.Content.BindingContext).pageModel.details.Count == 2);
			TapRow(teams, 1);
			var members = WaitForPage<TeamPersonManageListPage>();
			var rows = ((TeamPersonManageListViewModel)members.Content.BindingContext).pageModel.details;
			WaitFor(() => rows.Count == 2);
			Assert.All(rows, p => Assert.False(p.IsShowDeleteImage));

			Tap(members, "新增");
			var form = WaitForPage<PersonnelInformationPage>();
			Type(form, "", "420102199209090055");
			Tap(form, "保存");
			WaitFor(() => Toasted("姓名不能为空"));
			Type(form, "黄海波");
			Tap(form, "保存");
			WaitFor(() => Toasted("该人员已在施工队中"));
			Assert.IsType<PersonnelInformationPage>(CurrentPage());
			lock (store.Gate) Assert.Equal(2, store.List("staffTeamPersons").Count(p => (string)p["teamId"] == "TM2"));
		}

		[Fact]
		public void ASupervisorPunchesInAtAProjectAndSeesItFirstInTheRecords()
		{
			var hub = Supervision();
			Tap(hub, "打卡");
			var punch = WaitForPage<PatrolAndPunchInDetailsPage>();
			WaitFor(() => punch.viewModel?.Projects.Count == 2);
			Tap(punch, "打卡");
			WaitFor(() => Toasted("请选择项目"));
			OnMain(() => All(punch).OfType<Picker>().Single().SelectedIndex = 1);
			Assert.Equal("示例市电力建设公司", punch.viewModel.SelectedProject.ParentValue);
			Tap(punch, "打卡");
			WaitFor(() => Toasted("打卡成功"));
			lock (store.Gate) Assert.Equal(3, store.List("supervisorPunches").Count);

			OnMain(() => NavigationUtils.Pop());
			Tap(WaitForPage<SupervisionWorkPage>(), "打卡记录");
			var records = WaitForPage<CheckInRecordistPage>();
			WaitFor(() => records.viewModel.pageModel.details.Count == 3);
			Assert.Equal("示例县城西台区新建工程", OnMain(() => records.viewModel.pageModel.details[0].ProjectName));
			Assert.Equal(punch.viewModel.PunchTime, OnMain(() => records.viewModel.pageModel.details[0].PunchTime));
		}

		[Fact]
		public void ATemporaryWorkerIsAddedOnceAndFoundBySearch()
		{
			Tap(Supervision(), "临时工");
			var list = WaitForPage<TemporarySssistanceListPage>();
			WaitFor(() => list.viewModel.pageModel.details.Count == 2);

			Tap(list, "新增");
			var form = WaitForPage<AddTemporaryPersonnelPage>();
			Type(form, "罗红", "女", "", "13700000009", "示例县送变电工程公司");
			Tap(form, "保存");
			WaitFor(() => Toasted("身份证号不能为空"));
			Type(form, "罗红", "女", "420102199501010101");
			Tap(form, "保存");
			WaitFor(() => Toasted("该临时工已登记"));
			Type(form, "罗红", "女", "420102199808080808");
			Tap(form, "保存");
			WaitForPage<TemporarySssistanceListPage>();
			WaitFor(() => list.viewModel.pageModel.details.Count == 3 && list.viewModel.pageModel.details[0].Name == "罗红");

			Type(list, "曾丽");
			Tap(list, "查询");
			WaitFor(() => list.viewModel.pageModel.details.Count == 1);
			TapRow(list, 0);
			var shown = WaitForPage<AddTemporaryPersonnelPage>();
			Assert.False(shown.isEnable);
			Assert.Equal("420102199602020202", OnMain(() => All(shown).OfType<Entry>().ElementAt(2).Text));
		}

		[Fact]
		public void AScannedSiteCodeIsVerifiedAndTheSupervisorEntersOnceAndLeaves()
		{
			Tap(Supervision(), "进出场");
			var page = WaitForPage<EntranceAndExitPage>();
			Type(page, "XM-UNKNOWN");
			Tap(page, "验证");
			WaitFor(() => Toasted("签到码无效"));

			Camera("XM-SP1-01");
			Tap(page, "扫码");
			WaitFor(() => page.viewModel.State == "未进场");
			Assert.Equal("示例县城东10kV线路改造工程", page.viewModel.ProjectName);
			Tap(page, "出场");
			WaitFor(() => Toasted("您尚未进场"));
			Tap(page, "进场");
			WaitFor(() => page.viewModel.State == "已进场");
			Tap(page, "进场");
			WaitFor(() => Toasted("您已进场"));
			Tap(page, "出场");
			WaitFor(() => Toasted("出场成功") && page.viewModel.State == "未进场");
		}

		[Fact]
		public void TodaysDutySheetIsSignedByEachPersonAndThenUploaded()
		{
			Tap(Supervision(), "值班签到");
			var list = WaitForPage<SignWorkListPage>();
			WaitFor(() => list.viewModel.Details.Count == 2);
			Assert.Equal(new[] { "示例县城区配网值班", "示例县施工二班抢修值班" }, OnMain(() => list.viewModel.Details.Select(w => w.WorkName).ToList()));

			TapRow(list, 0);
			var sheet = WaitForPage<SignManagePage>();
			Tap(sheet, "上传");
			WaitFor(() => Toasted("还有人员未签到"));
			foreach (int row in new[] { 0, 1 })
			{
				TapRow(sheet, row);
				Tap(WaitForPage<PersonnelSignPage>(), "签到");
				WaitForPage<SignManagePage>();
				WaitFor(() => sheet.viewModel.Work.ArrivalDetailModels[row].SignState == "已签到");
			}
			Assert.Equal("已签到", PersonnelSignDetailInfoDao.Instance().Get("PS2").SignState);
			Tap(sheet, "上传");
			WaitFor(() => Toasted("上传成功"));
			Assert.Equal("已上传", (string)Kept("signWorks", "SW1")["status"]);
			Assert.Equal(2, SignWorkDetailInfoDao.Instance().GetAll().Count);
		}

		[Fact]
		public void ARuralViolationIsRectifiedWithAPhotoAndThenShowsAsHandledWithItsPhoto()
		{
			Module("班组维护");
			var page = WaitForPage<NCSupervisionWorkPage>();
			WaitFor(() => page.viewModel.pageModel.details.Count == 2);
			Assert.Equal(new[] { true, false }, OnMain(() => page.viewModel.pageModel.details.Select(v => v.HandleFlag).ToList()));

			TapRow(page, 0);
			var details = WaitForPage<NCViolationHandlingDetailsPage>();
			Tap(details, "提交");
			WaitFor(() => Toasted("整改措施不能为空"));
			OnMain(() => All(details).OfType<Editor>().Single().Text = "已拆除脚手架并移出保护区");
			Tap(details, "拍照");
			WaitFor(() => details.viewModel.photoUtils.Photos.Count == 1);
			Tap(details, "提交");
			WaitForPage<NCSupervisionWorkPage>();
			WaitFor(() => page.viewModel.pageModel.details.FirstOrDefault()?.Status == "已整改");

			var kept = Kept("ncViolations", "NV1");
			Assert.Equal("已拆除脚手架并移出保护区", (string)kept["treatment"]);
			string taken = details.viewModel.photoUtils.Photos[0], photo = Path.GetFileNameWithoutExtension(taken);
			Assert.Equal(photo, (string)kept["treatmentPictureImgId"]);
			lock (store.Gate) Assert.Contains(store.List("attaches"), a => (string)a["attachId"] == photo && (string)a["pointId"] == "NV1");

			TapRow(page, 0);
			WaitForPage<NCViolationHandlingDetailsPage>();
			WaitFor(() => details.viewModel.pageModel.HandleFlag == false);
			Assert.Equal(new[] { taken }, OnMain(() => details.viewModel.photoUtils.Photos.ToList()));
		}

		[Fact]
		public void AHandledViolationsRectificationPhotosAreDownloadedAndShown()
		{
			Module("班组维护");
			var page = WaitForPage<NCSupervisionWorkPage>();
			WaitFor(() => page.viewModel.pageModel.details.Count == 2);
			TapRow(page, 1);
			var details = WaitForPage<NCViolationHandlingDetailsPage>();
			Func<List<string>> shown = () => All(details).OfType<Image>().Select(i => ((FileImageSource)i.Source).File).ToList();
			var second = Convert.FromBase64String((string)Kept("attaches", "NF2")["source"]);
			WaitFor(() => shown() is var files && files.Count == 2 && files.All(File.Exists) && File.ReadAllBytes(files[1]).SequenceEqual(second));
			Assert.Equal(new[] { "NV2-photo1.jpg", "NV2-photo2.jpg" }, OnMain(shown).Select(Path.GetFileName));
		}
	}
}
