using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.ConstructApp.FormViews;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>A scheme that a materials page could not send is sent by the zone's 上报, which reports the zone; the server gives a scheme, with its rows, to the other devices of the city.</summary>
	public partial class MaterialPageTests
	{
		[Fact]
		public void ASchemeSavedWhileTheServerIsDownIsSentByTheZonesReportAndReachesASecondDevice()
		{
			var transformer = OpenTransformer(OpenMap());
			Choose(transformer, "请选择", "典设", "柱上变压器台（200kVA）");
			var store = server.Services.GetRequiredService<Caltadex.Server.Store>();
			store.Maintenance = true;
			SaveScheme(transformer, "台变上传方案");
			Tap(transformer, "保存");
			Tap(WaitForPage<BaiduMapPage>(), "完成");
			Tap(WaitForPage<ZoneDetailsPage>(), "返回");
			var list = WaitForPage<ProjectListConstructPage>();
			store.Maintenance = false;
			Assert.Contains(SchemeInfoBll.GetInstance().GetUploadSchemeInfos(), s => s.SchemeName == "台变上传方案");

			ControlTests.TapRow(list, "CZ1", "切换状态");
			ControlTests.TapRow(list, "CZ1", "上报");
			AccountTests.WaitFor(() => MaterialTests.Toasted("上报操作完成"));
			Assert.True(MaterialTests.Toasted("方案回存操作成功"));
			Assert.Contains(("CZ1", "已上报"), ControlTests.States(list));
			Assert.Empty(SchemeInfoBll.GetInstance().GetUploadSchemeInfos());

			OnSecondDevice("台变上传方案", () =>
			{
				Tap(ControlTests.OpenFirstZone(ControlTests.OpenEditingList(), 1), "施工地图");
				return WaitForPage<BaiduMapPage>();
			}, map => { });
		}

		/// <summary>On a second device of the city (its own data folder): the map that opens there, once getscheme has brought the scheme, handed to the steps.</summary>
		void OnSecondDevice(string scheme, System.Func<BaiduMapPage> open, System.Action<BaiduMapPage> steps)
		{
			string first = Device.Root;
			ServerPhotoTests.SecondDevice(device);
			try
			{
				var map = open();
				AccountTests.WaitFor(() => SchemeInfoDal.GetInstance().GetAll().Any(s => s.SchemeName == scheme));
				steps(map);
			}
			finally
			{
				Device.Root = first;
			}
		}

		/// <summary>The page's rows: name, quantity and the name of the module they are under.</summary>
		static (string, string, string)[] Tree(Xamarin.Forms.ContentPage page) => OnMain(() => Rows(page) is var rows ? rows.Select(r => (r.Name, r.Quantity, rows.FirstOrDefault(m => m.Id == r.ParentId)?.Name)).ToArray() : null);

		[Fact]
		public void ATransformersSchemeWithAModuleAndAHandAddedMaterialSavedOnOneDeviceIsAppliedOnASecondDeviceWithTheSameRows()
		{
			const string design = "柱上变压器台（200kVA）", scheme = "变压器方案乙";
			var transformer = OpenTransformer(OpenMap());
			Choose(transformer, "请选择", "典设", design);
			AddMaterials(transformer, "抱箍", 2);
			AccountTests.WaitFor(() => Rows(transformer).Length == 5);
			var saved = Tree(transformer);
			Assert.Contains(("柱上变压器", "1", design), saved);
			SaveScheme(transformer, scheme);
			AccountTests.WaitFor(() => SchemeInfoBll.GetInstance().GetUploadSchemeInfos().Count == 0);
			OnSecondDevice(scheme, OpenMap, map =>
			{
				var page = OpenTransformer(map);
				Choose(page, "请选择", "自定义", scheme);
				Assert.Equal(saved, Tree(page));
				Assert.Equal(saved, Tree(SaveAndReopen(page, map, OpenTransformer)));
			});
		}

		[Fact]
		public void ACrossarmsSchemeWithAMaterialAddedByHandIsAppliedWithItsRowsOnASecondDevice()
		{
			const string sheet = "OperationViewForIsShowTypeDesignAndCustomScheme";
			var page = New<CrossarmDetailPage>(FormChoiceTests.Map(), 30.5014, "进户线横担", FormChoiceTests.Crossarm, "12.5");
			Choose(page, "请选择", "典设", "进户线横担（单回）", null, sheet);
			Tap(page, "添加材料");
			Add(page, "抱箍", 1, "3");
			SaveScheme(page, "横担方案甲");
			var rows = OnMain(() => Named(page));
			AccountTests.WaitFor(() => !SchemeInfoBll.GetInstance().GetUploadSchemeInfos().Any());
			OnSecondDevice("横担方案甲", FormChoiceTests.Map, map =>
			{
				page = New<CrossarmDetailPage>(map, 30.5014, "进户线横担", FormChoiceTests.Crossarm, "12.5");
				Choose(page, "请选择", "自定义", "横担方案甲", null, sheet);
				Assert.Equal(rows, OnMain(() => Named(page)));
				page = SaveAndReopen(page, map, m => Open<CrossarmDetailPage>(m, "crossarm"));
				Assert.Equal(rows, OnMain(() => Named(page)));
			});
		}
	}
}
