using System.Linq;
using Android.Runtime;
using Com.Caltadex.NA;
using Xunit;

namespace Caltadex.Tests.Bindings
{
	public class CameraHelperTests
	{
		class AppContext : Android.Content.Context { }

		[Fact]
		public void CheckCameraPermissionsCallsJavaWithTheContext()
		{
			JniStandIn.Play("com/caltadex/na/CameraHelper", call => call.Name == "checkCameraPermissions");
			var context = new AppContext();

			Assert.True(CameraHelper.CheckCameraPermissions(context));

			var call = JniStandIn.CallsTo("com/caltadex/na/CameraHelper").Last();
			Assert.Equal("checkCameraPermissions.(Landroid/content/Context;)Z", call.Member);
			Assert.Equal(context.Handle, call.Args.Single());
			Assert.Same(context, call.Arg(0));
		}
	}
}
