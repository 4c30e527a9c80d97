using System;
using System.Collections.Generic;
using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using ProjectListUtils = Com.Caltadex.ConstructApp.ViewModels.ProjectListUtils;
using ZoneDetailsPage = Com.Caltadex.ConstructApp.FormViews.ZoneDetailsPage;
using ZoneDetailsViewModel = Com.Caltadex.ConstructApp.ViewModels.ZoneDetailsViewModel;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction jobs after login, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class ConstructTests : IDisposable
	{
		readonly AccountTests account = new AccountTests();

		/// <summary>The platform's map: the coordinate system it was last given.</summary>
		class MapCoordTypes : IInitialFormsMapCoordType
		{
			public MapCoordType? Last;
			public void InitialMapCoordType(MapCoordType mapCoordType) => Last = mapCoordType;
		}

		public void Dispose() => account.Dispose();

		/// <summary>Downloads the user's projects of one step as the download page does: the list, then the zones' surveys, stored for that period.</summary>
		internal static void Download(string step, ConstructPeriodEnum period)
		{
			var request = new ProjectRequestModelForConstruct { Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"), PageIndex = "1", ObtainType = step };
			JObject list = null;
			OnMain(() => { ProjectHttp.GetInStance().GetProject(request, (data, e) => list = data ?? throw e, HttpConstantForConstruct.ALL_LIST); return 0; });
			AccountTests.WaitFor(() => list != null);
			var projects = new Dictionary<string, List<CellModelInfoForProject>>();
			var zones = new Dictionary<string, List<CellModelInfoForZone>>();
			var surveys = new Dictionary<string, List<CellModelInfoForZone>>();
			var relation = new Dictionary<string, string>();
			ProjectListUtils.InitialZoneAndProjectInfo(list, projects, zones, surveys, relation);

			Dictionary<string, string> surveyIds = null;
			request.ProjectIds = zones.Keys.ToList();
			OnMain(() =>
			{
				ProjectHttp.GetInStance().GetPointAndSegment(request, HttpConstantForConstruct.SURVEY_DATA,
					(points, pointCells, segments, segmentCells, materials, attachments, projectCells, zoneCells, projectIds, zoneIds, ids, e) =>
					{
						ProjectListUtils.SaveProjectZone(zones, relation, projects, request.ProjectIds);
						ProjectListUtils.SetInitialState();
						ProjectListUtils.SaveSurvey(surveys, zones, period, ids, request.ProjectIds);
						ProjectBLL.GetInstance().InsertAndUpdateProgress(projectCells, zoneCells, projectIds, zoneIds);
						surveyIds = ids;
					});
				return 0;
			});
			AccountTests.WaitFor(() => surveyIds != null);
		}

		static ProjectListConstructPage OpenList(ProjectTypeEnum type)
		{
			var page = BeanFactory.Instance().GetBean<ProjectListConstructPage>(typeof(ProjectListConstructPage));
			page.projectType = type;
			OnMain(() => { ((Page)Xamarin.Forms.Application.Current.MainPage).Navigation.PushAsync(page); return 0; });
			return WaitForPage<ProjectListConstructPage>();
		}

		[Fact]
		public void TheConstructionListShowsTheUsersDownloadedProjectsAndAZoneOpensItsDetail()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			Download("SearchBuild", ConstructPeriodEnum.CONSTRUCTION);

			var page = OpenList(ProjectTypeEnum.SGGK);
			var project = Assert.Single(page.viewModel.projectInfoList);
			Assert.Equal("示例10kV配网新建工程", project.UpperProjectName);
			Assert.Equal(new[] { "示例线路一标段", "示例线路二标段" }, project.Select(z => z.ProjectName));

			var map = new MapCoordTypes();
			DependencyService.RegisterSingleton<IInitialFormsMapCoordType>(map);
			OnMain(() => { page.DataItemTapped(page.projectListView, new ItemTappedEventArgs(project, project[1], 1)); return 0; });
			var detail = WaitForPage<ZoneDetailsPage>();
			var zone = ((ZoneDetailsViewModel)detail.BindingContext).zoneInfoDetail;
			Assert.Equal(("CZ2", "示例线路二标段"), (zone.ProjectId, zone.ProjectName));
			Assert.Equal(MapCoordType.GCJ02, map.Last);
		}
	
		[Fact]
		public void TheAcceptanceListShowsOnlyTheZonesDownloadedForInspectionAndDeletesTheCheckedOnes()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			Download("SearchBuild", ConstructPeriodEnum.CONSTRUCTION);
			Download("SearchQuality", ConstructPeriodEnum.QUALITYINSPECTION);

			var page = OpenList(ProjectTypeEnum.JGYS);
			Assert.Equal("竣工验收", page.viewModel.TitleInfo);
			var project = Assert.Single(page.viewModel.projectInfoList);
			Assert.Equal(new[] { "示例台区标段" }, project.Select(z => z.ProjectName));

			OnMain(() =>
			{
				page.viewModel.ChildrenHeader_Toggled(project.UpperProjectId, "GroupClick");
				page.viewModel.ReportHandle("Delete");
				return 0;
			});
			Assert.Empty(page.viewModel.projectInfoList);
			Assert.True(page.viewModel.IsShowNullView);
			Assert.Equal(2, ProjectBLL.GetInstance().GetALLZoneInfoByType(new List<string> { "1", "2", "3" }).Count);
		}

		[Fact]
		public void ANewAcceptanceCardGetsItsCategorysStandardsAndDeletingTheCardRemovesThem()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var cards = AcceptanceCardInfoBLL.GetInstance();
			var card = new AcceptanceCardInfo { Id = "C1", MaterialId = "M1", MaterialType = "柱上变压器", Code = "0001" };
			cards.AddAcceptanceCard(new List<AcceptanceCardInfo> { card });
			cards.SaveData(cards.InitData(card.MaterialType, card.Id));

			var standards = cards.GetLoadData(new List<string> { card.Id });
			Assert.Equal(new[] { "外观检查", "电气试验" }, standards.Select(s => s.AcceptanceSubject));
			Assert.Equal(new[] { 3, 2 }, standards.Select(s => s.InspectionStandardExs.Count));
			Assert.Equal(new[] { 2, 1 }, standards[1].InspectionStandardExs.Select(i => i.MeasuredStandardExs.Count));

			cards.DelAcceptanceCard(new List<string> { card.Id });
			Assert.Empty(cards.GetAcceptanceCardList(new List<string> { "M1" }));
			Assert.Empty(cards.GetLoadData(new List<string> { card.Id }));
		}

		[Fact]
		public void AnArrivalAcceptanceFormFromTheServerIsStoredAndReadBackByItsMaterial()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var forms = ArrivalAcceptanceFormBLL.GetInstance();
			forms.SaveAcceptanceForm(JObject.Parse("{ data: { accepptCheList: [ { id: 'A1', materialDescription: '柱上变压器 400kVA', actualArrivalCount: '2', wzSignTime: '2026-03-02' } ] } }"));

			var form = forms.GetArrivalAcceptanceForm("A1");
			Assert.Equal(("A1", "A1", "柱上变压器 400kVA", "实际到货数量", "2", "2026-03-02", null),
				(form.MaterialId, form.ArrivalAcceptanceId, form.MaterialDescribe, form.ActualArrivalNumberLabel, form.ActualArrivalNumber, form.MaterialCompanySignTime, form.Remarks));
		}
	}
}
