/*
 * Declares managed C# counterparts of Java interfaces from a Java map library for Xamarin.Android,
 * so C# code can implement the Java listeners or call Java objects through a managed type. Each
 * Register attribute ties a managed member to a Java name and a JNI signature. It also names a
 * handler getter on an invoker type in the BMapBinding.Droid assembly, which the runtime uses to
 * route calls across the boundary. No member keeps managed state: every call goes through the Java
 * object behind the interface. Most interfaces carry one to four callbacks, while
 * IMapViewInterface bundles the properties and operations of a map view.
 */
namespace Com.Baidu.Mapapi.Search.Weather
{
	/// <summary>
	/// The first argument is the Java interface name and the third is the invoker type that wraps
	/// Java objects implementing it; renaming either breaks the type lookup at runtime. Because the
	/// interface extends IJavaObject, a managed implementation needs a Java peer, which inheriting
	/// Java.Lang.Object supplies.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/mapapi/search/weather/OnGetWeatherResultListener", "", "Com.Baidu.Mapapi.Search.Weather.IOnGetWeatherResultListenerInvoker")]
	public interface IOnGetWeatherResultListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// The JNI signature (Lcom/.../WeatherResult;)V means one WeatherResult argument and no
		/// return value, matching the managed void method with a single WeatherResult parameter.
		/// </summary>
		[global::Android.Runtime.Register("onGetWeatherResultListener", "(Lcom/baidu/mapapi/search/weather/WeatherResult;)V", "GetOnGetWeatherResultListener_Lcom_baidu_mapapi_search_weather_WeatherResult_Handler:Com.Baidu.Mapapi.Search.Weather.IOnGetWeatherResultListenerInvoker, BMapBinding.Droid")]
		void OnGetWeatherResultListener(global::Com.Baidu.Mapapi.Search.Weather.WeatherResult p0);
	}
}

namespace Com.Baidu.Mapframework.Open.Aidl
{
	/// <summary>
	/// Besides IJavaObject, this interface extends Android.OS.IInterface, so an implementation must
	/// also provide the binder accessor that Android requires of IPC interfaces.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/mapframework/open/aidl/IComOpenClient", "", "Com.Baidu.Mapframework.Open.Aidl.IComOpenClientInvoker")]
	public interface IComOpenClient : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Both overloads bind the same Java name "a" and are told apart only by JNI signature;
		/// this one takes one String and returns a String.
		/// </summary>
		[global::Android.Runtime.Register("a", "(Ljava/lang/String;)Ljava/lang/String;", "GetA_Ljava_lang_String_Handler:Com.Baidu.Mapframework.Open.Aidl.IComOpenClientInvoker, BMapBinding.Droid")]
		string A(string p0);
		/// <summary>
		/// Signature (String, String, Bundle)Z returns a Java boolean, marshalled to bool. Its
		/// handler string differs from the other overload's, and the two must stay distinct or both
		/// would resolve to one handler.
		/// </summary>
		[global::Android.Runtime.Register("a", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)Z", "GetA_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Baidu.Mapframework.Open.Aidl.IComOpenClientInvoker, BMapBinding.Droid")]
		bool A(string p0, string p1, global::Android.OS.Bundle p2);
	}
}

namespace Com.Baidu.Platform.Comapi.Longlink
{
	/// <summary>
	/// A single callback with no arguments and no result, as the signature ()V shows.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/platform/comapi/longlink/BNLongLinkInitCallBack", "", "Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBackInvoker")]
	public interface IBNLongLinkInitCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		[global::Android.Runtime.Register("onLongLinkInit", "()V", "GetOnLongLinkInitHandler:Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBackInvoker, BMapBinding.Droid")]
		void OnLongLinkInit();
	}
}

namespace Com.Baidu.Platform.Comapi.Longlink
{
	/// <summary>
	/// Unlike the other listeners, this callback returns a value to its Java caller, so an
	/// implementation must decide what to return.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/platform/comapi/longlink/LongLinkDataCallback", "", "Com.Baidu.Platform.Comapi.Longlink.ILongLinkDataCallbackInvoker")]
	public interface ILongLinkDataCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Signature (ELongLinkStatus, I, [B, Z)Z: a Java object reference, an int, a byte array, a
		/// boolean, and a boolean result. The byte array arrives as managed byte[], and the status
		/// is a Java reference type rather than an int.
		/// </summary>
		[global::Android.Runtime.Register("onReceiveData", "(Lcom/baidu/platform/comapi/longlink/ELongLinkStatus;I[BZ)Z", "GetOnReceiveData_Lcom_baidu_platform_comapi_longlink_ELongLinkStatus_IarrayBZHandler:Com.Baidu.Platform.Comapi.Longlink.ILongLinkDataCallbackInvoker, BMapBinding.Droid")]
		bool OnReceiveData(global::Com.Baidu.Platform.Comapi.Longlink.ELongLinkStatus p0, int p1, byte[] p2, bool p3);
	}
}

namespace Com.Baidu.Platform.Comapi.Map
{
	/// <summary>
	/// A one-callback listener whose only argument is a boolean, per the signature (Z)V.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/platform/comapi/map/CaptureMapListener", "", "Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerInvoker")]
	public interface ICaptureMapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		[global::Android.Runtime.Register("onGetCaptureMap", "(Z)V", "GetOnGetCaptureMap_ZHandler:Com.Baidu.Platform.Comapi.Map.ICaptureMapListenerInvoker, BMapBinding.Droid")]
		void OnGetCaptureMap(bool p0);
	}
}

namespace Com.Baidu.Platform.Comapi.Map
{
	/// <summary>
	/// An implementation must supply all four callbacks below, even if some do nothing, because the
	/// interface has no default members.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/platform/comapi/map/EngineMsgListener", "", "Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerInvoker")]
	public interface IEngineMsgListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Receives an IndoorMapInfo object; the exit callback that follows takes no argument.
		/// </summary>
		[global::Android.Runtime.Register("onEnterIndoorMapMode", "(Lcom/baidu/platform/comapi/map/IndoorMapInfo;)V", "GetOnEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_Handler:Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerInvoker, BMapBinding.Droid")]
		void OnEnterIndoorMapMode(global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo p0);

		[global::Android.Runtime.Register("onExitIndoorMapMode", "()V", "GetOnExitIndoorMapModeHandler:Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerInvoker, BMapBinding.Droid")]
		void OnExitIndoorMapMode();

		/// <summary>
		/// This callback and the next take no arguments, so a handler learns only that the event
		/// occurred.
		/// </summary>
		[global::Android.Runtime.Register("onLongLinkConnect", "()V", "GetOnLongLinkConnectHandler:Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerInvoker, BMapBinding.Droid")]
		void OnLongLinkConnect();

		[global::Android.Runtime.Register("onLongLinkDisConnect", "()V", "GetOnLongLinkDisConnectHandler:Com.Baidu.Platform.Comapi.Map.IEngineMsgListenerInvoker, BMapBinding.Droid")]
		void OnLongLinkDisConnect();
	}
}

namespace Com.Baidu.Platform.Comapi.Map
{
	/// <summary>
	/// Two callbacks: one carries an int per the signature (I)V, and the other carries nothing.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/platform/comapi/map/MapRenderModeChangeListener", "", "Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerInvoker")]
	public interface IMapRenderModeChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		[global::Android.Runtime.Register("onMapRenderModeChange", "(I)V", "GetOnMapRenderModeChange_IHandler:Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerInvoker, BMapBinding.Droid")]
		void OnMapRenderModeChange(int p0);

		[global::Android.Runtime.Register("onRequestRender", "()V", "GetOnRequestRenderHandler:Com.Baidu.Platform.Comapi.Map.IMapRenderModeChangeListenerInvoker, BMapBinding.Droid")]
		void OnRequestRender();
	}
}

namespace Com.Baidu.Platform.Comapi.Map
{
	/// <summary>
	/// Wraps a Java map view: each property maps to a Java getter, plus a setter where one is
	/// registered, and each method maps to one Java method. The value of every read comes from the
	/// Java object on each access.
	/// </summary>
	[global::Android.Runtime.Register("com/baidu/platform/comapi/map/MapViewInterface", "", "Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker")]
	public interface IMapViewInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// The Java isX/setX pair becomes one managed bool property, but each accessor keeps its
		/// own Register attribute and handler, so both must be kept in step when changing it.
		/// </summary>
		bool BaseIndoorMap
		{
			[global::Android.Runtime.Register("isBaseIndoorMap", "()Z", "GetIsBaseIndoorMapHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setBaseIndoorMap", "(Z)V", "GetSetBaseIndoorMap_ZHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Only a getter is registered, so the property is read-only from C#.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Map.MapController Controller
		{
			[global::Android.Runtime.Register("getController", "()Lcom/baidu/platform/comapi/map/MapController;", "GetGetControllerHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Reads through getCurrentMapStatus, a different Java getter from the one behind MapStatus
		/// further down, and has no setter.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Map.MapStatus CurrentMapStatus
		{
			[global::Android.Runtime.Register("getCurrentMapStatus", "()Lcom/baidu/platform/comapi/map/MapStatus;", "GetGetCurrentMapStatusHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// A read-only float read through getCurrentZoomLevel; the writable zoom is the separate
		/// ZoomLevel property.
		/// </summary>
		float CurrentZoomLevel
		{
			[global::Android.Runtime.Register("getCurrentZoomLevel", "()F", "GetGetCurrentZoomLevelHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The $ in MapStatus$GeoBound marks a nested Java class, matched here by the nested
		/// managed type MapStatus.GeoBound.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Map.MapStatus.GeoBound GeoRound
		{
			[global::Android.Runtime.Register("getGeoRound", "()Lcom/baidu/platform/comapi/map/MapStatus$GeoBound;", "GetGetGeoRoundHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setGeoRound", "(Lcom/baidu/platform/comapi/map/MapStatus$GeoBound;)V", "GetSetGeoRound_Lcom_baidu_platform_comapi_map_MapStatus_GeoBound_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// This span and LongitudeSpan are read-only ints taken from the Java getters.
		/// </summary>
		int LatitudeSpan
		{
			[global::Android.Runtime.Register("getLatitudeSpan", "()I", "GetGetLatitudeSpanHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		int LongitudeSpan
		{
			[global::Android.Runtime.Register("getLongitudeSpan", "()I", "GetGetLongitudeSpanHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Gets and sets the centre as a GeoPoint through getMapCenter and setMapCenter.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Basestruct.GeoPoint MapCenter
		{
			[global::Android.Runtime.Register("getMapCenter", "()Lcom/baidu/platform/comapi/basestruct/GeoPoint;", "GetGetMapCenterHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setMapCenter", "(Lcom/baidu/platform/comapi/basestruct/GeoPoint;)V", "GetSetMapCenter_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Read-only: Java's writer is named setRotation rather than setMapRotation, so writes go
		/// through the separate SetRotation method below.
		/// </summary>
		int MapRotation
		{
			[global::Android.Runtime.Register("getMapRotation", "()I", "GetGetMapRotationHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Unlike CurrentMapStatus, this property has a setter, so a MapStatus can be written back
		/// to the view.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Map.MapStatus MapStatus
		{
			[global::Android.Runtime.Register("getMapStatus", "()Lcom/baidu/platform/comapi/map/MapStatus;", "GetGetMapStatusHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setMapStatus", "(Lcom/baidu/platform/comapi/map/MapStatus;)V", "GetSetMapStatus_Lcom_baidu_platform_comapi_map_MapStatus_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Java returns a java.util.List, surfaced as IList of Overlay; AddOverlay, RemoveOverlay
		/// and SwitchOverlay change the overlay set as well.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.Overlay> Overlays
		{
			[global::Android.Runtime.Register("getOverlays", "()Ljava/util/List;", "GetGetOverlaysHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		int Overlooking
		{
			[global::Android.Runtime.Register("getOverlooking", "()I", "GetGetOverlookingHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setOverlooking", "(I)V", "GetSetOverlooking_IHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// The JNI return type is the Java class Projection, exposed on the managed side as the
		/// IProjection interface.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Map.IProjection Projection
		{
			[global::Android.Runtime.Register("getProjection", "()Lcom/baidu/platform/comapi/map/Projection;", "GetGetProjectionHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The Satellite, StreetRoad and Traffic flags each bind a Java isX/setX pair as a bool
		/// property.
		/// </summary>
		bool Satellite
		{
			[global::Android.Runtime.Register("isSatellite", "()Z", "GetIsSatelliteHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setSatellite", "(Z)V", "GetSetSatellite_ZHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		bool StreetRoad
		{
			[global::Android.Runtime.Register("isStreetRoad", "()Z", "GetIsStreetRoadHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setStreetRoad", "(Z)V", "GetSetStreetRoad_ZHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		bool Traffic
		{
			[global::Android.Runtime.Register("isTraffic", "()Z", "GetIsTrafficHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setTraffic", "(Z)V", "GetSetTraffic_ZHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Like GeoRound, the type is a nested Java class (MapStatus$WinRound) with a getter and a
		/// setter.
		/// </summary>
		global::Com.Baidu.Platform.Comapi.Map.MapStatus.WinRound WinRound
		{
			[global::Android.Runtime.Register("getWinRound", "()Lcom/baidu/platform/comapi/map/MapStatus$WinRound;", "GetGetWinRoundHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			[global::Android.Runtime.Register("setWinRound", "(Lcom/baidu/platform/comapi/map/MapStatus$WinRound;)V", "GetSetWinRound_Lcom_baidu_platform_comapi_map_MapStatus_WinRound_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		float ZoomLevel
		{
			[global::Android.Runtime.Register("getZoomLevel", "()F", "GetGetZoomLevelHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			get;

			// setZoomLevel(F) becomes this property's setter, while the int overload
			// setZoomLevel(I) stays the SetZoomLevel method; the two share a Java name and differ
			// only in signature.
			[global::Android.Runtime.Register("setZoomLevel", "(F)V", "GetSetZoomLevel_FHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Returns the Java boolean result of addOverlay; the overlay is passed as a Java object
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register("addOverlay", "(Lcom/baidu/platform/comapi/map/Overlay;)Z", "GetAddOverlay_Lcom_baidu_platform_comapi_map_Overlay_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		bool AddOverlay(global::Com.Baidu.Platform.Comapi.Map.Overlay p0);

		/// <summary>
		/// Takes no arguments and reports its outcome as a bool, per the signature ()Z.
		/// </summary>
		[global::Android.Runtime.Register("enable3D", "()Z", "GetEnable3DHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		bool Enable3D();

		/// <summary>
		/// Both overloads return a float zoom for a MapBound; the second passes two extra ints (II)
		/// to the same Java name.
		/// </summary>
		[global::Android.Runtime.Register("getZoomToBound", "(Lcom/baidu/platform/comapi/basestruct/MapBound;)F", "GetGetZoomToBound_Lcom_baidu_platform_comapi_basestruct_MapBound_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		float GetZoomToBound(global::Com.Baidu.Platform.Comapi.Basestruct.MapBound p0);

		[global::Android.Runtime.Register("getZoomToBound", "(Lcom/baidu/platform/comapi/basestruct/MapBound;II)F", "GetGetZoomToBound_Lcom_baidu_platform_comapi_basestruct_MapBound_IIHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		float GetZoomToBound(global::Com.Baidu.Platform.Comapi.Basestruct.MapBound p0, int p1, int p2);

		/// <summary>
		/// A separate Java method, getZoomToBoundF, with the same two shapes as GetZoomToBound; the
		/// signatures are identical apart from the name.
		/// </summary>
		[global::Android.Runtime.Register("getZoomToBoundF", "(Lcom/baidu/platform/comapi/basestruct/MapBound;)F", "GetGetZoomToBoundF_Lcom_baidu_platform_comapi_basestruct_MapBound_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		float GetZoomToBoundF(global::Com.Baidu.Platform.Comapi.Basestruct.MapBound p0);

		[global::Android.Runtime.Register("getZoomToBoundF", "(Lcom/baidu/platform/comapi/basestruct/MapBound;II)F", "GetGetZoomToBoundF_Lcom_baidu_platform_comapi_basestruct_MapBound_IIHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		float GetZoomToBoundF(global::Com.Baidu.Platform.Comapi.Basestruct.MapBound p0, int p1, int p2);

		/// <summary>
		/// Passes an Android MotionEvent to the Java view and returns its boolean result.
		/// </summary>
		[global::Android.Runtime.Register("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		bool OnTouchEvent(global::Android.Views.MotionEvent p0);

		/// <summary>
		/// Takes the Overlay to refresh and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register("refresh", "(Lcom/baidu/platform/comapi/map/Overlay;)V", "GetRefresh_Lcom_baidu_platform_comapi_map_Overlay_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		void Refresh(global::Com.Baidu.Platform.Comapi.Map.Overlay p0);

		[global::Android.Runtime.Register("removeOverlay", "(Lcom/baidu/platform/comapi/map/Overlay;)Z", "GetRemoveOverlay_Lcom_baidu_platform_comapi_map_Overlay_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		bool RemoveOverlay(global::Com.Baidu.Platform.Comapi.Map.Overlay p0);

		/// <summary>
		/// Passes one String to the Java method and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register("saveScreenToLocal", "(Ljava/lang/String;)V", "GetSaveScreenToLocal_Ljava_lang_String_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		void SaveScreenToLocal(string p0);

		/// <summary>
		/// A method rather than a property, because Java has only the setter setMapTo2D(Z) and no
		/// matching getter.
		/// </summary>
		[global::Android.Runtime.Register("setMapTo2D", "(Z)V", "GetSetMapTo2D_ZHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		void SetMapTo2D(bool p0);

		/// <summary>
		/// The write side of MapRotation, bound to Java setRotation(I).
		/// </summary>
		[global::Android.Runtime.Register("setRotation", "(I)V", "GetSetRotation_IHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		void SetRotation(int p0);

		/// <summary>
		/// The int overload of setZoomLevel; the float one is the ZoomLevel property setter.
		/// </summary>
		[global::Android.Runtime.Register("setZoomLevel", "(I)V", "GetSetZoomLevel_IHandler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		void SetZoomLevel(int p0);

		/// <summary>
		/// Takes two Overlay references in the order of the Java signature and returns its boolean
		/// result.
		/// </summary>
		[global::Android.Runtime.Register("switchOverlay", "(Lcom/baidu/platform/comapi/map/Overlay;Lcom/baidu/platform/comapi/map/Overlay;)Z", "GetSwitchOverlay_Lcom_baidu_platform_comapi_map_Overlay_Lcom_baidu_platform_comapi_map_Overlay_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewInterfaceInvoker, BMapBinding.Droid")]
		bool SwitchOverlay(global::Com.Baidu.Platform.Comapi.Map.Overlay p0, global::Com.Baidu.Platform.Comapi.Map.Overlay p1);
	}
}
