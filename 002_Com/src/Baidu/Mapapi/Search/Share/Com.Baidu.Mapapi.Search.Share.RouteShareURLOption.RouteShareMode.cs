/*
 * Exposes a Java enum nested in the route share option class as a sealed managed class, so managed
 * code can read its four constants, look one up by name, list them all and ask one for its int
 * value. Every Java access goes through the single static _members table, which is keyed by the
 * Java class path. Each member is named to that table by a "name.signature" string. Each result
 * comes back as a JNI local reference, and ownership of that reference passes to the managed
 * wrapper built around it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Share
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']"
	public partial class RouteShareURLOption {
	/// <summary>
	/// The '$' in the registered name marks the nested Java class. DoNotGenerateAcw means no Java
	/// wrapper is generated for this type, so it only binds a class that already exists in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode", DoNotGenerateAcw=true)]
	public sealed class RouteShareMode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/field[@name='BUS_ROUTE_SHARE_MODE']"
		[Register ("BUS_ROUTE_SHARE_MODE")]
		public static global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode BusRouteShareMode {
			get {
				// The static field is fetched from Java on every read and is not cached here. The
				// key joins the field name and its JNI type, so a field renamed or retyped on the
				// Java side is not found until this string changes. TransferLocalRef hands the
				// local reference to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode._members.StaticFields.GetObjectValue ("BUS_ROUTE_SHARE_MODE.Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/field[@name='CAR_ROUTE_SHARE_MODE']"
		[Register ("CAR_ROUTE_SHARE_MODE")]
		public static global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode CarRouteShareMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode._members.StaticFields.GetObjectValue ("CAR_ROUTE_SHARE_MODE.Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/field[@name='CYCLE_ROUTE_SHARE_MODE']"
		[Register ("CYCLE_ROUTE_SHARE_MODE")]
		public static global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode CycleRouteShareMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode._members.StaticFields.GetObjectValue ("CYCLE_ROUTE_SHARE_MODE.Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/field[@name='FOOT_ROUTE_SHARE_MODE']"
		[Register ("FOOT_ROUTE_SHARE_MODE")]
		public static global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode FootRouteShareMode {
			get {
				// The getters for the four constants differ only in the field name inside the key
				// string; that name must match the Java constant exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode._members.StaticFields.GetObjectValue ("FOOT_ROUTE_SHARE_MODE.Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class object that _members resolved, for code that needs a jclass
		/// rather than a wrapper.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base Java.Lang.Object machinery resolve members
		/// against this Java class, not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these threshold values with an instance's actual type when deciding
		/// how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by GetObject above. No public
		/// constructor exists, so instances only come from Java.
		/// </summary>
		internal RouteShareMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/method[@name='getRouteShareMode' and count(parameter)=0]"
		[Register ("getRouteShareMode", "()I", "")]
		public unsafe int GetRouteShareMode ()
		{
			const string __id = "getRouteShareMode.()I";
			try {
				// Makes a no-argument virtual call on the Java object (the argument pointer is
				// null) and returns the Java int unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode ValueOf (string p0)
		{
			// Copies the managed name into a new Java string. The finally block deletes that
			// reference whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the single argument. It lives only in this frame, so the
				// pointer must not escape the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the exact constant name. A name with no matching
				// constant raises a Java exception, which surfaces in managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption.RouteShareMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode[] Values ()
		{
			const string __id = "values.()[Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;";
			try {
				// GetArray builds a managed array of wrappers from the returned Java array and
				// takes ownership of that array reference. Java's values() returns a new array on
				// each call.
				return (global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode));
			} finally {
			}
		}

		/// <summary>
		/// Created once during static initialization. Every string key in this class is resolved
		/// against this Java class through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode", typeof (RouteShareMode));
	}

	}
}
