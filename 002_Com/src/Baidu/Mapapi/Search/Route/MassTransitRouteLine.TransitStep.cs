/*
 * Managed wrappers forward every member of a Java route-step class, its nested enum and its nested
 * traffic-condition class across JNI. Each TransitStep property accessor looks up a Java method ID
 * on first use, caches it in a static field and calls the Java method on the object's handle. The
 * static n_ methods carry calls the other way, from Java into managed overrides, through delegates
 * that the handler methods named in the Register attributes build lazily. Each type keeps a static
 * peer-members table keyed by its Java class name, which supplies the class reference and the
 * threshold type used to choose between virtual and non-virtual calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Route
{
	public partial class MassTransitRouteLine : global::Com.Baidu.Mapapi.Search.Core.RouteLine, global::Android.OS.IParcelable {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep", DoNotGenerateAcw=true)]
		public class TransitStep : global::Com.Baidu.Mapapi.Search.Core.RouteStep, global::Android.OS.IParcelable {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public new static global::Android.OS.IParcelableCreator? Creator {
				// Reads the Java static CREATOR field again on every access instead of caching it;
				// the id joins the field name with its JNI type signature. It is declared new
				// because it hides a Creator member inherited from the base route-step type, so
				// access through TransitStep reads the field of this nested Java class.
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

					// GetObjectValue yields a local reference, and TransferLocalRef on the next
					// line hands it to the returned wrapper, which releases it, so no explicit
					// DeleteLocalRef is needed. A null field value comes back as null, which the
					// nullable return type allows.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Per-class table of JNI lookups keyed by the nested Java class name. It is declared
			/// new so that members reached through TransitStep resolve against this class and not
			/// against the base route-step table; class_ref, the threshold members, the
			/// constructors and SetPathString all read from it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep", typeof (TransitStep));

			/// <summary>
			/// Handle of the Java class that the JNIEnv.GetMethodID lookups in the property
			/// accessors resolve against; it is marked new for the same reason as _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this type's table makes Java.Interop helpers that are called with this
			/// instance, such as the InvokeVirtualVoidMethod call in SetPathString, look members up
			/// on the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this marks where the wrapper meets the Java class it
			/// mirrors. Accessors on an instance whose type equals ThresholdType make ordinary
			/// virtual JNI calls. For a managed subclass they call non-virtually against this
			/// class, so Java runs its own implementation instead of dispatching back into the
			/// managed override, which would recurse.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Resolves to TransitStep itself, so only instances of a managed subclass compare
			/// unequal in the accessors' GetType() checks and take the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer tells the base whether the wrapper
			/// takes over the incoming reference and releases it later. The runtime uses this
			/// constructor when a Java step reaches managed code with no managed peer yet.
			/// </summary>
			protected TransitStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/constructor[@name='MassTransitRouteLine.TransitStep' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TransitStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Handle is already non-zero when the Java object was created first and the
				// runtime is attaching this managed instance to it. Creating a second Java object
				// would leave the wrapper bound to a different object than the one Java holds, so
				// the constructor stops here.
				if (Handle != IntPtr.Zero)
					return;

				// Construction is split around SetHandle. StartCreateInstance obtains the Java
				// object for the runtime type, so a managed subclass gets its own Java
				// counterpart. SetHandle binds the wrapper and takes over the local reference.
				// FinishCreateInstance then completes the Java constructor call if it has not
				// already run.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/constructor[@name='MassTransitRouteLine.TransitStep' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			protected unsafe TransitStep (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java constructor that takes a Parcel; it selects that
				// overload in both creation steps below.
				const string __id = "(Landroid/os/Parcel;)V";

				if (Handle != IntPtr.Zero)
					return;

				// A null parcel is passed as a zero handle, which Java receives as a null Parcel;
				// what the Java constructor does with it is decided on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// This is the same two-step creation as the no-argument constructor, with the
				// argument array passed to both steps so the Java constructor taking a Parcel is
				// the one that runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of getBusInfo. It stays null until
			/// GetGetBusInfoHandler is first asked for it and is reused after that.
			/// </summary>
			static Delegate? cb_getBusInfo;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named in the Register attribute on the BusInfo getter, so the
			/// runtime calls it when it needs a native entry point for a managed override.
			/// JNINativeWrapper.CreateDelegate wraps n_GetBusInfo so managed exceptions are caught
			/// at the JNI boundary instead of unwinding through Java frames.
			/// </summary>
			static Delegate GetGetBusInfoHandler ()
			{
				if (cb_getBusInfo is null)
					cb_getBusInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusInfo);
				return cb_getBusInfo;
			}

			/// <summary>
			/// Runs when Java calls getBusInfo on an object whose managed class overrides BusInfo.
			/// The peer for native__this is looked up with DoNotTransfer because that reference
			/// belongs to the JNI caller, and reading the virtual property dispatches to the
			/// override.
			/// </summary>
			static IntPtr n_GetBusInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle returns a new local reference that Java receives as the method
				// result; a null BusInfo becomes a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.BusInfo);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the Java-to-managed path of setBusInfo, created once by the
			/// handler below.
			/// </summary>
			static Delegate? cb_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setBusInfo callback on the first request and returns the same delegate
			/// on later ones.
			/// </summary>
			static Delegate GetSetBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_Handler ()
			{
				if (cb_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_ is null)
					cb_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_);
				return cb_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_;
			}

			/// <summary>
			/// Java passes the BusInfo argument as a reference it owns, so the argument is wrapped
			/// with DoNotTransfer and left for Java to release. Assigning through the virtual
			/// setter lets a managed override see the value, and a null Java argument wraps to null
			/// before the assignment.
			/// </summary>
			static void n_SetBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Baidu.Mapapi.Search.Core.BusInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.BusInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.BusInfo = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getCoachInfo callbacks; it is filled on the first call to
			/// GetGetCoachInfoHandler and reused afterward.
			/// </summary>
			static Delegate? cb_getCoachInfo;
#pragma warning disable 0169
			/// <summary>
			/// Wraps n_GetCoachInfo with the JNI exception boundary; the Func shape is the JNI
			/// environment, the receiver and a returned object handle.
			/// </summary>
			static Delegate GetGetCoachInfoHandler ()
			{
				if (cb_getCoachInfo is null)
					cb_getCoachInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoachInfo);
				return cb_getCoachInfo;
			}

			/// <summary>
			/// Resolves the managed peer for the Java receiver and returns the virtual CoachInfo
			/// value as a new local reference, so an override in a managed subclass decides what
			/// Java's getCoachInfo returns.
			/// </summary>
			static IntPtr n_GetCoachInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.CoachInfo);
			}
#pragma warning restore 0169

			static Delegate? cb_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setCoachInfo callback on the first request and returns the cached
			/// delegate on later ones; the Action shape takes the environment, the receiver and one
			/// object argument.
			/// </summary>
			static Delegate GetSetCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_Handler ()
			{
				if (cb_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_ is null)
					cb_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_);
				return cb_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_;
			}

			/// <summary>
			/// Wraps both incoming references without taking ownership and assigns through the
			/// virtual CoachInfo setter, so Java's setCoachInfo calls reach a managed override with
			/// the same argument.
			/// </summary>
			static void n_SetCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Baidu.Mapapi.Search.Core.CoachInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.CoachInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.CoachInfo = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getEndLocation callbacks from Java.
			/// </summary>
			static Delegate? cb_getEndLocation;
#pragma warning disable 0169
			/// <summary>
			/// Built lazily like the other handlers, because the delegate is only needed once a
			/// managed subclass overrides EndLocation.
			/// </summary>
			static Delegate GetGetEndLocationHandler ()
			{
				if (cb_getEndLocation is null)
					cb_getEndLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndLocation);
				return cb_getEndLocation;
			}

			/// <summary>
			/// Returns the end position held by the managed peer. If a subclass calls
			/// base.EndLocation from its override, the threshold check makes that a non-virtual
			/// call, so Java's own getEndLocation runs instead of this callback again.
			/// </summary>
			static IntPtr n_GetEndLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.EndLocation);
			}
#pragma warning restore 0169

			static Delegate? cb_setEndLocation_Lcom_baidu_mapapi_model_LatLng_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setEndLocation callback on the first request and returns the cached
			/// delegate afterward.
			/// </summary>
			static Delegate GetSetEndLocation_Lcom_baidu_mapapi_model_LatLng_Handler ()
			{
				if (cb_setEndLocation_Lcom_baidu_mapapi_model_LatLng_ is null)
					cb_setEndLocation_Lcom_baidu_mapapi_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndLocation_Lcom_baidu_mapapi_model_LatLng_);
				return cb_setEndLocation_Lcom_baidu_mapapi_model_LatLng_;
			}

			/// <summary>
			/// The LatLng argument is wrapped without ownership transfer and the managed
			/// EndLocation setter runs with it. A base call made from an override forwards the
			/// value to Java's setEndLocation non-virtually.
			/// </summary>
			static void n_SetEndLocation_Lcom_baidu_mapapi_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Baidu.Mapapi.Model.LatLng? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.EndLocation = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getInstructions callbacks, built on the first request.
			/// </summary>
			static Delegate? cb_getInstructions;
#pragma warning disable 0169
			/// <summary>
			/// The Func shape returns an IntPtr because the string crosses JNI as a
			/// java.lang.String reference, not as managed text.
			/// </summary>
			static Delegate GetGetInstructionsHandler ()
			{
				if (cb_getInstructions is null)
					cb_getInstructions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstructions);
				return cb_getInstructions;
			}

			static IntPtr n_GetInstructions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Strings cross JNI as java.lang.String objects, so the managed Instructions value
				// is copied into a new Java string, and that local reference becomes Java's return
				// value.
				return JNIEnv.NewString (__this.Instructions);
			}
#pragma warning restore 0169

			static Delegate? cb_setInstructions_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setInstructions callback on the first request and returns the cached
			/// delegate on later ones.
			/// </summary>
			static Delegate GetSetInstructions_Ljava_lang_String_Handler ()
			{
				if (cb_setInstructions_Ljava_lang_String_ is null)
					cb_setInstructions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstructions_Ljava_lang_String_);
				return cb_setInstructions_Ljava_lang_String_;
			}

			static void n_SetInstructions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a managed string without taking ownership,
				// because the reference belongs to the caller; a null Java string gives a null
				// managed string.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Instructions = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getPlaneInfo callbacks.
			/// </summary>
			static Delegate? cb_getPlaneInfo;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getPlaneInfo callback on first use and reuses it for later
			/// registrations.
			/// </summary>
			static Delegate GetGetPlaneInfoHandler ()
			{
				if (cb_getPlaneInfo is null)
					cb_getPlaneInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaneInfo);
				return cb_getPlaneInfo;
			}

			static IntPtr n_GetPlaneInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed PlaneInfo value to Java as a new local reference; a null
				// value goes back as a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.PlaneInfo);
			}
#pragma warning restore 0169

			static Delegate? cb_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setPlaneInfo callback on first use and returns the cached delegate after
			/// that.
			/// </summary>
			static Delegate GetSetPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_Handler ()
			{
				if (cb_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_ is null)
					cb_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_);
				return cb_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_;
			}

			/// <summary>
			/// Assigns the PlaneInfo wrapper built from Java's argument through the virtual setter,
			/// so a managed override of PlaneInfo receives Java's setPlaneInfo calls.
			/// </summary>
			static void n_SetPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Baidu.Mapapi.Search.Core.PlaneInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.PlaneInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.PlaneInfo = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getStartLocation callbacks.
			/// </summary>
			static Delegate? cb_getStartLocation;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getStartLocation callback once and returns the cached delegate on later
			/// requests.
			/// </summary>
			static Delegate GetGetStartLocationHandler ()
			{
				if (cb_getStartLocation is null)
					cb_getStartLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartLocation);
				return cb_getStartLocation;
			}

			static IntPtr n_GetStartLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Supplies getStartLocation results from the managed StartLocation property,
				// converting the LatLng wrapper back to a local JNI reference.
				return JNIEnv.ToLocalJniHandle (__this.StartLocation);
			}
#pragma warning restore 0169

			static Delegate? cb_setStartLocation_Lcom_baidu_mapapi_model_LatLng_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setStartLocation callback on first use.
			/// </summary>
			static Delegate GetSetStartLocation_Lcom_baidu_mapapi_model_LatLng_Handler ()
			{
				if (cb_setStartLocation_Lcom_baidu_mapapi_model_LatLng_ is null)
					cb_setStartLocation_Lcom_baidu_mapapi_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartLocation_Lcom_baidu_mapapi_model_LatLng_);
				return cb_setStartLocation_Lcom_baidu_mapapi_model_LatLng_;
			}

			/// <summary>
			/// Mirrors the end-location callback for the start position: the LatLng argument is
			/// wrapped without ownership transfer and assigned through the virtual setter.
			/// </summary>
			static void n_SetStartLocation_Lcom_baidu_mapapi_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Baidu.Mapapi.Model.LatLng? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.StartLocation = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getTrafficConditions callbacks; unlike the object-valued getters,
			/// its callback converts a whole list.
			/// </summary>
			static Delegate? cb_getTrafficConditions;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getTrafficConditions callback on first use and reuses it afterward.
			/// </summary>
			static Delegate GetGetTrafficConditionsHandler ()
			{
				if (cb_getTrafficConditions is null)
					cb_getTrafficConditions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrafficConditions);
				return cb_getTrafficConditions;
			}

			static IntPtr n_GetTrafficConditions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// JavaList<TrafficCondition>.ToLocalJniHandle turns the managed IList returned by
				// the property into a local java.util.List reference, which Java receives from
				// getTrafficConditions.
				return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>.ToLocalJniHandle (__this.TrafficConditions);
			}
#pragma warning restore 0169

			static Delegate? cb_setTrafficConditions_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setTrafficConditions callback on first use; the Java list arrives as a
			/// single object handle.
			/// </summary>
			static Delegate GetSetTrafficConditions_Ljava_util_List_Handler ()
			{
				if (cb_setTrafficConditions_Ljava_util_List_ is null)
					cb_setTrafficConditions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrafficConditions_Ljava_util_List_);
				return cb_setTrafficConditions_Ljava_util_List_;
			}

			static void n_SetTrafficConditions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// FromJniHandle wraps the incoming java.util.List as a managed IList of
				// TrafficCondition without owning the reference, and its elements are presented as
				// TrafficCondition wrappers. A null Java list gives null.
				global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>? p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.TrafficConditions = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getTrainInfo callbacks.
			/// </summary>
			static Delegate? cb_getTrainInfo;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getTrainInfo callback on first use and returns the cached delegate after
			/// that.
			/// </summary>
			static Delegate GetGetTrainInfoHandler ()
			{
				if (cb_getTrainInfo is null)
					cb_getTrainInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrainInfo);
				return cb_getTrainInfo;
			}

			static IntPtr n_GetTrainInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands the managed TrainInfo value back to Java's getTrainInfo caller as a new
				// local reference.
				return JNIEnv.ToLocalJniHandle (__this.TrainInfo);
			}
#pragma warning restore 0169

			static Delegate? cb_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setTrainInfo callback on the first request.
			/// </summary>
			static Delegate GetSetTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_Handler ()
			{
				if (cb_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_ is null)
					cb_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_);
				return cb_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_;
			}

			/// <summary>
			/// Wraps Java's TrainInfo argument without ownership transfer and stores it through the
			/// virtual TrainInfo setter.
			/// </summary>
			static void n_SetTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Baidu.Mapapi.Search.Core.TrainInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.TrainInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.TrainInfo = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getVehileType callbacks; the value crossing JNI here is an enum
			/// constant object rather than a primitive.
			/// </summary>
			static Delegate? cb_getVehileType;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getVehileType callback on first use and reuses it afterward.
			/// </summary>
			static Delegate GetGetVehileTypeHandler ()
			{
				if (cb_getVehileType is null)
					cb_getVehileType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVehileType);
				return cb_getVehileType;
			}

			static IntPtr n_GetVehileType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java enum constants are objects, so the StepVehicleInfoType wrapper is returned
				// as a local reference to the constant rather than as an integer code.
				return JNIEnv.ToLocalJniHandle (__this.VehileType);
			}
#pragma warning restore 0169

			static Delegate? cb_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setVehileType callback on first use; the enum constant arrives as an
			/// object handle.
			/// </summary>
			static Delegate GetSetVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_Handler ()
			{
				if (cb_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_ is null)
					cb_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_);
				return cb_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_;
			}

			static void n_SetVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The incoming enum constant is wrapped as a StepVehicleInfoType without taking
				// ownership; the wrapper refers to the same Java constant object that Java passed.
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType? p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.VehileType = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for getBusInfo and setBusInfo. Each stays zero until its accessor first
			/// runs, then holds the looked-up ID for every later call on any instance.
			/// </summary>
			static IntPtr id_getBusInfo;
			static IntPtr id_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_;
			/// <summary>
			/// Bus information of the Java step. The property is virtual so a managed subclass can
			/// override it, which is why each accessor chooses between a virtual and a non-virtual
			/// JNI call.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Search.Core.BusInfo? BusInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getBusInfo' and count(parameter)=0]"
				[Register ("getBusInfo", "()Lcom/baidu/mapapi/search/core/BusInfo;", "GetGetBusInfoHandler")]
				get {
					// Resolved against class_ref with the exact Java name and JNI signature; a
					// mismatch makes the lookup fail on first use, not when the type loads.
					if (id_getBusInfo == IntPtr.Zero)
						id_getBusInfo = JNIEnv.GetMethodID (class_ref, "getBusInfo", "()Lcom/baidu/mapapi/search/core/BusInfo;");
					try {

						// Exact TransitStep instances use a virtual call so Java dispatch applies.
						// A managed subclass calls TransitStep's Java method directly through
						// ThresholdClass, so an override that calls base.BusInfo is not routed
						// back into itself through n_GetBusInfo. Either way, the result's local
						// reference is handed to the returned wrapper.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.BusInfo> (JNIEnv.CallObjectMethod (Handle, id_getBusInfo), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.BusInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBusInfo), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setBusInfo' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.core.BusInfo']]"
				[Register ("setBusInfo", "(Lcom/baidu/mapapi/search/core/BusInfo;)V", "GetSetBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_Handler")]
				set {
					if (id_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_ == IntPtr.Zero)
						id_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_ = JNIEnv.GetMethodID (class_ref, "setBusInfo", "(Lcom/baidu/mapapi/search/core/BusInfo;)V");
					JValue* __args = stackalloc JValue [1];
					// The JValue built from the wrapper carries its Java handle, or a zero handle
					// for null. No new local reference is created, so unlike the Instructions
					// setter, nothing has to be deleted afterward.
					__args [0] = new JValue (value);
					try {
						// This uses the same threshold choice as the getter: a non-virtual call
						// for managed subclasses keeps a base.BusInfo assignment inside an
						// override from re-entering the setBusInfo callback.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBusInfo_Lcom_baidu_mapapi_search_core_BusInfo_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Method IDs for the coach-information accessors, cached lazily in the same way as the
			/// bus-information pair.
			/// </summary>
			static IntPtr id_getCoachInfo;
			static IntPtr id_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_;
			/// <summary>
			/// Coach information of the step, read and written on the Java object. It follows the
			/// same lookup, threshold and ownership rules as BusInfo.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Search.Core.CoachInfo? CoachInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getCoachInfo' and count(parameter)=0]"
				[Register ("getCoachInfo", "()Lcom/baidu/mapapi/search/core/CoachInfo;", "GetGetCoachInfoHandler")]
				get {
					if (id_getCoachInfo == IntPtr.Zero)
						id_getCoachInfo = JNIEnv.GetMethodID (class_ref, "getCoachInfo", "()Lcom/baidu/mapapi/search/core/CoachInfo;");
					try {

						// The result comes back as a local reference that TransferLocalRef hands
						// to the returned CoachInfo wrapper; a null Java result gives null.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.CoachInfo> (JNIEnv.CallObjectMethod (Handle, id_getCoachInfo), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.CoachInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getCoachInfo), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setCoachInfo' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.core.CoachInfo']]"
				[Register ("setCoachInfo", "(Lcom/baidu/mapapi/search/core/CoachInfo;)V", "GetSetCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_Handler")]
				set {
					if (id_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_ == IntPtr.Zero)
						id_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_ = JNIEnv.GetMethodID (class_ref, "setCoachInfo", "(Lcom/baidu/mapapi/search/core/CoachInfo;)V");
					JValue* __args = stackalloc JValue [1];
					// The argument is passed as the wrapper's existing handle, so no reference is
					// created or released around the call.
					__args [0] = new JValue (value);
					try {
						// A subclass instance calls the Java setCoachInfo non-virtually, so a base
						// assignment inside an override does not loop back through the callback.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCoachInfo_Lcom_baidu_mapapi_search_core_CoachInfo_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// IDs for getEndLocation and setEndLocation; zero means they have not been looked up
			/// yet.
			/// </summary>
			static IntPtr id_getEndLocation;
			static IntPtr id_setEndLocation_Lcom_baidu_mapapi_model_LatLng_;
			/// <summary>
			/// End position of the step as a LatLng wrapper over the Java object; both directions
			/// pass the LatLng handle across JNI.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Model.LatLng? EndLocation {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getEndLocation' and count(parameter)=0]"
				[Register ("getEndLocation", "()Lcom/baidu/mapapi/model/LatLng;", "GetGetEndLocationHandler")]
				get {
					if (id_getEndLocation == IntPtr.Zero)
						id_getEndLocation = JNIEnv.GetMethodID (class_ref, "getEndLocation", "()Lcom/baidu/mapapi/model/LatLng;");
					try {

						// Each read asks Java again and wraps the returned reference, so changes
						// made on the Java side are seen on the next read; nothing is cached in
						// managed fields.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getEndLocation), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getEndLocation), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setEndLocation' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.model.LatLng']]"
				[Register ("setEndLocation", "(Lcom/baidu/mapapi/model/LatLng;)V", "GetSetEndLocation_Lcom_baidu_mapapi_model_LatLng_Handler")]
				set {
					if (id_setEndLocation_Lcom_baidu_mapapi_model_LatLng_ == IntPtr.Zero)
						id_setEndLocation_Lcom_baidu_mapapi_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "setEndLocation", "(Lcom/baidu/mapapi/model/LatLng;)V");
					JValue* __args = stackalloc JValue [1];
					// A null LatLng is sent as a zero handle and arrives in Java as null.
					__args [0] = new JValue (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setEndLocation_Lcom_baidu_mapapi_model_LatLng_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setEndLocation_Lcom_baidu_mapapi_model_LatLng_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// IDs for the Instructions accessors; the setter's ID is bound to the signature taking
			/// a java.lang.String.
			/// </summary>
			static IntPtr id_getInstructions;
			static IntPtr id_setInstructions_Ljava_lang_String_;
			/// <summary>
			/// Instruction text of the step. Unlike the object-valued properties, this value must
			/// be copied across JNI in both directions.
			/// </summary>
			public virtual unsafe string? Instructions {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getInstructions' and count(parameter)=0]"
				[Register ("getInstructions", "()Ljava/lang/String;", "GetGetInstructionsHandler")]
				get {
					if (id_getInstructions == IntPtr.Zero)
						id_getInstructions = JNIEnv.GetMethodID (class_ref, "getInstructions", "()Ljava/lang/String;");
					try {

						// GetString copies the returned java.lang.String into a managed string
						// and, through TransferLocalRef, releases the local reference; a null Java
						// string gives null.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInstructions), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInstructions), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setInstructions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setInstructions", "(Ljava/lang/String;)V", "GetSetInstructions_Ljava_lang_String_Handler")]
				set {
					if (id_setInstructions_Ljava_lang_String_ == IntPtr.Zero)
						id_setInstructions_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInstructions", "(Ljava/lang/String;)V");
					// NewString copies the managed text into a new Java string and returns a local
					// reference that this setter owns. A null value gives a zero handle, which is
					// passed to Java as null.
					IntPtr native_value = JNIEnv.NewString (value);
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setInstructions_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setInstructions_Ljava_lang_String_, __args);
					} finally {
						// Deleting the local reference in finally releases the temporary Java
						// string even when the Java call throws; without this, repeated sets in
						// one native frame would accumulate local references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Method IDs for the plane-information accessors.
			/// </summary>
			static IntPtr id_getPlaneInfo;
			static IntPtr id_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_;
			/// <summary>
			/// Plane information for the step, exchanged as a Java object handle with the same
			/// caching and threshold rules as the other object properties.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Search.Core.PlaneInfo? PlaneInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getPlaneInfo' and count(parameter)=0]"
				[Register ("getPlaneInfo", "()Lcom/baidu/mapapi/search/core/PlaneInfo;", "GetGetPlaneInfoHandler")]
				get {
					if (id_getPlaneInfo == IntPtr.Zero)
						id_getPlaneInfo = JNIEnv.GetMethodID (class_ref, "getPlaneInfo", "()Lcom/baidu/mapapi/search/core/PlaneInfo;");
					try {

						// Virtual or non-virtual getPlaneInfo call by the threshold rule; the
						// returned local reference is owned by the wrapper.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.PlaneInfo> (JNIEnv.CallObjectMethod (Handle, id_getPlaneInfo), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.PlaneInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPlaneInfo), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setPlaneInfo' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.core.PlaneInfo']]"
				[Register ("setPlaneInfo", "(Lcom/baidu/mapapi/search/core/PlaneInfo;)V", "GetSetPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_Handler")]
				set {
					if (id_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_ == IntPtr.Zero)
						id_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_ = JNIEnv.GetMethodID (class_ref, "setPlaneInfo", "(Lcom/baidu/mapapi/search/core/PlaneInfo;)V");
					JValue* __args = stackalloc JValue [1];
					// The PlaneInfo handle goes to Java as is; null becomes a null Java argument.
					__args [0] = new JValue (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setPlaneInfo_Lcom_baidu_mapapi_search_core_PlaneInfo_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Method IDs for the start-location accessors.
			/// </summary>
			static IntPtr id_getStartLocation;
			static IntPtr id_setStartLocation_Lcom_baidu_mapapi_model_LatLng_;
			/// <summary>
			/// Start position of the step; it pairs with EndLocation and is handled the same way
			/// apart from the Java method names.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Model.LatLng? StartLocation {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getStartLocation' and count(parameter)=0]"
				[Register ("getStartLocation", "()Lcom/baidu/mapapi/model/LatLng;", "GetGetStartLocationHandler")]
				get {
					if (id_getStartLocation == IntPtr.Zero)
						id_getStartLocation = JNIEnv.GetMethodID (class_ref, "getStartLocation", "()Lcom/baidu/mapapi/model/LatLng;");
					try {

						// As with EndLocation, every read fetches a fresh wrapper from Java rather
						// than a stored managed value.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getStartLocation), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getStartLocation), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setStartLocation' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.model.LatLng']]"
				[Register ("setStartLocation", "(Lcom/baidu/mapapi/model/LatLng;)V", "GetSetStartLocation_Lcom_baidu_mapapi_model_LatLng_Handler")]
				set {
					if (id_setStartLocation_Lcom_baidu_mapapi_model_LatLng_ == IntPtr.Zero)
						id_setStartLocation_Lcom_baidu_mapapi_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "setStartLocation", "(Lcom/baidu/mapapi/model/LatLng;)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setStartLocation_Lcom_baidu_mapapi_model_LatLng_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setStartLocation_Lcom_baidu_mapapi_model_LatLng_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Method IDs for the traffic-condition list accessors.
			/// </summary>
			static IntPtr id_getTrafficConditions;
			static IntPtr id_setTrafficConditions_Ljava_util_List_;
			/// <summary>
			/// Traffic conditions along the step as a list of TrafficCondition objects. The getter
			/// wraps the Java list returned by getTrafficConditions, and the setter converts a
			/// managed list to a Java list before calling setTrafficConditions.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>? TrafficConditions {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getTrafficConditions' and count(parameter)=0]"
				[Register ("getTrafficConditions", "()Ljava/util/List;", "GetGetTrafficConditionsHandler")]
				get {
					if (id_getTrafficConditions == IntPtr.Zero)
						id_getTrafficConditions = JNIEnv.GetMethodID (class_ref, "getTrafficConditions", "()Ljava/util/List;");
					try {

						// FromJniHandle wraps the returned java.util.List as a managed IList and
						// takes over its local reference; a null Java list gives null.
						if (GetType () == ThresholdType)
							return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTrafficConditions), JniHandleOwnership.TransferLocalRef);
						else
							return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTrafficConditions), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setTrafficConditions' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.baidu.mapapi.search.route.MassTransitRouteLine.TransitStep.TrafficCondition&gt;']]"
				[Register ("setTrafficConditions", "(Ljava/util/List;)V", "GetSetTrafficConditions_Ljava_util_List_Handler")]
				set {
					if (id_setTrafficConditions_Ljava_util_List_ == IntPtr.Zero)
						id_setTrafficConditions_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTrafficConditions", "(Ljava/util/List;)V");
					// ToLocalJniHandle produces a local java.util.List reference for value that
					// this setter owns, which is why the reference is released in the finally
					// block.
					IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition>.ToLocalJniHandle (value);
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setTrafficConditions_Ljava_util_List_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTrafficConditions_Ljava_util_List_, __args);
					} finally {
						// Released even when the Java call throws, so a failed set does not leak
						// the temporary list reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Method IDs for the train-information accessors.
			/// </summary>
			static IntPtr id_getTrainInfo;
			static IntPtr id_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_;
			/// <summary>
			/// Train information for the step, passed as a Java object handle in both directions.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Search.Core.TrainInfo? TrainInfo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getTrainInfo' and count(parameter)=0]"
				[Register ("getTrainInfo", "()Lcom/baidu/mapapi/search/core/TrainInfo;", "GetGetTrainInfoHandler")]
				get {
					if (id_getTrainInfo == IntPtr.Zero)
						id_getTrainInfo = JNIEnv.GetMethodID (class_ref, "getTrainInfo", "()Lcom/baidu/mapapi/search/core/TrainInfo;");
					try {

						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.TrainInfo> (JNIEnv.CallObjectMethod (Handle, id_getTrainInfo), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Core.TrainInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTrainInfo), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setTrainInfo' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.core.TrainInfo']]"
				[Register ("setTrainInfo", "(Lcom/baidu/mapapi/search/core/TrainInfo;)V", "GetSetTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_Handler")]
				set {
					if (id_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_ == IntPtr.Zero)
						id_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_ = JNIEnv.GetMethodID (class_ref, "setTrainInfo", "(Lcom/baidu/mapapi/search/core/TrainInfo;)V");
					JValue* __args = stackalloc JValue [1];
					// The TrainInfo handle is passed without creating a new reference, so the
					// finally block has nothing to release.
					__args [0] = new JValue (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTrainInfo_Lcom_baidu_mapapi_search_core_TrainInfo_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Method IDs for the VehileType accessors; the signatures name the nested enum class.
			/// </summary>
			static IntPtr id_getVehileType;
			static IntPtr id_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_;
			/// <summary>
			/// StepVehicleInfoType constant of the step. Because the Java enum is a class, the
			/// getter returns a wrapper around the constant object and the setter passes the
			/// constant's handle.
			/// </summary>
			public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType? VehileType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='getVehileType' and count(parameter)=0]"
				[Register ("getVehileType", "()Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;", "GetGetVehileTypeHandler")]
				get {
					if (id_getVehileType == IntPtr.Zero)
						id_getVehileType = JNIEnv.GetMethodID (class_ref, "getVehileType", "()Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;");
					try {

						// A null Java result comes back as null, so callers need a null check
						// before reading Int from it.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (JNIEnv.CallObjectMethod (Handle, id_getVehileType), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getVehileType), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setVehileType' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.route.MassTransitRouteLine.TransitStep.StepVehicleInfoType']]"
				[Register ("setVehileType", "(Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;)V", "GetSetVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_Handler")]
				set {
					if (id_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_ == IntPtr.Zero)
						id_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_ = JNIEnv.GetMethodID (class_ref, "setVehileType", "(Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;)V");
					JValue* __args = stackalloc JValue [1];
					// The enum wrapper's handle is passed as is; a null value is sent as a null
					// Java argument.
					__args [0] = new JValue (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setVehileType_Lcom_baidu_mapapi_search_route_MassTransitRouteLine_TransitStep_StepVehicleInfoType_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for setPathString callbacks from Java into a managed override of
			/// SetPathString.
			/// </summary>
			static Delegate? cb_setPathString_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setPathString callback on the first request and returns the cached
			/// delegate on later ones.
			/// </summary>
			static Delegate GetSetPathString_Ljava_lang_String_Handler ()
			{
				if (cb_setPathString_Ljava_lang_String_ is null)
					cb_setPathString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPathString_Ljava_lang_String_);
				return cb_setPathString_Ljava_lang_String_;
			}

			static void n_SetPathString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts Java's string argument to a managed string without owning the
				// reference, then calls the virtual SetPathString, so a managed override receives
				// Java's setPathString calls.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.SetPathString (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep']/method[@name='setPathString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPathString", "(Ljava/lang/String;)V", "GetSetPathString_Ljava_lang_String_Handler")]
			public virtual unsafe void SetPathString (string? p0)
			{
				// Unlike the properties above, this method uses the Java.Interop member table. The
				// id joins the method name and signature, and InvokeVirtualVoidMethod resolves and
				// caches the method ID and makes the virtual or non-virtual choice itself from
				// this instance's type.
				const string __id = "setPathString.(Ljava/lang/String;)V";
				// The Java string copy is created before the try so the finally block can always
				// delete it; a null path gives a zero handle, and Java receives null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']"
			[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType", DoNotGenerateAcw=true)]
			public sealed class StepVehicleInfoType : global::Java.Lang.Enum {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/field[@name='ESTEP_BUS']"
				[Register ("ESTEP_BUS")]
				public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType EstepBus {
					// Each constant property reads the Java static field of the same name on every
					// access; the id pairs the field name with the enum's JNI type signature.
					get {
						const string __id = "ESTEP_BUS.Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";

						// Inside this nested class, _members names the enum's own table declared
						// below, not TransitStep's, so the field is read from the enum's Java
						// class.
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/field[@name='ESTEP_COACH']"
				[Register ("ESTEP_COACH")]
				public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType EstepCoach {
					get {
						// Same field read as EstepBus, for the ESTEP_COACH constant.
						const string __id = "ESTEP_COACH.Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/field[@name='ESTEP_DRIVING']"
				[Register ("ESTEP_DRIVING")]
				public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType EstepDriving {
					get {
						// Same field read, for the ESTEP_DRIVING constant.
						const string __id = "ESTEP_DRIVING.Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/field[@name='ESTEP_PLANE']"
				[Register ("ESTEP_PLANE")]
				public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType EstepPlane {
					get {
						// Same field read, for the ESTEP_PLANE constant.
						const string __id = "ESTEP_PLANE.Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/field[@name='ESTEP_TRAIN']"
				[Register ("ESTEP_TRAIN")]
				public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType EstepTrain {
					get {
						// Same field read, for the ESTEP_TRAIN constant.
						const string __id = "ESTEP_TRAIN.Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/field[@name='ESTEP_WALK']"
				[Register ("ESTEP_WALK")]
				public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType EstepWalk {
					get {
						// Same field read, for the ESTEP_WALK constant.
						const string __id = "ESTEP_WALK.Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				/// <summary>
				/// Member table of the enum's Java class; every constant, Int, ValueOf and Values
				/// goes through it.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType", typeof (StepVehicleInfoType));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// The constructor is internal, so code outside the assembly gets instances through
				/// the static constant properties, ValueOf, Values or the wrappers returned by Java
				/// calls.
				/// </summary>
				internal StepVehicleInfoType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Integer code that the Java enum reports through getInt; the mapping from
				/// constants to codes is decided on the Java side.
				/// </summary>
				public unsafe int Int {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/method[@name='getInt' and count(parameter)=0]"
					[Register ("getInt", "()I", "GetGetIntHandler")]
					get {
						const string __id = "getInt.()I";

						try {
							// InvokeAbstractInt32Method always makes a virtual call, so it also
							// reaches a constant-specific getInt if the Java constant defines one.
							var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
							return __rm;
						} finally {
						}
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;", "")]
				public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType? ValueOf (string? p0)
				{
					// Looks up a constant by its Java name, such as ESTEP_BUS, through the enum's
					// static valueOf.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";
					// The Java copy of the name is created before the try so the finally block
					// deletes it whatever happens; a null name becomes a zero handle.
					var native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						// A name that matches no constant, or a null name, makes Java's
						// Enum.valueOf throw, and the error reaches the caller as an exception
						// instead of a null result.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.StepVehicleInfoType']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;", "")]
				public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType[]? Values ()
				{
					// Returns the constants in declaration order through the Java static values
					// method.
					const string __id = "values.()[Lcom/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$StepVehicleInfoType;";
					try {
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// GetArray builds a managed array of StepVehicleInfoType wrappers from the
						// Java array and, through TransferLocalRef, releases the array reference.
						return (global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.StepVehicleInfoType));
					} finally {
					}
				}

			}
			// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']"
			[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$TrafficCondition", DoNotGenerateAcw=true)]
			public class TrafficCondition : global::Java.Lang.Object, global::Android.OS.IParcelable {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/field[@name='CREATOR']"
				[Register ("CREATOR")]
				public static global::Android.OS.IParcelableCreator? Creator {
					// Reads the CREATOR field of the traffic-condition Java class; it is not
					// marked new because the base is Java.Lang.Object rather than a parcelable
					// route type.
					get {
						const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Member table for the traffic-condition Java class. Inside this nested class,
				/// _members names this field rather than TransitStep's, so every lookup below
				/// targets TrafficCondition.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRouteLine$TransitStep$TrafficCondition", typeof (TrafficCondition));

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java traffic-condition object, for instance when an element of
				/// a Java list from getTrafficConditions is read as a managed object.
				/// </summary>
				protected TrafficCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/constructor[@name='MassTransitRouteLine.TransitStep.TrafficCondition' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe TrafficCondition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string __id = "()V";

					// Non-zero only when the Java object already exists and this managed instance
					// is being attached to it, in which case no new Java object is created.
					if (Handle != IntPtr.Zero)
						return;

					// Uses the same split creation as TransitStep: obtain the Java object for the
					// runtime type, bind the handle, then complete the constructor call.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/constructor[@name='MassTransitRouteLine.TransitStep.TrafficCondition' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
				[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
				protected unsafe TrafficCondition (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string __id = "(Landroid/os/Parcel;)V";

					if (Handle != IntPtr.Zero)
						return;

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null parcel becomes a zero handle and reaches the Java constructor as
					// null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				}

				/// <summary>
				/// Delegate cache for getTrafficGeoCnt callbacks; the delegate signature returns a
				/// plain int, so no reference conversion is needed.
				/// </summary>
				static Delegate? cb_getTrafficGeoCnt;
#pragma warning disable 0169
				static Delegate GetGetTrafficGeoCntHandler ()
				{
					// Creates the getTrafficGeoCnt callback on first use and reuses it afterward.
					if (cb_getTrafficGeoCnt is null)
						cb_getTrafficGeoCnt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrafficGeoCnt);
					return cb_getTrafficGeoCnt;
				}

				static int n_GetTrafficGeoCnt (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns the managed TrafficGeoCnt value directly as the Java int result.
					return __this.TrafficGeoCnt;
				}
#pragma warning restore 0169

				static Delegate? cb_setTrafficGeoCnt_I;
#pragma warning disable 0169
				/// <summary>
				/// Creates the setTrafficGeoCnt callback on first use; its Action shape ends in an
				/// int argument.
				/// </summary>
				static Delegate GetSetTrafficGeoCnt_IHandler ()
				{
					if (cb_setTrafficGeoCnt_I is null)
						cb_setTrafficGeoCnt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTrafficGeoCnt_I);
					return cb_setTrafficGeoCnt_I;
				}

				static void n_SetTrafficGeoCnt_I (IntPtr jnienv, IntPtr native__this, int p0)
				{
					global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// The int argument arrives by value and is assigned through the virtual
					// setter, so no wrapping is needed.
					__this.TrafficGeoCnt = p0;
				}
#pragma warning restore 0169

				/// <summary>
				/// TrafficGeoCnt value held by the Java object, read and written through the
				/// Java.Interop table rather than through cached JNIEnv method IDs.
				/// </summary>
				public virtual unsafe int TrafficGeoCnt {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/method[@name='getTrafficGeoCnt' and count(parameter)=0]"
					[Register ("getTrafficGeoCnt", "()I", "GetGetTrafficGeoCntHandler")]
					get {
						const string __id = "getTrafficGeoCnt.()I";

						// InvokeVirtualInt32Method resolves getTrafficGeoCnt by name and
						// signature, caches the method ID in the table, and picks a virtual or
						// non-virtual call from this instance's type, which is the threshold work
						// that the TransitStep properties do by hand.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/method[@name='setTrafficGeoCnt' and count(parameter)=1 and parameter[1][@type='int']]"
					[Register ("setTrafficGeoCnt", "(I)V", "GetSetTrafficGeoCnt_IHandler")]
					set {
						const string __id = "setTrafficGeoCnt.(I)V";

						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The int travels by value, so there is no JNI reference to create or
						// release around the call.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}
				}

				static Delegate? cb_getTrafficStatus;
#pragma warning disable 0169
				static Delegate GetGetTrafficStatusHandler ()
				{
					// Creates the getTrafficStatus callback on first use and returns the cached
					// delegate after that.
					if (cb_getTrafficStatus is null)
						cb_getTrafficStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrafficStatus);
					return cb_getTrafficStatus;
				}

				static int n_GetTrafficStatus (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Returns TrafficStatus from the managed peer as Java's int result; the values
					// are passed through without interpretation.
					return __this.TrafficStatus;
				}
#pragma warning restore 0169

				static Delegate? cb_setTrafficStatus_I;
#pragma warning disable 0169
				static Delegate GetSetTrafficStatus_IHandler ()
				{
					// Creates the setTrafficStatus callback on the first request.
					if (cb_setTrafficStatus_I is null)
						cb_setTrafficStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTrafficStatus_I);
					return cb_setTrafficStatus_I;
				}

				static void n_SetTrafficStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
				{
					global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Stores Java's int argument through the virtual TrafficStatus setter of the
					// managed peer.
					__this.TrafficStatus = p0;
				}
#pragma warning restore 0169

				/// <summary>
				/// TrafficStatus value held by the Java object, exchanged as a plain int in both
				/// directions.
				/// </summary>
				public virtual unsafe int TrafficStatus {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/method[@name='getTrafficStatus' and count(parameter)=0]"
					[Register ("getTrafficStatus", "()I", "GetGetTrafficStatusHandler")]
					get {
						const string __id = "getTrafficStatus.()I";

						// Same table-based virtual call as TrafficGeoCnt, using the
						// getTrafficStatus name and signature.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					}
					// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/method[@name='setTrafficStatus' and count(parameter)=1 and parameter[1][@type='int']]"
					[Register ("setTrafficStatus", "(I)V", "GetSetTrafficStatus_IHandler")]
					set {
						const string __id = "setTrafficStatus.(I)V";

						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						// No reference management is needed around this call because the only
						// argument is an int.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}
				}

				/// <summary>
				/// Delegate cache used when a managed subclass overrides DescribeContents and Java
				/// calls describeContents on it.
				/// </summary>
				static Delegate? cb_describeContents;
#pragma warning disable 0169
				static Delegate GetDescribeContentsHandler ()
				{
					if (cb_describeContents is null)
						cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
					return cb_describeContents;
				}

				static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// Passes the managed DescribeContents result straight back to Java as an int.
					return __this.DescribeContents ();
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/method[@name='describeContents' and count(parameter)=0]"
				[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
				public virtual unsafe int DescribeContents ()
				{
					const string __id = "describeContents.()I";

					try {
						// Calls Java's describeContents; for a managed subclass, the non-virtual
						// choice made by InvokeVirtualInt32Method keeps base.DescribeContents()
						// from re-entering n_DescribeContents.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for writeToParcel callbacks; its signature carries the parcel
				/// reference and the flags as an int.
				/// </summary>
				static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
				static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
				{
					if (cb_writeToParcel_Landroid_os_Parcel_I is null)
						cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
					return cb_writeToParcel_Landroid_os_Parcel_I;
				}

				static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
				{
					global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep.TrafficCondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					// The parcel is wrapped without ownership transfer; a null Parcel from Java
					// reaches WriteToParcel as null.
					global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
					// The int flags are cast straight to ParcelableWriteFlags, so a bit
					// combination with no named member still passes through unchanged.
					global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
					__this.WriteToParcel (p0, p1);
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine.TransitStep.TrafficCondition']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
				[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
				public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
				{
					const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

					try {
						// Flags go to Java as their underlying int; for example,
						// ParcelableWriteFlags.ReturnValue becomes 1.
						var __p1 = (int) p1;

						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						// A null parcel is sent as a zero handle; the Java writeToParcel decides
						// what happens then.
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
						__args [1] = new JniArgumentValue (__p1);
						// InvokeVirtualVoidMethod makes a virtual call for exact TrafficCondition
						// instances and a non-virtual call for managed subclasses.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
		}
	}
}
