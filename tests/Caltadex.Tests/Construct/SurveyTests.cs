using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Caltadex.Tests.Account;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.CaltadexMap;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction survey jobs after login, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class SurveyTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public SurveyTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
		}

		public void Dispose() => server.StopAsync().Wait();

		static (List<string> ids, Exception ex) Submit(SurveyRequestModelForConstruct request)
		{
			(List<string> ids, Exception ex)? answer = null;
			OnMain(() => { SurveyHttp.GetInstance().SurveySubmitRequest(request, (ids, ex) => answer = (ids, ex)); return 0; });
			AccountTests.WaitFor(() => answer != null);
			return answer.Value;
		}

		[Fact]
		public void ASubmittedSurveyIsStoredOnItsZoneAndAZoneNotTheUsersIsRefused()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var point = new PointInfoModelForConstruct
			{
				Pointid = "P1", Type = "rod", Code = 1, Parent = "0", Latitude = 30.5, Longitude = 114.25,
				CellModelInfoForPoints = new List<FormCellModel> { new FormCellModel { Key = "ROD_CODE", FormValue = "N1" } }
			};
			var segment = new SegmentModel { Segmentid = "S1", Type = "loop", Object = new List<CellModelInfoForSegment> { new CellModelInfoForSegment { Key = "LINE_NAME", FormValue = "一标段-N1" } } };
			var request = new SurveyRequestModelForConstruct
			{
				Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"), SubmitType = "1",
				Data = new List<SurveyModelForConstruct> { new SurveyModelForConstruct { Projectid = "CZ1", Surveyid = "CS1", Points = new List<PointInfoModelForConstruct> { point }, Segments = new List<SegmentModel> { segment },
					CellModelInfoForZones = new List<FormCellModel> { new FormCellModel { Key = "STATE", FormValue = "BUILD_END" } } } }
			};

			var (ids, ex) = Submit(request);
			Assert.Null(ex);
			Assert.Equal(new[] { "CS1" }, ids);
			var store = server.Services.GetRequiredService<Caltadex.Server.Store>();
			var survey = store.List("constructProjects").SelectMany(p => p["zones"].AsArray()).Single(z => (string)z["id"] == "CZ1")["survey"];
			Assert.Equal(("16", "1"), ((string)survey["state"], (string)survey["submitType"]));
			var stored = survey["points"].AsArray().Single();
			Assert.Equal(("P1", "rod", "1", "N1"), ((string)stored["pointid"], (string)stored["type"], (string)stored["code"], (string)stored["object"][0]["formValue"]));
			Assert.Equal("一标段-N1", (string)survey["segments"][0]["object"][0]["formValue"]);

			request.Data[0].Projectid = "CZ4";
			(ids, ex) = Submit(request);
			Assert.Equal("标段不存在或无权限：CZ4", ex.Message);
			Assert.Equal(new[] { "CS1" }, ids);
		}
			static List<CellModelInfoForPoint> Rows(PointInfoForConstruct point, string code) => new List<CellModelInfoForPoint>
		{
			new CellModelInfoForPoint { MainId = point.Id, Key = "ID", FormValue = point.Id },
			new CellModelInfoForPoint { MainId = point.Id, Key = "ROD_CODE", FormValue = code },
			new CellModelInfoForPoint { MainId = point.Id, Key = "SUREY_ID", FormValue = point.SurveyId }
		};

		[Fact]
		public void APointSavedUnderItsParentIsJoinedToItByItsLoopAndOffersTheParentFirst()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var surveys = SurveyBLL.GetInstance();
			var parent = new PointInfoForConstruct { Id = "P1", SurveyId = "S1", Type = "rod", Code = 1, Parent = "0", Latitude = 30.5, Longitude = 114.25 };
			var point = new PointInfoForConstruct { Id = "P2", SurveyId = "S1", Type = "rod", Code = 2, Parent = "P1", Latitude = 30.501, Longitude = 114.25 };
			var pins = new List<Pin> { new Pin { BindingContext = parent }, new Pin { BindingContext = new PointInfoForConstruct { Id = "P2" } } };
			var lines = new List<Polyline>();
			surveys.SavePointAndSegment(Rows(parent, "N1"), parent, lines, pins, "一标段");
			surveys.SavePointAndSegment(Rows(point, "N2"), point, lines, pins, "一标段", new List<LoopDetailForConstruct> { new LoopDetailForConstruct { Sort = "0" } });

			var loop = (LoopDetailForConstruct)Assert.Single(lines).BindingContext;
			Assert.Equal(("P1", "P2", "一标段-N2"), (loop.StartId, loop.EndId, loop.LineName));
			Assert.Same(point, pins[1].BindingContext);
			Assert.Equal(new[] { "0", "P1" }, surveys.ParentInfo(surveys.GetPullDownListSource("S1", point, 0)).Select(p => p.Key));
			Assert.True(surveys.IsExsitForPointCode("S1", "N1", "P2"));
			Assert.False(surveys.IsExsitForPointCode("S1", "N2", "P2"));
		}

		[Fact]
		public void TheSurveyMapShowsTheProjectsZonesWhereTheyStandAndSyncsTheCustomDesigns()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			ConstructTests.Download("SearchBuild", ConstructPeriodEnum.CONSTRUCTION);
			PointInfoForConstructDao.Instance().InsertOrReplace(new PointInfoForConstruct { Id = "P1", SurveyId = "CS1", Type = "rod", Code = 1, Latitude = 30.5, Longitude = 114.25 });

			var page = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage));
			(page.ProjectId, page.TitleName) = ("CP1", "示例10kV配网新建工程");
			OnMain(() => { ((Xamarin.Forms.Page)Xamarin.Forms.Application.Current.MainPage).Navigation.PushAsync(page); return 0; });
			AccountTests.WaitFor(() => page.SurveyMapView.Pins.Count > 0 && SchemeInfoBll.GetInstance().GetMaterialInfosBySchemeId("SC1").Count > 0);
			var pin = Assert.Single(page.SurveyMapView.Pins);
			Assert.Equal(("CZ1", 30.5, 114.25), (((ProjectPointInfo)pin.BindingContext).Id, pin.Coordinate.Latitude, pin.Coordinate.Longitude));
			OnMain(() => { pin.SendClicked(); return 0; });
			var shown = page.viewModel.pageModel;
			Assert.Equal(("示例线路一标段", "第一批", "2026", "10kV", "示例10kV配网新建工程"), (shown.Name, shown.Batch, shown.Year, shown.Voltage, shown.TitleName));
			Assert.Equal(Enumerable.Repeat("自制抱箍", 12), CustomMaterialBll.GetInstance().GetCommonMaterials().Select(m => m.Name));
		}

		[Fact]
		public void ASavedSchemeUploadsItsModulesUnderTheSchemeAndItsMaterialsUnderTheirModule()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var schemes = SchemeInfoBll.GetInstance();
			schemes.SaveOrUpdateSchemeInfo(new SchemeInfo { Id = "S1", SchemeName = "直线杆", PointType = "rod", TemplateId = "T1", RodType = "直线杆" });
			var records = new List<RecordModel>
			{
				new RecordModel { Id = "z1", MaterialId = "ZJ1", Type = MaterialType.MATERIAL_ZJ, Quantity = "1" },
				new RecordModel { Id = "m1", ParentId = "z1", MaterialId = "M1", Type = MaterialType.MATERIAL_BLANK, Quantity = "2" }
			};
			schemes.SaveOrUpdateSchemeMaterialInfo(schemes.TurnRecrdModel(records, "S1"));
			Assert.Single(schemes.GetSchemeInfosBySearchInfo(new PointInformation { Type = "直线杆" }, false));

			var upload = Assert.Single(schemes.ConvertUploadMaterials(schemes.GetUploadSchemeInfos(), "G1"));
			var module = Assert.Single(upload.zjRelas);
			var material = Assert.Single(upload.materialRelas);
			Assert.Equal(("S1", "ZJ1", module.Id, "M1", "2", "G1"), (module.MainId, module.ZjlibId, material.MainId, material.Materialid, material.Num, upload.CityGroupId));
			schemes.UpdateSchemeState(new List<string> { "S1" });
			Assert.Empty(schemes.GetUploadSchemeInfos());
		}

		[Fact]
		public void ACustomMaterialTheServerHoldsAlreadyIsReplacedInTheLibraryAndInThePointsMaterials()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var custom = CustomMaterialBll.GetInstance();
			custom.InsertOrUpdateMaterial(new CusMaterialTemplate { Id = "C1", Name = "自制横担", CityId = "G1" });
			MaterialDetailDal.GetInstance().Insert(new List<MaterialDetailModel> { new MaterialDetailModel { Id = "D1", MaterialId = "C1", RodId = "P1" } });
			Assert.Equal(new[] { "G1" }, custom.GetCityIds());

			var repeat = Assert.Single(custom.GetDataListBy_Ids(new List<string> { "C1" }));
			repeat.Id = "M9";
			custom.BatchRemoveRepeatMaterial(new List<MaterialTemplate> { repeat });
			Assert.Null(custom.GetDataBy_ID("C1"));
			Assert.Equal("M9", MaterialDetailDal.GetInstance().Get("D1").MaterialId);
			Assert.Equal("自制横担", MaterialDal.GetInstance(DbEnum.设计).Get("M9").Name);
		}
	}
}
