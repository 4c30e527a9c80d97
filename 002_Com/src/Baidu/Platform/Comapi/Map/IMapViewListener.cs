/*
 * Declares the C# side of a Java callback interface for map view events, so managed code can
 * implement it and receive calls from Java. Each method's Register attribute pairs a Java method
 * name and JNI signature with a connector string. The connector names a handler lookup on
 * IMapViewListenerInvoker in the BMapBinding.Droid assembly, and the Android runtime uses these
 * strings to route Java calls to the C# implementation. Java list arguments arrive as IList<T> of
 * the bound MapObj or ItsMapObj types, and every callback here returns void.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map
{
	/// <summary>
	/// The first argument is the Java type name, written with slashes. The third names the invoker
	/// type that wraps a Java object implementing this interface. The runtime resolves that invoker
	/// by this exact string, so moving or renaming the invoker class without updating this value
	/// breaks the binding.
	/// </summary>
	[Register ("com/baidu/platform/comapi/map/MapViewListener", "", "Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker")]
	public interface IMapViewListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// In a JNI signature, the part in parentheses lists the parameter types and the letter
		/// after it is the return type. Here that is one java.util.List and V for void. The handler
		/// name before the colon must match a method on the invoker, so keep both halves in step
		/// when editing.
		/// </summary>
		[Register ("onClickPolymericMapObj", "(Ljava/util/List;)V", "GetOnClickPolymericMapObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickPolymericMapObj (System.Collections.Generic.IList<MapObj> mapObjs);

		/// <summary>
		/// (ILorg/json/JSONObject;)V reads as an int followed by an org.json.JSONObject, and the C#
		/// parameter order must follow that signature.
		/// </summary>
		[Register ("onClickSdkMapObj", "(ILorg/json/JSONObject;)V", "GetOnClickSdkMapObj_ILorg_json_JSONObject_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickSdkMapObj (int type, Org.Json.JSONObject json);

		[Register ("onClickStreetArrow", "(Lcom/baidu/platform/comapi/map/MapObj;)V", "GetOnClickStreetArrow_Lcom_baidu_platform_comapi_map_MapObj_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickStreetArrow (MapObj mapObj);

		[Register ("onClickStreetSurface", "(Lcom/baidu/platform/comapi/map/MapObj;)V", "GetOnClickStreetSurface_Lcom_baidu_platform_comapi_map_MapObj_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickStreetSurface (MapObj mapObj);

		/// <summary>
		/// (II)V carries two ints, bound to x and y. Those names exist only in C#, since JNI
		/// signatures hold types and not parameter names.
		/// </summary>
		[Register ("onClickedBackground", "(II)V", "GetOnClickedBackground_IIHandler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedBackground (int x, int y);

		/// <summary>
		/// J is a Java long, bound to layerId. This method and the next both register the Java name
		/// onClickedItem. They are told apart only by their signatures: one leading int here, two
		/// leading ints below.
		/// </summary>
		[Register ("onClickedItem", "(ILcom/baidu/platform/comapi/basestruct/GeoPoint;J)V", "GetOnClickedItem_ILcom_baidu_platform_comapi_basestruct_GeoPoint_JHandler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedItem (int index, Com.Baidu.Platform.Comapi.Basestruct.GeoPoint geoPoint, long layerId);

		/// <summary>
		/// The C# name differs from the Java name onClickedItem. The Register Java name and the
		/// signature with two leading ints are what tie this method to the second Java overload, so
		/// changing either would detach it from that Java method.
		/// </summary>
		[Register ("onClickedItem", "(IILcom/baidu/platform/comapi/basestruct/GeoPoint;J)V", "GetOnClickedItemHandler2_IILcom_baidu_platform_comapi_basestruct_GeoPoint_JHandler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedItemHandler2 (int index, int clickType, Com.Baidu.Platform.Comapi.Basestruct.GeoPoint geoPoint, long layerId);

		[Register ("onClickedItsMapObj", "(Ljava/util/List;)V", "GetOnClickedItsMapObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedItsMapObj (System.Collections.Generic.IList<ItsMapObj> mapObjs);

		[Register ("onClickedMapObj", "(Ljava/util/List;)V", "GetOnClickedMapObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedMapObj (System.Collections.Generic.IList<MapObj> mapObjs);

		/// <summary>
		/// Obsolete makes calls to this member through the interface produce a compiler warning.
		/// The Java registration below is unchanged, so the callback stays bound.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("onClickedOPPoiEventMapObj", "(Lcom/baidu/platform/comapi/map/MapObj;)V", "GetOnClickedOPPoiEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedOPPoiEventMapObj (MapObj mapObj);

		[Register ("onClickedParticleEventMapObj", "(Ljava/util/List;)V", "GetOnClickedParticleEventMapObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedParticleEventMapObj (System.Collections.Generic.IList<MapObj> mapObjs);

		[Register ("onClickedPoiObj", "(Ljava/util/List;)V", "GetOnClickedPoiObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedPoiObj (System.Collections.Generic.IList<MapObj> mapObjs);

		[Register ("onClickedPopup", "(I)V", "GetOnClickedPopup_IHandler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedPopup (int index);

		[Register ("onClickedRouteLabelObj", "(Ljava/util/List;)V", "GetOnClickedRouteLabelObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedRouteLabelObj (System.Collections.Generic.IList<MapObj> mapObjs);

		[Register ("onClickedRouteObj", "(Ljava/util/List;)V", "GetOnClickedRouteObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedRouteObj (System.Collections.Generic.IList<MapObj> mapObjs);

		[Register ("onClickedStreetIndoorPoi", "(Lcom/baidu/platform/comapi/map/MapObj;)V", "GetOnClickedStreetIndoorPoi_Lcom_baidu_platform_comapi_map_MapObj_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedStreetIndoorPoi (MapObj mapObj);

		/// <summary>
		/// Ljava/lang/String; is marshalled to a C# string.
		/// </summary>
		[Register ("onClickedStreetPopup", "(Ljava/lang/String;)V", "GetOnClickedStreetPopup_Ljava_lang_String_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedStreetPopup (string popupId);

		/// <summary>
		/// Z is a Java boolean, marshalled to the C# bool parameter flag.
		/// </summary>
		[Register ("onClickedTrafficUgcEventMapObj", "(Lcom/baidu/platform/comapi/map/MapObj;Z)V", "GetOnClickedTrafficUgcEventMapObj_Lcom_baidu_platform_comapi_map_MapObj_ZHandler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedTrafficUgcEventMapObj (MapObj mapObj, bool flag);

		[Register ("onClickedUniversalLayerPoiEventMapObj", "(Ljava/util/List;)V", "GetOnClickedUniversalLayerPoiEventMapObj_Ljava_util_List_Handler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void OnClickedUniversalLayerPoiEventMapObj (System.Collections.Generic.IList<MapObj> mapObjs);

		/// <summary>
		/// The C# name MapAnimationFinishHandler differs from the Java name onMapAnimationFinish.
		/// What links them is the Register Java name and the ()V signature, which takes nothing and
		/// returns void.
		/// </summary>
		[Register ("onMapAnimationFinish", "()V", "GetMapAnimationFinishHandlerHandler:Com.Baidu.Platform.Comapi.Map.IMapViewListenerInvoker, BMapBinding.Droid")]
		void MapAnimationFinishHandler ();
	}
}
