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
using ElectricDetailPage = Com.Caltadex.ConstructApp.FormViews.ElectricDetailPage;
using CrossarmDetailPage = Com.Caltadex.ConstructApp.FormViews.CrossarmDetailPage;
using HouseDetailPage = Com.Caltadex.ConstructApp.FormViews.HouseDetailPage;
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
	public partial class MaterialPageTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly List<string> alerts = new List<string>();
		/// <summary>How a question is answered: 确定, or 取消 when false.</summary>
		bool accept = true;

		public MaterialPageTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (sender, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(accept); });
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
				AddTransformer(map);
			else
			{
				OnMain(() => { pin.SendClicked(); return 0; });
				ControlTests.Tap(map, "查看");
			}
			var detail = WaitForPage<TransformerDetailPage>();
			Tap(detail, "查看");
			return WaitForPage<AddTBMaterialIndex>();
		}

		/// <summary>The map's 变压器, the first 主杆, 确定: the new transformer's form opens.</summary>
		internal static void AddTransformer(BaiduMapPage map)
		{
			Tap(map, "变压器");
			var panel = map.FindByName<RelativeLayout>("addTransLayout");
			OnMain(() => ZoneTests.Picker(panel, "主杆").SelectedIndex = 0);
			Tap(panel, "确定");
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
		static AddIndexBaseViewModel Add(ContentPage page, string text, int count, string quantity = "2")
		{
			var search = WaitForPage<AddMaterial>();
			var found = Search(search, text);
			var list = OnMain(() => ZoneTests.All(search).OfType<ListView>().Single());
			foreach (var material in OnMain(() => found.G_Model.MaterialList.Take(count).ToList()))
			{
				var row = Row(list, material);
				TapImage(row);
				OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = quantity);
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
			var button = OnMain(() => ZoneTests.All(page).OfType<Button>().Single(b => b.Text == "请选择"));
			var template = OnMain(() => model.G_Model.TemplateList.Single());
			Choose(page, "请选择", "典设", template.Value);
			Assert.Equal(template.Value, OnMain(() => button.Text));
			var applied = new[] { ("水泥杆", "Φ190×12m", "1"), ("横担", "HD-1500", "2") };
			Assert.Equal(applied, OnMain(() => Rows(page).Select(r => (r.Name, r.Specification, r.Quantity)).ToArray()));

			page = SaveAndReopen(page, map);
			Assert.Equal(applied, OnMain(() => Rows(page).Select(r => (r.Name, r.Specification, r.Quantity)).ToArray()));
			Assert.Equal(template.Value, OnMain(() => button.Text));
		}

		const string SwitchQuestion = "切换模板后,已添加的组件/材料数据将会丢失,确认要切换吗？";

		/// <summary>What the page's template button shows (on the main thread).</summary>
		static string Shows(ContentPage page) => ZoneTests.All(page).OfType<Button>().First().Text;

		/// <summary>The page's rows' names and quantities (on the main thread).</summary>
		static (string, string)[] Named(ContentPage page) => Rows(page).Select(r => (r.Name, r.Quantity)).ToArray();

		/// <summary>The template button (showing that), the tab, the entry of that name in the list that the button opened in that sheet; the switch question answered 确定 or 取消 (none asked where no row would be lost); then, but for 取消, the rows replaced. Gives the names that the list offered.</summary>
		string[] Choose(ContentPage page, string shown, string tab, string name, bool? answer = null, string sheet = "OperationView")
		{
			var model = Model(page);
			var rows = OnMain(() => (object)model.G_Model.List ?? model.G_Model.SimpleList);
			accept = answer != false;
			lock (alerts) alerts.Clear();
			Tap(page, shown);
			Tap(page, tab);
			var list = OnMain(() => page.FindByName<RelativeLayout>(sheet).Children.OfType<ListView>().Single());
			var listed = OnMain(() => list.ItemsSource.Cast<PullDownListEntity>().ToArray());
			var entry = Row(list, listed.Single(t => t.Value == name));
			OnMain(() => { var item = ZoneTests.All(entry).OfType<StackLayout>().Single(s => s.GestureRecognizers.Any()); ((TapGestureRecognizer)item.GestureRecognizers.Single()).SendTapped(item); return 0; });
			if (answer != null)
				AccountTests.WaitFor(() => { lock (alerts) return alerts.Contains(SwitchQuestion); });
			accept = true;
			if (answer != false)
				AccountTests.WaitFor(() => ((object)model.G_Model.List ?? model.G_Model.SimpleList) != rows);
			return listed.Select(t => t.Value).ToArray();
		}

		[Fact]
		public void ADeclinedSwitchBetweenTheRodsDesignAndASchemeSavedFromItShowsTheOneStillInUse()
		{
			const string design = "直线杆（水泥杆，未分段未定高）", scheme = "W7方案";
			var page = OpenRod(OpenMap());
			Choose(page, "请选择", "典设", design);
			SaveScheme(page, scheme);
			Choose(page, design, "自定义", scheme, true);
			Choose(page, scheme, "典设", design, false);
			AccountTests.WaitFor(() => Shows(page) == scheme);
			Choose(page, scheme, "典设", design, true);
			Choose(page, design, "自定义", scheme, false);
			AccountTests.WaitFor(() => Shows(page) == design);
		}

		[Fact]
		public void ATransformersDesignIsListedAndReplacesItsRowsOnlyOnceTheQuestionIsAnswered()
		{
			const string design = "柱上变压器台（200kVA）";
			var page = OpenTransformer(OpenMap());
			AddMaterials(page, "抱箍", 1);
			Assert.Equal(new[] { design }, Choose(page, "请选择", "典设", design, false));
			AccountTests.WaitFor(() => Shows(page) == "请选择");
			Assert.Equal(new[] { ("自制抱箍", "2") }, OnMain(() => Named(page)));
			Choose(page, "请选择", "典设", design, true);
			Assert.Equal(new[] { (design, "1"), ("柱上变压器", "1"), ("接地体", "4") }, OnMain(() => Named(page)));
			Assert.Equal(design, OnMain(() => Shows(page)));
		}

		[Fact]
		public void ACableWellsAnElectricDevicesAndACrossarmsDesignsAreListedAndReplaceTheirRowsOnlyOnceTheQuestionIsAnswered()
		{
			var map = FormChoiceTests.Map();
			foreach (var (open, sheet, designs, materials) in new (Func<BaiduMapPage, AddMaterialSimpleIndex>, string, string[], (string, string)[])[]
			{
				(NewCableWell, "OperationView", new[] { "排管敷设转角井", "排管敷设直通井" }, new[] { ("电缆保护管", "30"), ("电缆井盖", "1") }),
				(m => New<ElectricDetailPage>(m, 30.5011, "电气设备", FormChoiceTests.Box), "OperationView", new[] { "箱式变电站(XA-1)" }, new[] { ("箱式变电站", "1"), ("接地体", "4") }),
				(m => New<CrossarmDetailPage>(m, 30.5014, "进户线横担", FormChoiceTests.Crossarm, "12.5"), "OperationViewForIsShowTypeDesignAndCustomScheme", new[] { "进户线横担（单回）" }, new[] { ("横担", "1"), ("针式绝缘子", "2") })
			})
			{
				var page = open(map);
				Tap(page, "添加材料");
				Add(page, "抱箍", 1);
				Assert.Equal(designs, Choose(page, "请选择", "典设", designs[0], false, sheet));
				AccountTests.WaitFor(() => Shows(page) == "请选择");
				Assert.Equal(new[] { ("自制抱箍", "2") }, OnMain(() => Named(page)));
				Choose(page, "请选择", "典设", designs[0], true, sheet);
				Assert.Equal(materials, OnMain(() => Named(page)));
				Assert.Equal(designs[0], OnMain(() => Shows(page)));

				OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).SendBackButtonPressed());
				AccountTests.WaitFor(ZoneTests.Left<AddMaterialSimpleIndex>);
				Tap(AccountTests.CurrentPage(), "返回");
				Assert.Same(map, WaitForPage<BaiduMapPage>());
			}
		}

		[Fact]
		public void ADeclinedSwitchOnAReopenedTransformerShowsItsDesign()
		{
			const string design = "柱上变压器台（200kVA）", scheme = "台变方案二";
			var map = OpenMap();
			var page = OpenTransformer(map);
			Choose(page, "请选择", "典设", design);
			SaveScheme(page, scheme);
			page = SaveAndReopen(page, map, OpenTransformer);
			Choose(page, design, "自定义", scheme, false);
			AccountTests.WaitFor(() => Shows(page) == design);
		}

		[Fact]
		public void AHousesSaveSchemeAsksForItsNameAndTheSchemeIsOfferedOnItsCustomTab()
		{
			var house = FormChoiceTests.Add<HouseDetailPage>(FormChoiceTests.Map(), 30.5011, "下户", "ZQ-01");
			foreach (var (title, text) in new[] { ("上级设施", "ZQ-01"), ("下户状态", "原有"), ("下户线数", "架空进户"), ("表箱类型", "单相"), ("是否搭接", "否") })
				ZoneTests.Pick(house, title, text);
			foreach (var (box, text) in new[] { ("距离", "10"), ("户数", "1"), ("表位数", "1") })
				ZoneTests.Type(house, box, text);
			FormChoiceTests.Confirm(house);
			var page = WaitForPage<AddMaterialSimpleIndex>();
			Choose(page, "请选择", "典设", "单相户表", null, "OperationViewForIsShowTypeDesignAndCustomScheme");
			SaveScheme(page, "下户方案一");
			Assert.Contains("下户方案一", Offered(page));
		}

		/// <summary>保存 (its message answered): back on the map; the point's materials opened again (the rod's unless told).</summary>
		static T SaveAndReopen<T>(T page, BaiduMapPage map, Func<BaiduMapPage, T> open) where T : ContentPage
		{
			Tap(page, "保存");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
			page = open(map);
			Model(page);
			return page;
		}

		static AddMaterialIndex SaveAndReopen(AddMaterialIndex page, BaiduMapPage map) => SaveAndReopen(page, map, OpenRod);

		/// <summary>What the row's (or part header's) pickers show, in the order the column header names them: its 供应商 and its 状态.</summary>
		static (string, string) Showing(View row) => OnMain(() => ZoneTests.All(row).OfType<Picker>().Select(p => p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : null).ToArray() is var shown ? (shown[0], shown[1]) : default);

		/// <summary>Picks the choice in the row's (or part header's) picker that offers it (its 供应商 or its 状态), as a tap on it does.</summary>
		static void Pick(View row, string text) => OnMain(() => { var picker = ZoneTests.All(row).OfType<Picker>().Single(p => p.Items.Contains(text)); picker.SelectedIndex = picker.Items.IndexOf(text); return 0; });

		/// <summary>The page's rows as drawn (on the main thread).</summary>
		static View[] Drawn(ContentPage page) => OnMain(() => Rows(page)).Select(r => Row(Parts(page), r)).ToArray();

		/// <summary>Each row's specification and the 供应商 and 状态 its pickers show.</summary>
		static (string, string, string)[] Shown(ContentPage page) => Drawn(page).Select(v => (((RecordModel)v.BindingContext).Specification, Showing(v))).Select(r => (r.Item1, r.Item2.Item1, r.Item2.Item2)).ToArray();

		[Fact]
		public void APartsAndARowsSupplierAndStateChosenAreSavedAndShownWhenTheRodOpensAgain()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			var model = AddMaterials(page, "抱箍", 2);
			var header = Header(page, OnMain(() => model.G_Model.List[0]));
			var rows = Drawn(page);
			Pick(header, "乙供");
			Pick(header, "原有");
			Assert.Equal(new[] { ("乙供", "原有"), ("乙供", "原有") }, rows.Select(Showing));
			Pick(rows[1], "甲供");
			Pick(rows[1], "拆除");
			Assert.Equal(new[] { ("乙供", "原有"), ("甲供", "拆除") }, rows.Select(Showing));
			Assert.Equal(new[] { ("Φ190", "乙供", "原有"), ("Φ150", "甲供", "拆除") }, Shown(page));

			Assert.Equal(new[] { ("Φ190", "乙供", "原有"), ("Φ150", "甲供", "拆除") }, Shown(SaveAndReopen(page, map)));
		}

		/// <summary>The first part's "+", 添加模块, the type 杆头组件 and its 10kV耐张杆头组件 ticked: the module page and that row's cell.</summary>
		static (AddModule, View) TickModule(AddMaterialIndex page)
		{
			Tap(Header(page, Model(page).G_Model.List[0]), "+");
			Tap(page.FindByName<RelativeLayout>("OperationView"), "添加模块");
			var module = WaitForPage<AddModule>();
			AccountTests.WaitFor(() => module.Content.BindingContext is AddModuleViewModel);
			var found = OnMain(() => (AddModuleViewModel)module.Content.BindingContext);
			OnMain(() => { var type = ZoneTests.All(module).OfType<Label>().Single(l => l.Text == "杆头组件"); ((TapGestureRecognizer)type.GestureRecognizers.Single()).SendTapped(type); return 0; });
			AccountTests.WaitFor(() => found.G_Model.ModuleList?.Count == 2);
			var row = Row(module.FindByName<ListView>("moduleListView"), OnMain(() => found.G_Model.ModuleList.Single(m => m.Name == "10kV耐张杆头组件")));
			TapImage(row);
			return (module, row);
		}

		[Fact]
		public void AModuleChosenThroughThePartsAddModuleIsAddedAndShownWhenTheRodOpensAgain()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			var (module, row) = TickModule(page);
			OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "1");
			Tap(module, "确定");
			AccountTests.WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == page && Rows(page).Length > 0);
			Assert.Equal(("10kV耐张杆头组件", Part.Tower, MaterialType.Module), OnMain(() => Rows(page).Select(r => (r.Name, r.Part, r.Type)).Single()));

			page = SaveAndReopen(page, map);
			Assert.Equal(("10kV耐张杆头组件", "1"), OnMain(() => Rows(page).Select(r => (r.Name, r.Quantity)).Single()));
		}

		[Fact]
		public void AMistypedModuleQuantityIsRefusedWithItsMessageAndTheCorrectedOneIsAdded()
		{
			var map = OpenMap();
			var page = OpenRod(map);
			var (module, row) = TickModule(page);
			OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "1..5");
			Tap(module, "确定");
			AccountTests.WaitFor(() => { lock (alerts) return alerts.Contains("请为所有选中的材料填写数量！数量须大于0"); });

			OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "1");
			Tap(module, "确定");
			AccountTests.WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == page && Rows(page).Length > 0);
			Assert.Equal("10kV耐张杆头组件", OnMain(() => Rows(page).Single().Name));
		}

		[Fact]
		public void AMistypedMaterialQuantityOnTheSearchIsRefusedWithItsMessageAndTheCorrectedOneIsAdded()
		{
			var page = OpenRod(OpenMap());
			Tap(Header(page, Model(page).G_Model.List[0]), "+");
			Tap(page, "添加物料");
			var search = WaitForPage<AddMaterial>();
			var found = Search(search, "抱箍");
			var row = Row(OnMain(() => ZoneTests.All(search).OfType<ListView>().Single()), OnMain(() => found.G_Model.MaterialList[0]));
			TapImage(row);
			OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "1.2.3");
			Tap(search, "确定");
			AccountTests.WaitFor(() => { lock (alerts) return alerts.Contains("请为所有选中的材料填写数量！"); });

			OnMain(() => ZoneTests.All(row).OfType<Entry>().Single().Text = "2");
			Tap(search, "确定");
			AccountTests.WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == page && Rows(page).Length > 0);
			Assert.Equal(new[] { ("自制抱箍", "2") }, OnMain(() => Named(page)));
		}

		[Fact]
		public void ARodsMistypedMaterialQuantityIsRefusedWithItsMessage()
		{
			var page = OpenRod(OpenMap());
			AddMaterials(page, "抱箍", 1);
			Mistype(page, "请为添加组件/材料填写数量，并且数量必须大于0！");
		}

		static Label SelectAll(Page page) => ZoneTests.All(page).OfType<Label>().Single(l => l.Text == "全选");

		/// <summary>Whether the row shows its tick ticked (its tick is shown in delete mode only).</summary>
		static bool Ticked(View row) => OnMain(() => ZoneTests.All(row).OfType<Image>().First() is var tick && tick.IsVisible && ((FileImageSource)tick.Source).File == "JaltaTor.Common.Images.checked.png");

		/// <summary>删除, 全选 (all shown ticked), the rows after the second unticked, 确认删除 (its question answered): those rows left.</summary>
		static void DeleteTheFirstTwo(ContentPage page)
		{
			var rows = Drawn(page);
			Tap(page, "删除");
			var all = OnMain(() => SelectAll(page));
			Assert.True(OnMain(() => ZoneTests.Shown(all)));
			OnMain(() => { ((TapGestureRecognizer)all.GestureRecognizers.Single()).SendTapped(all); return 0; });
			Assert.All(rows, r => Assert.True(Ticked(r)));
			foreach (var row in rows.Skip(2))
				TapImage(row);
			Assert.Equal(new[] { true, true }.Concat(Enumerable.Repeat(false, rows.Length - 2)), rows.Select(Ticked));
			Tap(page, "确认删除");
			AccountTests.WaitFor(() => Rows(page).Length == rows.Length - 2);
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
			Pick(Header(page, OnMain(() => model.G_Model.List[0])), "乙供");
			Assert.False(OnMain(() => ZoneTests.Shown(SelectAll(page))));
			DeleteTheFirstTwo(page);
			page = SaveAndReopen(page, map, OpenTransformer);
			Assert.Equal(new[] { ("Φ170", "乙供") }, Shown(page).Select(r => (r.Item1, r.Item2)));
		}

		/// <summary>The page's one row's quantity typed as "1.2.3" (two decimal points), 保存: that message shown.</summary>
		void Mistype(ContentPage page, string message)
		{
			var quantity = Quantity(page);
			OnMain(() => quantity.Text = "1.2.3");
			lock (alerts) alerts.Clear();
			Tap(page, "保存");
			AccountTests.WaitFor(() => { lock (alerts) return alerts.Contains(message); });
		}

		[Fact]
		public void ATransformersMistypedQuantityIsRefusedWithItsMessageAndTheCorrectedOneIsSaved()
		{
			var map = OpenMap();
			var page = OpenTransformer(map);
			AddMaterials(page, "抱箍", 1);
			Mistype(page, "请为添加组件/材料填写数量，并且数量必须大于0！");
			var quantity = Quantity(page);
			OnMain(() => quantity.Text = "1");
			page = SaveAndReopen(page, map, OpenTransformer);
			Assert.Equal(new[] { ("自制抱箍", "1") }, OnMain(() => Named(page)));
		}

		[Fact]
		public void ACableWellsMaterialsAreAddedGivenTheirStateDeletedAndOneReplacedFromTheSearchsSecondPage()
		{
			var page = NewCableWell(FormChoiceTests.Map());
			Tap(page, "添加材料");
			Add(page, "抱箍", 4);
			Pick(Row(Parts(page), OnMain(() => Rows(page)[3])), "拆除");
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

		/// <summary>zhouqi's new point of that kind under ZQ-01, its choices made (an electric device's 配变总数 typed), 确定: its materials.</summary>
		static AddMaterialSimpleIndex New<T>(BaiduMapPage map, double latitude, string type, (string, string)[] choices, string altitude = "35.5") where T : Page
		{
			var form = FormChoiceTests.Add<T>(map, latitude, type, "ZQ-01");
			FormChoiceTests.Choose(form, choices, altitude);
			if (form is ElectricDetailPage)
				ZoneTests.Type(form, "配变总数", "2");
			FormChoiceTests.Confirm(form);
			return WaitForPage<AddMaterialSimpleIndex>();
		}

		/// <summary>zhouqi's new cable well under ZQ-01, its choices made, 确定: its materials.</summary>
		static AddMaterialSimpleIndex NewCableWell(BaiduMapPage map) => New<CableDetailPage>(map, 30.5008, "电缆井", new[] { ("父节点", "ZQ-01"), ("电缆井类型", "转角井"), ("电缆井状态", "原有"), ("是否分支", "是") }.Concat(FormChoiceTests.Passage).ToArray());

		/// <summary>The cable well's pin, 编辑, its form's 确定: its materials.</summary>
		static AddMaterialSimpleIndex OpenCableWell(BaiduMapPage map) => Open<CableDetailPage>(map, "cable");

		/// <summary>The pin of the point of that type, 编辑, its form's 确定: its materials.</summary>
		static AddMaterialSimpleIndex Open<T>(BaiduMapPage map, string type) where T : ContentPage
		{
			ControlTests.TapPin(map, p => p.Info?.Type == type, "编辑");
			var form = WaitForPage<T>();
			AccountTests.WaitFor(() => form.Content.BindingContext is BasePointDetialViewModel);
			FormChoiceTests.Confirm(form);
			return WaitForPage<AddMaterialSimpleIndex>();
		}

		/// <summary>The quantity box of the page's one row, as drawn.</summary>
		static Entry Quantity(ContentPage page)
		{
			var row = Drawn(page).Single();
			return OnMain(() => ZoneTests.All(row).OfType<Entry>().Single());
		}

		[Fact]
		public void ACableWellsMaterialQuantityChangedIsSavedAndShownWhenItOpensAgain()
		{
			var map = FormChoiceTests.Map();
			var page = NewCableWell(map);
			Tap(page, "添加材料");
			Add(page, "抱箍", 1, "3");
			page = SaveAndReopen(page, map, OpenCableWell);
			var quantity = Quantity(page);
			Assert.Equal(("3", true), OnMain(() => (quantity.Text, quantity.IsEnabled)));
			OnMain(() => quantity.Text = "4");

			quantity = Quantity(SaveAndReopen(page, map, OpenCableWell));
			Assert.Equal("4", OnMain(() => quantity.Text));
		}

		[Fact]
		public void ACableWellsMistypedMaterialQuantityIsRefusedWithItsMessage()
		{
			var page = NewCableWell(FormChoiceTests.Map());
			Tap(page, "添加材料");
			Add(page, "抱箍", 1);
			Mistype(page, "请为添加的材料填写数量，且数量必须大于0！");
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
			foreach (var text in new[] { "自制", "横担" })
			{
				ZoneTests.Type(search, "材料名称", text);
				Tap(search, "查询");
				AccountTests.WaitFor(() => found.SearchHistory.Any(h => h.Text == text));
			}

			OnMain(() => { var box = ZoneTests.All(search).OfType<Entry>().First(); ((TapGestureRecognizer)box.GestureRecognizers.Single()).SendTapped(box); return 0; });
			Assert.Equal(new[] { "抱箍", "自制", "横担" }, OnMain(() => ZoneTests.All(search).OfType<Label>().Where(l => l.BindingContext is SearchModel && l.Text != null && ZoneTests.Shown(l)).Select(l => l.Text).ToArray()));
			Tap(search, "清空历史");
			AccountTests.WaitFor(() => found.SearchHistory.Count == 0);
			Assert.Empty(Com.Caltadex.ConstructApp.BLL.SearchBLL.GetInstance().GetSearchModelsBySearchPage("AddMaterialViewModel"));
		}
	}
}
