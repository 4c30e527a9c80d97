using Com.Caltadex.App.Andrioid;
using Com.Caltadex.App.CrossModal.Droid;
using Com.Caltadex.App.Droid;
using Com.Caltadex.App.Log.Droid;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils.Droid;
using Com.Caltadex.App.VersionUpdate.Droid;
using Xamarin.Forms;

// The platform services that the app's proxies fetch from DependencyService.
[assembly: Dependency(typeof(SharedPreferencesForAndroid))]
[assembly: Dependency(typeof(AppNatureForAndroid))]
[assembly: Dependency(typeof(DeviceEnvironmentForAndroid))]
[assembly: Dependency(typeof(MediaHandleForAndroid))]
[assembly: Dependency(typeof(LogFileHandlerForAndroid))]
[assembly: Dependency(typeof(ModalViewAndroidImplementation))]
[assembly: Dependency(typeof(CustomDialog))]
[assembly: Dependency(typeof(DownLoadManagerForAndroid))]
[assembly: Dependency(typeof(ActivityUtilForAndroid))]
[assembly: Dependency(typeof(OrientationSensorForAndroid))]

// The renderers of the app's controls (Label, HtmlLabel and WebViewLabel export theirs in their own files).
[assembly: ExportRenderer(typeof(CornredView), typeof(CornredViewRenderer))]
[assembly: ExportRenderer(typeof(CircleProgressBar), typeof(CircleProgressBarRenderer))]
[assembly: ExportRenderer(typeof(HorizontalProgressBar), typeof(HorizontalProgressBarRenderer))]
[assembly: ExportRenderer(typeof(UserDefinedCanvas), typeof(UserDefinedCanvasRender))]
[assembly: ExportRenderer(typeof(UserDefinedEntry), typeof(UserDefinedEntryRenderer))]
[assembly: ExportRenderer(typeof(Editor), typeof(UserDefinedEditorRender))]
[assembly: ExportRenderer(typeof(CustomEditor), typeof(CustomEditorRenderer))]
[assembly: ExportRenderer(typeof(UserDefinedPicker), typeof(UserDefinedPickerRenderer))]
[assembly: ExportRenderer(typeof(SearchBar), typeof(UserDefinedSearchBarRenderer))]
[assembly: ExportRenderer(typeof(Switch), typeof(UserDefinedSwitchRenderer))]
