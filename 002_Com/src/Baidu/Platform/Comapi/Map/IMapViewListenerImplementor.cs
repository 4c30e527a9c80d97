/*
 * Bridges Java calls on the IMapViewListener interface to managed EventHandler delegates. The
 * constructor creates a Java peer of the registered class and remembers the sender. After that,
 * each interface method reads its own public handler field and, if a handler is attached, invokes
 * it with that sender and a new EventArgs object built from the callback's arguments. A callback
 * with no handler attached does nothing. __IsEmpty reports whether every handler field is null,
 * that is, whether any subscriber remains.
 */
using System;
using Android.Runtime;
using Com.Baidu.Platform.Comapi.Basestruct;
using Com.Baidu.Platform.Comapi.Map;
using Java.Interop;
using Java.Lang;
using Org.Json;

namespace Com.Baidu.Platform.Comapi.Map {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/interface[@name='MapViewListener']"
	[global::Android.Runtime.Register ("mono/com/baidu/platform/comapi/map/MapViewListenerImplementor")]
	internal sealed class IMapViewListenerImplementor : global::Java.Lang.Object, global::Com.Baidu.Platform.Comapi.Map.IMapViewListener {

		/// <summary>
		/// The object passed as sender to every handler; it is set once in the constructor and
		/// never changed here, and it may be any object, including null.
		/// </summary>
		object sender;

		/// <summary>
		/// Two-step peer creation. StartCreateInstance in the base call makes the Java object for
		/// the registered class with constructor signature ()V and hands its local reference to
		/// this wrapper through TransferLocalRef. The body then completes the object with
		/// FinishCreateInstance. Handle only exists after the base constructor has run, which is
		/// why the finish step sits in the body.
		/// </summary>
		public IMapViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/platform/comapi/map/MapViewListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// These are public delegate fields rather than events, so owning code can assign them,
		/// combine them with += or clear them directly; a multicast delegate calls each attached
		/// handler in order.
		/// </summary>
		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickPolymericMapObjEventArgs> OnClickPolymericMapObjHandler;

		/// <summary>
		/// Every interface method below has the same shape: read its own handler field, wrap the
		/// arguments in its EventArgs type, and invoke the handler with sender.
		/// </summary>
		public void OnClickPolymericMapObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			// The field is copied into a local before the null check, so if another thread clears
			// the field between the check and the call, the delegate already read is still invoked
			// and no NullReferenceException is thrown.
			var __h = OnClickPolymericMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickPolymericMapObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickSdkMapObjEventArgs> OnClickSdkMapObjHandler;

		/// <summary>
		/// Passes the int and the JSONObject straight into ClickSdkMapObjEventArgs; the JSON object
		/// is not read or copied here, so the handler sees the same instance the caller passed.
		/// </summary>
		public void OnClickSdkMapObj (int p0, global::Org.Json.JSONObject p1)
		{
			var __h = OnClickSdkMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickSdkMapObjEventArgs (p0, p1));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickStreetArrowEventArgs> OnClickStreetArrowHandler;

		public void OnClickStreetArrow (global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
		{
			var __h = OnClickStreetArrowHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickStreetArrowEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickStreetSurfaceEventArgs> OnClickStreetSurfaceHandler;

		public void OnClickStreetSurface (global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
		{
			var __h = OnClickStreetSurfaceHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickStreetSurfaceEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedBackgroundEventArgs> OnClickedBackgroundHandler;

		/// <summary>
		/// The two ints keep their order: p0 becomes P0 and p1 becomes P1 of
		/// ClickedBackgroundEventArgs.
		/// </summary>
		public void OnClickedBackground (int p0, int p1)
		{
			var __h = OnClickedBackgroundHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedBackgroundEventArgs (p0, p1));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedItemEventArgs> OnClickedItemHandler;

		/// <summary>
		/// The handler returns void, so nothing it does flows back to the caller except exceptions,
		/// which propagate out of this method.
		/// </summary>
		public void OnClickedItem (int p0, Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p1, long p2)
		{
			var __h = OnClickedItemHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedItemEventArgs (p0, p1, p2));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedItemHandler2EventArgs> OnClickedItemHandler2Handler;

		/// <summary>
		/// This uses a handler field separate from OnClickedItemHandler, so a handler attached
		/// there does not receive these four-argument calls, and the reverse also holds.
		/// </summary>
		public void OnClickedItemHandler2 (int p0, int p1, Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p2, long p3)
		{
			var __h = OnClickedItemHandler2Handler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedItemHandler2EventArgs (p0, p1, p2, p3));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedItsMapObjEventArgs> OnClickedItsMapObjHandler;

		/// <summary>
		/// This is the only callback here whose list holds ItsMapObj rather than MapObj.
		/// </summary>
		public void OnClickedItsMapObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj> p0)
		{
			var __h = OnClickedItsMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedItsMapObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedMapObjEventArgs> OnClickedMapObjHandler;

		public void OnClickedMapObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			var __h = OnClickedMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedMapObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedOPPoiEventMapObjEventArgs> OnClickedOPPoiEventMapObjHandler;

		public void OnClickedOPPoiEventMapObj (global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
		{
			var __h = OnClickedOPPoiEventMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedOPPoiEventMapObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedParticleEventMapObjEventArgs> OnClickedParticleEventMapObjHandler;

		public void OnClickedParticleEventMapObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			var __h = OnClickedParticleEventMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedParticleEventMapObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedPoiObjEventArgs> OnClickedPoiObjHandler;

		public void OnClickedPoiObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			var __h = OnClickedPoiObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedPoiObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedPopupEventArgs> OnClickedPopupHandler;

		/// <summary>
		/// A new ClickedPopupEventArgs is allocated on each call that finds a handler, and none is
		/// allocated when the field is null.
		/// </summary>
		public void OnClickedPopup (int p0)
		{
			var __h = OnClickedPopupHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedPopupEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedRouteLabelObjEventArgs> OnClickedRouteLabelObjHandler;

		public void OnClickedRouteLabelObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			var __h = OnClickedRouteLabelObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedRouteLabelObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedRouteObjEventArgs> OnClickedRouteObjHandler;

		public void OnClickedRouteObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			var __h = OnClickedRouteObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedRouteObjEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedStreetIndoorPoiEventArgs> OnClickedStreetIndoorPoiHandler;

		public void OnClickedStreetIndoorPoi (global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
		{
			var __h = OnClickedStreetIndoorPoiHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedStreetIndoorPoiEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedStreetPopupEventArgs> OnClickedStreetPopupHandler;

		/// <summary>
		/// The string is handed over as given; no null or empty check happens before the handler
		/// runs.
		/// </summary>
		public void OnClickedStreetPopup (string p0)
		{
			var __h = OnClickedStreetPopupHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedStreetPopupEventArgs (p0));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedTrafficUgcEventMapObjEventArgs> OnClickedTrafficUgcEventMapObjHandler;

		public void OnClickedTrafficUgcEventMapObj (global::Com.Baidu.Platform.Comapi.Map.MapObj p0, bool p1)
		{
			var __h = OnClickedTrafficUgcEventMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedTrafficUgcEventMapObjEventArgs (p0, p1));
		}

		public EventHandler<global::Com.Baidu.Platform.Comapi.Map.ClickedUniversalLayerPoiEventMapObjEventArgs> OnClickedUniversalLayerPoiEventMapObjHandler;

		public void OnClickedUniversalLayerPoiEventMapObj (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			var __h = OnClickedUniversalLayerPoiEventMapObjHandler;
			if (__h != null)
				__h (sender, new global::Com.Baidu.Platform.Comapi.Map.ClickedUniversalLayerPoiEventMapObjEventArgs (p0));
		}

		/// <summary>
		/// Plain EventHandler because this callback has no arguments; the doubled suffix follows
		/// the method-name-plus-Handler pattern used for every field.
		/// </summary>
		public EventHandler MapAnimationFinishHandlerHandler;

		public void MapAnimationFinishHandler ()
		{
			var __h = MapAnimationFinishHandlerHandler;
			// A fresh EventArgs is created on each raised call instead of reusing a shared
			// instance; it carries no data.
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		/// <summary>
		/// Returns true only when all twenty handler fields are null, and a single attached handler
		/// makes it false. Passing null for value throws NullReferenceException, because the fields
		/// are read without a check.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Baidu.Platform.Comapi.Map.IMapViewListenerImplementor value)
		{
			// Any new callback field must be added to this chain, otherwise __IsEmpty would report
			// empty while that handler is still set.
			return value.OnClickPolymericMapObjHandler == null && value.OnClickSdkMapObjHandler == null && value.OnClickStreetArrowHandler == null && value.OnClickStreetSurfaceHandler == null && value.OnClickedBackgroundHandler == null && value.OnClickedItemHandler == null && value.OnClickedItemHandler2Handler == null && value.OnClickedItsMapObjHandler == null && value.OnClickedMapObjHandler == null && value.OnClickedOPPoiEventMapObjHandler == null && value.OnClickedParticleEventMapObjHandler == null && value.OnClickedPoiObjHandler == null && value.OnClickedPopupHandler == null && value.OnClickedRouteLabelObjHandler == null && value.OnClickedRouteObjHandler == null && value.OnClickedStreetIndoorPoiHandler == null && value.OnClickedStreetPopupHandler == null && value.OnClickedTrafficUgcEventMapObjHandler == null && value.OnClickedUniversalLayerPoiEventMapObjHandler == null && value.MapAnimationFinishHandlerHandler == null;
		}
	}
}
