// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): Forms.Init puts
// Forms on the stand-in platform, whose main thread is Android.OS.Looper.MainLooper.
using System.Linq;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static partial class Forms
	{
		public static bool IsInitialized { get; private set; }

		/// <summary>The activity that called Init.</summary>
		public static Context Context { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new AndroidPlatformServices();
			Device.Info = new AndroidDeviceInfo();
			Device.SetIdiom(TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
			// The platform's Export*Attribute kinds (renderers, cells, image handlers) are the
			// HandlerAttribute types of this assembly; fonts and effects come with them.
			var handlerKinds = typeof(Forms).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(HandlerAttribute))).Append(typeof(ExportFontAttribute)).ToArray();
			Registrar.RegisterAll(handlerKinds);
			IsInitialized = true;
		}
	}
}
