using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using JaltaTor.Construct.FormViews;
using CableDetailPage = Com.Caltadex.ConstructApp.FormViews.CableDetailPage;
using AddTBMaterialIndex = JaltaTor.Construct.FormViews.Material.AddMaterial.AddTBMaterialIndex;
using TransformerDetailPage = Com.Caltadex.ConstructApp.FormViews.TransformerDetailPage;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>A construction point's materials pages (物资) as the builder edits them: templates, the add menu, supplier and state, delete, and the material search; against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class MaterialPageTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly List<string> alerts = new List<string>();

		public MaterialPageTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (sender, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
		}

		public void Dispose()
		{
			Com.Caltadex.ConstructApp.BLL.MaterialDetailBll.GetInstance().DeleteDetailModelByPointId("CZ1-R2");
			ControlTests.Forget();
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			server.StopAsync().Wait();
		}

		/// <summary>shigong's construction map of the sample zone CZ1.</summary>
		static BaiduMapPage OpenMap()
		{
			ZoneTests.Tap(ControlTests.OpenFirstZone(ControlTests.OpenEditingList()), "施工地图");
			var map = WaitForPage<BaiduMapPage>();
			AccountTests.WaitFor(() => map.MapView.Pins.Any(p => p.Info?.Id == "CZ1-R2"));
			return map;
		}

		/// <summary>The point's page from its pin, and its 查看 (its submit while the zone is under construction): its materials, to edit.</summary>
		static AddMaterialIndex OpenRod(BaiduMapPage map)
		{
			Tap(ControlTests.Reopen(map, "CZ1-R2", "查看").Item1, "查看");
			return WaitForPage<AddMaterialIndex>();
		}

		/// <summary>The transformer's materials: the map's 变压器, the first 主杆, 确定; or its pin and 查看; then its page's 查看 (its form is read-only while the zone is under construction).</summary>
		static AddTBMaterialIndex OpenTransformer(BaiduMapPage map)
		{
			var pin = OnMain(() => map.MapView.Pins.SingleOrDefault(p => p.Info?.Type == "transformer"));
			if (pin == null)
			{
				Tap(map, "变压器");
				var panel = map.FindByName<RelativeLayout>("addTransLayout");
				OnMain(() => ZoneTests.Picker(panel, "主杆").SelectedIndex = 0);
				Tap(panel, "确定");
			}
			else
			{
				OnMain(() => { pin.SendClicked(); return 0; });
				ControlTests.Tap(map, "查看");
			}
			var detail = WaitForPage<TransformerDetailPage>();
			Tap(detail, "查看");
			return WaitForPage<AddTBMaterialIndex>();
		}

		static AddIndexBaseViewModel Model(ContentPage page)
		{
			AccountTests.WaitFor(() => page.Content.BindingContext is AddIndexBaseViewModel);
			return OnMain(() => (AddIndexBaseViewModel)page.Content.BindingContext);
		}

		/// <summary>Taps the shown button of that text (a tap within 500 ms of the last is taken for a double tap).</summary>
		static void Tap(Element root, string text)
		{
			Thread.Sleep(600);
			ZoneTests.Tap(root, text);
		}

		static void TapImage(View row) => OnMain(() =>
		{
			var image = ZoneTests.All(row).OfType<Image>().First();
			((TapGestureRecognizer)image.GestureRecognizers.Single()).SendTapped(image);
			return 0;
		});

		/// <summary>The part's header (its pickers and "+") and the row's cell, drawn from the list's templates.</summary>
		static ListView Parts(Page page) => page.FindByName<ListView>("Root") ?? ZoneTests.All(page).OfType<ListView>().Single(l => l.IsGroupingEnabled);

		static View Header(Page page, MaterialItemModel part) => OnMain(() =>
		{
			var cell = (ViewCell)Parts(page).GroupHeaderTemplate.CreateContent();
			cell.BindingContext = part;
			return cell.View;
		});

		static View Row(ListView list, object row) => OnMain(() =>
		{
			var cell = (ViewCell)list.ItemTemplate.CreateContent();
			cell.BindingContext = row;
			return cell.View;
		});

		/// <summary>The page's rows, once its view model is built (on the main thread).</summary>
		static RecordModel[] Rows(ContentPage page) => (page.Content.BindingContext is AddIndexBaseViewModel model ? model.G_Model.List?.SelectMany(p => p) ?? model.G_Model.SimpleList : new RecordModel[0]).ToArray();

		/// <summary>On the material search: the custom store (自定义材料库) chosen and the text searched.</summary>
		static AddMaterialViewModel Search(ContentPage page, string text)
		{
			AccountTests.WaitFor(() => page.Content.BindingContext is AddMaterialViewModel);
			var model = OnMain(() => (AddMaterialViewModel)page.Content.BindingContext);
			OnMain(() =>
			{
				var store = ZoneTests.All(page).OfType<StackLayout>().Single(s => s.BindingContext is Common_SelectedButtonModel b && (Stores)b.Id == Stores.自定义材料库);
				((TapGestureRecognizer)store.GestureRecognizers.Single()).SendTapped(store);
				return 0;
			});
			ZoneTests.Type(page, "材料名称", text);
			Tap(page, "查询");
			AccountTests.WaitFor(() => model.G_Model.MaterialList?.Count > 0);
			return model;
		}

		/// <summary>"+" on the rod page's first part (杆塔), 添加物料, the custom materials of that text searched, the first ones ticked with a quantity, 确定: back on the rod page.</summary>
		static AddIndexBaseViewModel AddMaterials(ContentPage page, string text, int count)
		{
			Tap(Header(page, Model(page).G_Model.List[0]), "+");
			Tap(page, "添加物料");
			return Add(page, text, count);
		}

		/// <summary>On the search that the page opened: the custom materials of that text searched, the first ones ticked with a quantity, 确定: back on the page.</summary>
		static AddIndexBaseViewModel Add(ContentPage page, string text, int count)
		{
			var search = WaitForPage<AddMaterial>();
			var found = Search(search, text);
			var list = OnMain(() => ZoneTests.All(search).OfType<ListView>().Single());
			foreach (var material in OnMain(() => found.G_Model.MaterialList.Take(count).ToList()))
			{
				var row = Row(list, material);
				TapImage(row);
				OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "2");
			}
			Tap(search, "确定");
			AccountTests.WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == page);
			AccountTests.WaitFor(() => Rows(page).Length >= count);
			return Model(page);
		}

		[Fact]
		public void TheRodsTemplateButtonOpensTheTemplateChooserAndNotTheAddMenu()
		{
			var page = OpenRod(OpenMap());
			var model = Model(page);
			Tap(page, "请选择");
			Assert.True(model.G_DialogModal && model.G_IsDesignModal);
			var chooser = page.FindByName<RelativeLayout>("OperationView");
			Assert.Equal((true, false), OnMain(() => (chooser.Children.OfType<ListView>().Single().IsVisible, chooser.Children.OfType<StackLayout>().Single().IsVisible)));
		}

		[Fact]
		public void ThePartsAddMenuOffersMaterialAndModuleAndAMaterialSearchedIsAddedToThePart()
		{
			var page = OpenRod(OpenMap());
			var model = Model(page);
			var tower = OnMain(() => model.G_Model.List[0]);
			Tap(Header(page, tower), "+");
			Assert.True(model.G_DialogModal && !model.G_IsDesignModal);
			Tap(page, "取消");
			Assert.False(model.G_DialogModal);

			Tap(Header(page, tower), "+");
			Tap(page.FindByName<RelativeLayout>("OperationView"), "添加模块");
			var module = WaitForPage<AddModule>();
			Assert.Equal(Part.Tower, module.partType);
			OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).SendBackButtonPressed());

			AddMaterials(WaitForPage<AddMaterialIndex>(), "抱箍", 1);
			var added = Assert.Single(OnMain(() => Rows(page)));
			Assert.Equal(("自制抱箍", "Φ190", "2", Part.Tower, MaterialType.Material), (added.Name, added.Specification, added.Quantity, added.Part, added.Type));
		}

		[Fact]
		public void ATemplateChosenOnTheRodIsAppliedAndShownWhenTheRodOpensAgain()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			var model = Model(page);
			Tap(page, "请选择");
			var templates = page.FindByName<RelativeLayout>("OperationView").Children.OfType<ListView>().Single();
			var entry = Row(templates, OnMain(() => model.G_Model.TemplateList.Single()));
			OnMain(() => { var item = ZoneTests.All(entry).OfType<StackLayout>().Single(s => s.GestureRecognizers.Any()); ((TapGestureRecognizer)item.GestureRecognizers.Single()).SendTapped(item); return 0; });
			var applied = new[] { ("水泥杆", "Φ190×12m", "1"), ("横担", "HD-1500", "2") };
			AccountTests.WaitFor(() => Rows(page).Length == 2);
			Assert.Equal(applied, OnMain(() => Rows(page).Select(r => (r.Name, r.Specification, r.Quantity)).ToArray()));

			page = SaveAndReopen(page, map);
			Assert.Equal(applied, OnMain(() => Rows(page).Select(r => (r.Name, r.Specification, r.Quantity)).ToArray()));
		}

		/// <summary>保存 (its message answered): back on the map; the rod opened again.</summary>
		static AddMaterialIndex SaveAndReopen(AddMaterialIndex page, BaiduMapPage map)
		{
			Tap(page, "保存");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
			page = OpenRod(map);
			Model(page);
			return page;
		}

		static (string, string, string)[] Shown(ContentPage page) => OnMain(() => Rows(page).Select(r => (r.Specification, r.Supplier, r.StateValue)).ToArray());

		[Fact]
		public void APartsAndARowsSupplierAndStateChosenAreSavedAndShownWhenTheRodOpensAgain()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			var model = AddMaterials(page, "抱箍", 2);
			var header = Header(page, OnMain(() => model.G_Model.List[0]));
			ZoneTests.Pick(header, "供应商", "乙供");
			ZoneTests.Pick(header, "状态", "原有");
			var row = Row(Parts(page), OnMain(() => Rows(page)[1]));
			ZoneTests.Pick(row, "供应商", "甲供");
			ZoneTests.Pick(row, "状态", "拆除");
			Assert.Equal(new[] { ("Φ190", "乙供", "原有"), ("Φ150", "甲供", "拆除") }, Shown(page));

			Assert.Equal(new[] { ("Φ190", "乙供", "原有"), ("Φ150", "甲供", "拆除") }, Shown(SaveAndReopen(page, map)));
		}

		[Fact]
		public void AModuleChosenThroughThePartsAddModuleIsAddedAndShownWhenTheRodOpensAgain()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			Tap(Header(page, Model(page).G_Model.List[0]), "+");
			Tap(page.FindByName<RelativeLayout>("OperationView"), "添加模块");
			var module = WaitForPage<AddModule>();
			AccountTests.WaitFor(() => module.Content.BindingContext is AddModuleViewModel);
			var found = OnMain(() => (AddModuleViewModel)module.Content.BindingContext);
			OnMain(() => { var type = ZoneTests.All(module).OfType<Label>().Single(l => l.Text == "杆头组件"); ((TapGestureRecognizer)type.GestureRecognizers.Single()).SendTapped(type); return 0; });
			AccountTests.WaitFor(() => found.G_Model.ModuleList?.Count == 2);
			var row = Row(module.FindByName<ListView>("moduleListView"), OnMain(() => found.G_Model.ModuleList.Single(m => m.Name == "10kV耐张杆头组件")));
			TapImage(row);
			OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "1");
			Tap(module, "确定");
			AccountTests.WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == page && Rows(page).Length > 0);
			Assert.Equal(("10kV耐张杆头组件", Part.Tower, MaterialType.Module), OnMain(() => Rows(page).Select(r => (r.Name, r.Part, r.Type)).Single()));

			page = SaveAndReopen(page, map);
			Assert.Equal(("10kV耐张杆头组件", "1"), OnMain(() => Rows(page).Select(r => (r.Name, r.Quantity)).Single()));
		}

		/// <summary>删除, 全选 (all ticked), the rows after the second unticked, 确认删除 (its question answered): those rows left.</summary>
		static void DeleteTheFirstTwo(ContentPage page)
		{
			var count = OnMain(() => Rows(page).Length);
			Tap(page, "删除");
			OnMain(() => { var all = ZoneTests.All(page).OfType<Label>().Single(l => l.Text == "全选"); ((TapGestureRecognizer)all.GestureRecognizers.Single()).SendTapped(all); return 0; });
			Assert.All(OnMain(() => Rows(page)), r => Assert.True(r.IsSelected));
			foreach (var row in OnMain(() => Rows(page).Skip(2).ToList()))
				TapImage(Row(Parts(page), row));
			Assert.Equal(new[] { true, true }.Concat(Enumerable.Repeat(false, count - 2)), OnMain(() => Rows(page).Select(r => r.IsSelected).ToArray()));
			Tap(page, "确认删除");
			AccountTests.WaitFor(() => Rows(page).Length == count - 2);
		}

		[Fact]
		public void TwoRowsTickedAfterSelectAllAreDeletedOnlyAfterTheConfirmingDelete()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			AddMaterials(page, "抱箍", 3);
			DeleteTheFirstTwo(page);
			Assert.Equal(new[] { ("Φ170", "甲供", "新建") }, Shown(SaveAndReopen(page, map)));
		}

		[Fact]
		public void TheConfirmingDeleteWithNothingTickedAsksForARow()
		{
			var page = OpenRod(OpenMap());
			AddMaterials(page, "抱箍", 1);
			Tap(page, "删除");
			lock (alerts) alerts.Clear();
			Tap(page, "确认删除");
			AccountTests.WaitFor(() => { lock (alerts) return alerts.Contains("请选择至少一条数据！"); });
			Assert.Single(OnMain(() => Rows(page)));
		}

		[Fact]
		public void ATransformersMaterialsAreAddedGivenTheirSupplierAndDeletedAndShownWhenItOpensAgain()
		{
			var map = OpenMap();
			var page = OpenTransformer(map);
			var model = AddMaterials(page, "抱箍", 3);
			ZoneTests.Pick(Header(page, OnMain(() => model.G_Model.List[0])), "供应商", "乙供");
			DeleteTheFirstTwo(page);
			Tap(page, "保存");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
			page = OpenTransformer(map);
			Model(page);
			Assert.Equal(new[] { ("Φ170", "乙供") }, Shown(page).Select(r => (r.Item1, r.Item2)));
		}

		[Fact]
		public void ACableWellsMaterialsAreAddedGivenTheirStateDeletedAndOneReplacedFromTheSearchsSecondPage()
		{
			var map = FormChoiceTests.Map();
			var cable = FormChoiceTests.Add<CableDetailPage>(map, 30.5008, "电缆井", "ZQ-01");
			FormChoiceTests.Choose(cable, new[] { ("父节点", "ZQ-01"), ("电缆井类型", "转角井"), ("电缆井状态", "原有"), ("是否分支", "是") }.Concat(FormChoiceTests.Passage).ToArray());
			FormChoiceTests.Confirm(cable);
			var page = WaitForPage<AddMaterialSimpleIndex>();
			Tap(page, "添加材料");
			Add(page, "抱箍", 4);
			ZoneTests.Pick(Row(Parts(page), OnMain(() => Rows(page)[3])), "状态", "拆除");
			DeleteTheFirstTwo(page);
			Assert.Equal(new[] { ("Φ170", "甲供", "原有"), ("Φ210", "甲供", "拆除") }, Shown(page));

			var first = (MR.Gestures.StackLayout)Row(Parts(page), OnMain(() => Rows(page)[0]));
			OnMain(() => { first.OnLongPressed(); return 0; });
			var replace = WaitForPage<ReplaceMaterial>();
			var found = Search(replace, "抱箍");
			Tap(replace, "加载更多");
			AccountTests.WaitFor(() => found.G_Model.MaterialList.Count == 12);
			TapImage(Row(ZoneTests.All(replace).OfType<ListView>().Single(), OnMain(() => found.G_Model.MaterialList[11])));
			Tap(replace, "确定");
			AccountTests.WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == page && Rows(page).Any(r => r.Specification == "Φ370"));
			Assert.Equal(new[] { ("Φ210", "甲供", "拆除"), ("Φ370", "甲供", "原有") }, Shown(page).OrderBy(r => r.Item1));
		}

		[Fact]
		public void TheMaterialSearchShowsMoreThanTenResultsThroughLoadMoreAndItsHistoryIsCleared()
		{
			var page = OpenRod(OpenMap());
			Tap(Header(page, Model(page).G_Model.List[0]), "+");
			Tap(page, "添加物料");
			var search = WaitForPage<AddMaterial>();
			var found = Search(search, "抱箍");
			Assert.Equal(10, OnMain(() => found.G_Model.MaterialList.Count));
			Tap(search, "加载更多");
			AccountTests.WaitFor(() => found.G_Model.MaterialList.Count == 12);
			Assert.Equal(new[] { "抱箍" }, OnMain(() => found.SearchHistory.Where(h => !h.IsLast).Select(h => h.Text).ToArray()));

			OnMain(() => { var box = ZoneTests.All(search).OfType<Entry>().First(); ((TapGestureRecognizer)box.GestureRecognizers.Single()).SendTapped(box); return 0; });
			Tap(search, "清空历史");
			AccountTests.WaitFor(() => found.SearchHistory.Count == 0);
			Assert.Empty(Com.Caltadex.ConstructApp.BLL.SearchBLL.GetInstance().GetSearchModelsBySearchPage("AddMaterialViewModel"));
		}
	}
}
