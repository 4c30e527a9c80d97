using System.Linq;
using Android.Runtime;
using Com.Baidu.Platform.Comapi.Map;
using Com.Baidu.Platform.Comjni;
using Com.Baidu.Platform.Comjni.Map.Basemap;
using Com.Velbevan.Gnssserver;
using Xunit;

namespace Caltadex.Tests.Bindings
{
	public class MapGnssTests
	{
		class AppContext : Android.Content.Context { }

		[Fact]
		public void MapControllerZoomReachesJavaAndReturnsItsAnswer()
		{
			JniStandIn.Play("com/baidu/platform/comapi/map/MapController", call => call.Name == "handleZoomTo" && (int)call.Args[0] == 15);
			var controller = new MapController();

			Assert.True(controller.HandleZoomTo(15));

			var call = JniStandIn.CallsTo("com/baidu/platform/comapi/map/MapController").Last();
			Assert.Equal("handleZoomTo.(I)Z", call.Member);
			Assert.Equal(controller.Handle, call.Self);
			Assert.Equal(15, call.Args.Single());
		}

		[Fact]
		public void AHeatMapTypeConstantIsReadFromTheEnumsJavaClass()
		{
			_ = MapController.HeatMapType.City;

			var call = JniStandIn.CallsTo("com/baidu/platform/comapi/map/MapController$HeatMapType").Last();
			Assert.Equal("CITY.Lcom/baidu/platform/comapi/map/MapController$HeatMapType;", call.Member);
		}

		[Fact]
		public void NativeComponentCreateAndDisposeReachTheBaseMapsJavaClass()
		{
			NativeComponent map = new NABaseMap();

			map.Create();
			map.Dispose();

			var calls = JniStandIn.CallsTo("com/baidu/platform/comjni/map/basemap/NABaseMap").Where(c => c.Self == map.Handle).Select(c => c.Member);
			Assert.Equal(new[] { "<init>.()V", "create.()J", "dispose.()I" }, calls);
		}

		[Fact]
		public void ReceiverCommandReachesJavaWithTheContext()
		{
			var context = new AppContext();
			var commands = new ReceiverCmdManager();

			commands.SetCmdQueryGprsInfo(context);

			var call = JniStandIn.CallsTo("com/velbevan/gnssserver/ReceiverCmdManager").Last();
			Assert.Equal("setCmdQueryGprsInfo.(Landroid/content/Context;)V", call.Member);
			Assert.Equal(commands.Handle, call.Self);
			Assert.Same(context, call.Arg(0));
		}
	}
}
