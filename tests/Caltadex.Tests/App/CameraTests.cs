using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Caltadex.Tests.Construct;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using RodDetailPage = Com.Caltadex.ConstructApp.FormViews.RodDetailPage;
using RodDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.RodDetailViewModel;

namespace Caltadex.Tests.App
{
	/// <summary>The jobs that take a photo with the stand-in device's camera (it sees the newest picture put in camera/ of the device's data folder), after login against the backend stand-in.</summary>
	[Collection("App start")]
	public class CameraTests : IDisposable
	{
		readonly StartTests device = new StartTests();
		readonly WebApplication server;

		public CameraTests()
		{
			Android.App.Application.DataFolder = Path.Combine(Path.GetTempPath(), "caltadex-camera-" + Path.GetRandomFileName());
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>Puts a picture (its bytes new) in the camera's folder; gives its bytes.</summary>
		static byte[] PutPicture()
		{
			var picture = Guid.NewGuid().ToByteArray();
			File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(Android.App.Application.DataFolder, "camera")).FullName, "seen.jpg"), picture);
			return picture;
		}

		static IEnumerable<Element> All(Element element) => new[] { element }.Concat(element.LogicalChildren.SelectMany(All));

		static void Tap(Page page, string text)
		{
			Thread.Sleep(500); // past the app's double-tap guard
			OnMain(() => { ((IButtonController)All(page).OfType<Button>().First(b => b.Text == text)).SendClicked(); return 0; });
		}

		[Fact]
		public void AFaceRegisteredOnTheUserInfoPageIsKeptOnTheUserAndThePageSaysSo()
		{
			var face = PutPicture();
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var tab = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			OnMain(() => { var name = tab.FindByName<StackLayout>("HeadInformation"); ((TapGestureRecognizer)name.GestureRecognizers.Single()).SendTapped(name); return 0; });
			Tap(WaitForPage<UserInfo>(), "人脸注册");
			AccountTests.WaitFor(() => { lock (StartTests.Device.Toasts) return StartTests.Device.Toasts.Contains("zhangsan注册成功！"); });
			Assert.Equal(Convert.ToBase64String(face), (string)server.Services.GetRequiredService<Caltadex.Server.Store>().UserByName("zhangsan")["face"]);
		}

		[Fact]
		public void APhotoTakenOnAPointsPhotoRowGoesBeforeTheAddTileAndIsStoredAsThePointsAttachment()
		{
			// A construction team's user, on their zone in stake hand-over, opened as the survey map's project button does.
			AccountTests.Login(StartAndEnter(), "Caltadex#1701", "zhouqi");
			WaitForPage<HomeTablePage>();
			ConstructTests.Download("SearchBuild", ConstructPeriodEnum.CONSTRUCTION);
			var zone = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId("CZ1701");
			PointInfoForConstructDao.Instance().InsertOrReplace(new PointInfoForConstruct { Id = "R1701", SurveyId = zone.SurveyId, Type = "rod", Code = 1, Parent = "0", DataFlag = "0", Latitude = 30.5, Longitude = 114.3 });
			var map = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
			(map.surveyID, map.surveyState, map.surveyRange, map.zoneID, map.surveyCoordType, map.CityGroupId, map.isSurveyMapEntry) =
				(zone.SurveyId, zone.SurveyStateValue, zone.MovingRange, zone.MainId, zone.SurveyCoordType, zone.CityId, true);
			var top = AccountTests.CurrentPage();
			OnMain(() => NavigationUtils.Push(map, top));
			AccountTests.WaitFor(() => map.MapView.Pins.Any(p => p.Info?.Id == "R1701"));
			OnMain(() => { map.MapView.Pins.Single(p => p.Info?.Id == "R1701").SendClicked(); map.baiduMapViewModel.ViewCommand.Execute(null); return 0; });
			var page = WaitForPage<RodDetailPage>();
			AccountTests.WaitFor(() => page.Content.BindingContext is RodDetailViewModel);
			var viewModel = OnMain(() => (RodDetailViewModel)page.Content.BindingContext);

			var picture = PutPicture();
			Tap(page, "拍照");
			var photo = Assert.Single(OnMain(() => viewModel.pageModel.photoUtils.Photos.ToList()));
			Assert.Equal(new[] { photo, "JaltaTor.Common.Images.addimage.png" }, viewModel.pageModel.Rod.Attachments["其他图片"]);
			Assert.Equal(picture, File.ReadAllBytes(photo));

			OnMain(() => All(page).OfType<Entry>().First(e => e.Placeholder == "杆号").Text = "1");
			Tap(page, "确定");
			AccountTests.WaitFor(() => AttachmentBLL.GetInstance().GetAttachPath("R1701", "0").Count == 1);
			Assert.Equal(photo, AttachmentBLL.GetInstance().GetAttachPath("R1701", "0").Single());
		}

		[Fact]
		public void AViewOnlyPointsPhotoRowTakesNoPhoto()
		{
			PutPicture();
			var photos = new List<string>();
			var row = new PhotoUtils(new PointInfoForConstruct { Id = "P2" }, photos, false);
			row.DisplayPhotoByDynamic();
			row.TakePhotoCommand.Execute(null);
			Assert.Empty(photos);
			Assert.Empty(row.Photos);
		}
	}
}
