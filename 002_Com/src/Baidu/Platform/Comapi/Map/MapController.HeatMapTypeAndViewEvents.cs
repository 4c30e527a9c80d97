/*
 * Wraps the Java MapController's nested HeatMapType enum and exposes the controller's Java
 * listener callbacks as .NET events. The enum wrapper reads its three constants and its id through
 * JNI, using a member table of its own. Each event's add accessor makes one listener implementor
 * per controller for each listener kind (IMapViewListener or INaviMapViewListener), installs it
 * through MapViewListener or NaviMapViewListener, then hooks the handler into it. Remove unhooks
 * the handler and clears the listener once the implementor's __IsEmpty check reports it empty. The
 * weak reference field passed by ref is the state shared by every event of one kind, while
 * TapInterception is a plain delegate property kept on a separately held implementor.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Com.Baidu.Platform.Comapi.Basestruct;
using Com.Baidu.Platform.Comapi.Map;
using Android.OS;


namespace Com.Baidu.Platform.Comapi.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']"
	public partial class MapController : global::Java.Lang.Object {

		/// <summary>
		/// This JNI member table for the Java class is used by the controller to resolve its
		/// Java members; the nested HeatMapType has its own table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapController", typeof (MapController));


		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/nested-class[@name='HeatMapType']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapController$HeatMapType", DoNotGenerateAcw=true)]
		public sealed partial class HeatMapType : global::Java.Lang.Enum {

			/// <summary>
			/// Shadows the outer controller's _members inside this nested type, so every JNI lookup
			/// in HeatMapType (static fields and getId) resolves against the
			/// MapController$HeatMapType class rather than MapController.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapController$HeatMapType", typeof (HeatMapType));

			/// <summary>
			/// HeatMapType returns its own member table. Field and method lookups are
			/// therefore resolved against the nested enum class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Each constant getter does a fresh JNI read of the Java enum's static field and wraps
			/// the handle it returns. The field is named in the form the member table expects: the
			/// field name, a dot, then the JNI type signature.
			/// </summary>
			[Register ("CEMETERY")]
			public static  HeatMapType Cemetery {
				// TransferLocalRef hands the local JNI reference returned by GetObjectValue over
				// to GetObject, so this getter does not release that reference itself.
				get { return GetObject<MapController.HeatMapType> (_members.StaticFields.GetObjectValue ("CEMETERY.Lcom/baidu/platform/comapi/map/MapController$HeatMapType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Same pattern as Cemetery, reading the CITY static field of the nested enum class.
			/// </summary>
			[Register ("CITY")]
			public static  HeatMapType City {
				get { return GetObject<MapController.HeatMapType> (_members.StaticFields.GetObjectValue ("CITY.Lcom/baidu/platform/comapi/map/MapController$HeatMapType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Same pattern again for SCENERY; adding a constant means copying this shape with the
			/// new field name in both the Register attribute and the signature string.
			/// </summary>
			[Register ("SCENERY")]
			public static  HeatMapType Scenery {
				get { return GetObject<MapController.HeatMapType> (_members.StaticFields.GetObjectValue ("SCENERY.Lcom/baidu/platform/comapi/map/MapController$HeatMapType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Hides the inherited class_ref with the JNI class handle of the nested enum, taken
			/// from this type's own member table rather than the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the nested enum's Java class to the binding base class, which uses it
			/// alongside ThresholdType when deciding how to dispatch calls. Both come from the same
			/// _members, so they always describe the same Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed counterpart of ThresholdClass, which is HeatMapType as registered in
			/// _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum reference and is used when GetObject needs a managed
			/// peer. The transfer argument decides whether the wrapper takes over the reference or
			/// leaves it with the caller.
			/// </summary>
			internal HeatMapType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/nested-class[@name='HeatMapType']/method[@name='getId' and count(parameter)=0]"
			public unsafe int Id {
				// Binds the getter to Java getId with signature ()I, which takes no arguments and
				// returns an int. The third string names the connector method for that binding.
				[Register ("getId", "()I", "GetGetIdHandler")]
				get {
					// Dispatches getId virtually on this instance, with the null argument pointer
					// matching the empty parameter list. The int is returned exactly as the Java
					// constant gives it.
					int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getId.()I", this, null);
					return __ret;
				}
			}

		}

		/// <summary>
		/// Every IMapViewListener-backed event from here to MapAnimationFinishHandler shares
		/// weak_implementor___SetMapViewListener, so they all feed one implementor per controller.
		/// They differ only in which handler field on that implementor they touch.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickStreetSurfaceEventArgs> ClickStreetSurface {
			add {
				// On the first subscription, or once the weakly held implementor is gone, the
				// helper builds one through __CreateIMapViewListenerImplementor and installs it
				// via MapViewListener. It then adds value to OnClickStreetSurfaceHandler, and
				// later subscriptions to any sibling event reuse the same implementor.
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickStreetSurfaceHandler += value);
			}
			remove {
				// Removes value from OnClickStreetSurfaceHandler, then sets MapViewListener to
				// null if IMapViewListenerImplementor.__IsEmpty reports that the shared
				// implementor is empty. While any sibling event still has a handler, the listener
				// stays installed.
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickStreetSurfaceHandler -= value);
			}
		}

		/// <summary>
		/// Same add/remove pattern as ClickStreetSurface, targeting OnClickedBackgroundHandler.
		/// Unsubscribing here can clear MapViewListener only after the handlers of all sibling
		/// events are gone too.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedBackgroundEventArgs> ClickedBackground {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedBackgroundHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedBackgroundHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedItemEventArgs> ClickedItem {
			add {
				// Names Java.Interop.EventHelper fully, which is the same helper the other
				// accessors reach through the using directive.
				Java.Interop.EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedItemHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedItemHandler -= value);
			}
		}

		/// <summary>
		/// Uses its own field, OnClickedItemHandler2Handler, on the shared implementor; it is
		/// separate from the OnClickedItemHandler field that ClickedItem uses.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedItemHandler2EventArgs> ClickedItemHandler2 {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedItemHandler2Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedItemHandler2Handler -= value);
			}
		}

		/// <summary>
		/// Same pattern, with OnClickedItsMapObjHandler as the handler field on the shared
		/// implementor.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedItsMapObjEventArgs> ClickedItsMapObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedItsMapObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedItsMapObjHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedMapObjEventArgs> ClickedMapObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedMapObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedMapObjHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedOPPoiEventMapObjEventArgs> ClickedOPPoiEventMapObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedOPPoiEventMapObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedOPPoiEventMapObjHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedParticleEventMapObjEventArgs> ClickedParticleEventMapObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedParticleEventMapObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedParticleEventMapObjHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern for OnClickedPoiObjHandler. Like every sibling, removal goes through the
		/// shared __IsEmpty check before MapViewListener is cleared.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedPoiObjEventArgs> ClickedPoiObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedPoiObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedPoiObjHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedPopupEventArgs> ClickedPopup {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedPopupHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedPopupHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedRouteLabelObjEventArgs> ClickedRouteLabelObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedRouteLabelObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedRouteLabelObjHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedRouteObjEventArgs> ClickedRouteObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedRouteObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedRouteObjHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern for OnClickedStreetIndoorPoiHandler, which is distinct from the
		/// ClickedStreetPopup field below.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedStreetIndoorPoiEventArgs> ClickedStreetIndoorPoi {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedStreetIndoorPoiHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedStreetIndoorPoiHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedStreetPopupEventArgs> ClickedStreetPopup {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedStreetPopupHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedStreetPopupHandler -= value);
			}
		}

		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedTrafficUgcEventMapObjEventArgs> ClickedTrafficUgcEventMapObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedTrafficUgcEventMapObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedTrafficUgcEventMapObjHandler -= value);
			}
		}

		/// <summary>
		/// The last click event on the map view listener, hooking
		/// OnClickedUniversalLayerPoiEventMapObjHandler.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ClickedUniversalLayerPoiEventMapObjEventArgs> ClickedUniversalLayerPoiEventMapObj {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.OnClickedUniversalLayerPoiEventMapObjHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.OnClickedUniversalLayerPoiEventMapObjHandler -= value);
			}
		}

		/// <summary>
		/// Despite its name, this is an event, and it hooks MapAnimationFinishHandlerHandler on the
		/// IMapViewListener implementor. The similarly named MapAnimationFinish further down
		/// subscribes through NaviMapViewListener instead.
		/// </summary>
		public event EventHandler MapAnimationFinishHandler {
			add {
				EventHelper.AddEventHandler<IMapViewListener, IMapViewListenerImplementor>(
						ref weak_implementor___SetMapViewListener,
						__CreateIMapViewListenerImplementor,
						(__v) => MapViewListener = __v,
						(__h) => __h.MapAnimationFinishHandlerHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IMapViewListener, IMapViewListenerImplementor> (
						ref weak_implementor___SetMapViewListener,
						IMapViewListenerImplementor.__IsEmpty,
						(__v) => MapViewListener = null,
						(__h) => __h.MapAnimationFinishHandlerHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper for the map view events. It runs only when no live
		/// implementor is held, and it hands this controller to the new implementor.
		/// </summary>
		IMapViewListenerImplementor __CreateIMapViewListenerImplementor ()
		{
			return new IMapViewListenerImplementor (this);
		}

		/// <summary>
		/// The events from here on use the INaviMapViewListener implementor and its own weak
		/// reference field. Subscribing to them neither creates nor clears the IMapViewListener
		/// implementor, and the reverse holds as well.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ActionEventArgs> Action {
			add {
				EventHelper.AddEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor>(
						ref weak_implementor___SetNaviMapViewListener,
						__CreateINaviMapViewListenerImplementor,
						(__v) => NaviMapViewListener = __v,
						(__h) => __h.OnActionHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor> (
						ref weak_implementor___SetNaviMapViewListener,
						INaviMapViewListenerImplementor.__IsEmpty,
						(__v) => NaviMapViewListener = null,
						(__h) => __h.OnActionHandler -= value);
			}
		}

		/// <summary>
		/// Same navi pattern, adding value to OnItemClickHandler on the shared navi implementor.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ItemClickEventArgs> ItemClick {
			add {
				EventHelper.AddEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor>(
						ref weak_implementor___SetNaviMapViewListener,
						__CreateINaviMapViewListenerImplementor,
						(__v) => NaviMapViewListener = __v,
						(__h) => __h.OnItemClickHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor> (
						ref weak_implementor___SetNaviMapViewListener,
						INaviMapViewListenerImplementor.__IsEmpty,
						(__v) => NaviMapViewListener = null,
						(__h) => __h.OnItemClickHandler -= value);
			}
		}

		/// <summary>
		/// Hooks OnMapAnimationFinishHandler on the navi implementor. A handler added here is
		/// separate from one added to MapAnimationFinishHandler above.
		/// </summary>
		public event EventHandler MapAnimationFinish {
			add {
				EventHelper.AddEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor>(
						ref weak_implementor___SetNaviMapViewListener,
						__CreateINaviMapViewListenerImplementor,
						(__v) => NaviMapViewListener = __v,
						(__h) => __h.OnMapAnimationFinishHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor> (
						ref weak_implementor___SetNaviMapViewListener,
						INaviMapViewListenerImplementor.__IsEmpty,
						(__v) => NaviMapViewListener = null,
						(__h) => __h.OnMapAnimationFinishHandler -= value);
			}
		}

		/// <summary>
		/// Same navi pattern for NaviMapRenderModeChangeHandler. Removing it clears
		/// NaviMapViewListener only when no navi handlers remain.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.NaviMapRenderModeChangeEventArgs> NaviMapRenderModeChange {
			add {
				EventHelper.AddEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor>(
						ref weak_implementor___SetNaviMapViewListener,
						__CreateINaviMapViewListenerImplementor,
						(__v) => NaviMapViewListener = __v,
						(__h) => __h.NaviMapRenderModeChangeHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor> (
						ref weak_implementor___SetNaviMapViewListener,
						INaviMapViewListenerImplementor.__IsEmpty,
						(__v) => NaviMapViewListener = null,
						(__h) => __h.NaviMapRenderModeChangeHandler -= value);
			}
		}

		/// <summary>
		/// Keeps the implementor that carries TapInterception in weak_implementor_TapInterception.
		/// This field is separate from the one the navi events use, so the property and the events
		/// each hold their own INaviMapViewListenerImplementor.
		/// </summary>
		INaviMapViewListenerImplementor ImplTapInterception {
			get {
				// Returns null when nothing has been set yet or the weak target has been
				// collected. The as-cast also yields null if the target is of another type.
				if (weak_implementor_TapInterception == null || !weak_implementor_TapInterception.IsAlive)
					return null;
				return weak_implementor_TapInterception.Target as INaviMapViewListenerImplementor;
			}
			set {
				// Replaces the weak reference on every set. Passing true makes it track the object
				// through finalization (trackResurrection).
				weak_implementor_TapInterception = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// Exposed as a single delegate property rather than an event, so assigning replaces any
		/// earlier handler instead of adding to it.
		/// </summary>
		public NaviMapViewOnTapInterceptionHandler TapInterception {
			get {
				// Reading the property never creates an implementor; it gives null when none is
				// held.
				var nmi = ImplTapInterception;
				return nmi == null ? null : nmi.OnTapInterceptionHandler;
			}
			set {
				var nmi = ImplTapInterception;
				// Creates and stores an implementor on the first set, or after the earlier one was
				// collected. Assigning null still creates one when none is held.
				if (nmi == null) {
					nmi = new INaviMapViewListenerImplementor (this);
					ImplTapInterception = nmi;
				}
				nmi.OnTapInterceptionHandler = value;
			}
		}

		/// <summary>
		/// Same navi listener pattern for ResizeScreenHandler, sharing
		/// weak_implementor___SetNaviMapViewListener with Action, ItemClick, MapAnimationFinish and
		/// NaviMapRenderModeChange.
		/// </summary>
		public event EventHandler<Com.Baidu.Platform.Comapi.Map.ResizeScreenEventArgs> ResizeScreen {
			add {
				EventHelper.AddEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor>(
						ref weak_implementor___SetNaviMapViewListener,
						__CreateINaviMapViewListenerImplementor,
						(__v) => NaviMapViewListener = __v,
						(__h) => __h.ResizeScreenHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<INaviMapViewListener, INaviMapViewListenerImplementor> (
						ref weak_implementor___SetNaviMapViewListener,
						INaviMapViewListenerImplementor.__IsEmpty,
						(__v) => NaviMapViewListener = null,
						(__h) => __h.ResizeScreenHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the navi events' shared implementor. TapInterception builds its own
		/// implementor directly instead of calling this, so the two never share an instance.
		/// </summary>
		INaviMapViewListenerImplementor __CreateINaviMapViewListenerImplementor ()
		{
			return new INaviMapViewListenerImplementor (this);
		}
	}
}
