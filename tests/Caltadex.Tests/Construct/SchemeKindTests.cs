using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.BLL;
using JaltaTor.Construct.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using CrossarmDetailPage = Com.Caltadex.ConstructApp.FormViews.CrossarmDetailPage;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The 自定义 tab of a point's materials offers the schemes saved on points of its kind.</summary>
	public partial class MaterialPageTests
	{
		/// <summary>The page's 自定义 tab, once the seed's scheme is synced: the names of the schemes it offers.</summary>
		static string[] Offered(ContentPage page)
		{
			AccountTests.WaitFor(() => SchemeInfoBll.GetInstance().GetMaterialInfosBySchemeId("SC1").Count > 0);
			var model = Model(page);
			Tap(page, "自定义");
			return OnMain(() => model.G_Model.TemplateList.Select(t => t.Value).ToArray());
		}

		/// <summary>保存方案 under that name, 确定: the scheme saved.</summary>
		static void SaveScheme(ContentPage page, string name)
		{
			var model = Model(page);
			Tap(page, "保存方案");
			ZoneTests.Type(page, "方案名称", name);
			Tap(OnMain(() => ZoneTests.All(page).OfType<Entry>().Single(e => e.Placeholder == "方案名称").Parent), "确定");
			AccountTests.WaitFor(() => !model.G_SchemeModal);
		}

		[Fact]
		public void ASchemeIsOfferedOnPointsOfTheKindItWasSavedOnOnly()
		{
			var map = OpenMap();
			var rod = OpenRod(map);
			Choose(rod, "请选择", "典设", "直线杆（水泥杆，未分段未定高）");
			SaveScheme(rod, "杆方案一");
			Assert.Contains("杆方案一", Offered(rod));
			Tap(rod, "保存");
			Assert.Same(map, WaitForPage<Com.Caltadex.ConstructApp.FormViews.BaiduMapPage>());

			var transformer = OpenTransformer(map);
			Assert.Empty(Offered(transformer).Intersect(new[] { "杆方案一", "直线杆方案" }));
			Choose(transformer, "请选择", "典设", "柱上变压器台（200kVA）");
			SaveScheme(transformer, "台变方案一");
			Assert.Contains("台变方案一", Offered(transformer));
			Tap(transformer, "保存");
			Assert.Same(map, WaitForPage<Com.Caltadex.ConstructApp.FormViews.BaiduMapPage>());
			Assert.DoesNotContain("台变方案一", Offered(OpenRod(map)));
		}

		[Fact]
		public void TheRodsSchemesAreNotOfferedOnACrossarm()
		{
			var crossarm = FormChoiceTests.Add<CrossarmDetailPage>(FormChoiceTests.Map(), 30.5008, "进户线横担", "ZQ-01");
			FormChoiceTests.Choose(crossarm, new[] { ("父节点", "ZQ-01"), ("横担状态", "原有"), ("是否分支", "是") }, "12.5");
			FormChoiceTests.Confirm(crossarm);
			Assert.DoesNotContain("直线杆方案", Offered(WaitForPage<AddMaterialSimpleIndex>()));
		}
	}
}
