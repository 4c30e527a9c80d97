/*
 * Wraps a Java object that holds the start and end nodes of an indoor route request, so managed
 * code can read and set them. MFrom and MTo read and write the Java fields mFrom and mTo directly
 * through JNI. From and To call the Java methods from and to, and each returns the
 * IndoorRoutePlanOption that Java hands back. Every field access, method call and constructor
 * looks up its JNI member through the shared static _members, which is bound to the Java class by
 * name. The n_From and n_To callbacks, built lazily by their handler getters, carry calls made
 * from Java into the managed virtual From and To.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Route {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRoutePlanOption']"
    [global::Android.Runtime.Register ("com/baidu/mapapi/search/route/IndoorRoutePlanOption", DoNotGenerateAcw=true)]
    public class IndoorRoutePlanOption : global::Java.Lang.Object {
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRoutePlanOption']/field[@name='mFrom']"
		[Register ("mFrom")]
		public global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode MFrom {
			get {
				// The id joins the Java field name and its JNI type signature, and both must match
				// the Java class or the field lookup fails.
				const string __id = "mFrom.Lcom/baidu/mapapi/search/route/IndoorPlanNode;";

				// GetObjectValue returns a new local reference, and TransferLocalRef on the next
				// line hands it to the wrapper, which releases it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mFrom.Lcom/baidu/mapapi/search/route/IndoorPlanNode;";
				// Converts the managed node to a new local JNI reference that this setter owns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so the local reference never leaks; the Java
					// field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRoutePlanOption']/field[@name='mTo']"
		[Register ("mTo")]
		public global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode MTo {
			get {
				const string __id = "mTo.Lcom/baidu/mapapi/search/route/IndoorPlanNode;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTo.Lcom/baidu/mapapi/search/route/IndoorPlanNode;";
				// Follows the same ownership pattern as the MFrom setter: create a local
				// reference, store it, delete it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Raw handle of the Java class reference that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object this binding's own Java
		/// class and managed type, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the passed reference.
		/// </summary>
		protected IndoorRoutePlanOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRoutePlanOption']/constructor[@name='IndoorRoutePlanOption' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IndoorRoutePlanOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java type
			// and not just this base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be bound before FinishCreateInstance, which runs the Java
			// no-argument constructor on this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed from callback, created once by the handler
		/// below.
		/// </summary>
		static Delegate cb_from_Lcom_baidu_mapapi_search_route_IndoorPlanNode_;
#pragma warning disable 0169
		static Delegate GetFrom_Lcom_baidu_mapapi_search_route_IndoorPlanNode_Handler ()
		{
			if (cb_from_Lcom_baidu_mapapi_search_route_IndoorPlanNode_ == null)
				cb_from_Lcom_baidu_mapapi_search_route_IndoorPlanNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_From_Lcom_baidu_mapapi_search_route_IndoorPlanNode_);
			return cb_from_Lcom_baidu_mapapi_search_route_IndoorPlanNode_;
		}

		/// <summary>
		/// JNI owns the receiver and argument, so they are wrapped with DoNotTransfer; the managed
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_From_Lcom_baidu_mapapi_search_route_IndoorPlanNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.From (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRoutePlanOption']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.route.IndoorPlanNode']]"
		[Register ("from", "(Lcom/baidu/mapapi/search/route/IndoorPlanNode;)Lcom/baidu/mapapi/search/route/IndoorRoutePlanOption;", "GetFrom_Lcom_baidu_mapapi_search_route_IndoorPlanNode_Handler")]
		public unsafe virtual global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption From (global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode p0)
		{
			const string __id = "from.(Lcom/baidu/mapapi/search/route/IndoorPlanNode;)Lcom/baidu/mapapi/search/route/IndoorRoutePlanOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node is passed to Java as null (IntPtr.Zero).
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The call is virtual, so an override of from in a Java subclass is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference and takes ownership of the local ref; the result is
				// whatever object Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_to_Lcom_baidu_mapapi_search_route_IndoorPlanNode_;
#pragma warning disable 0169
		static Delegate GetTo_Lcom_baidu_mapapi_search_route_IndoorPlanNode_Handler ()
		{
			if (cb_to_Lcom_baidu_mapapi_search_route_IndoorPlanNode_ == null)
				cb_to_Lcom_baidu_mapapi_search_route_IndoorPlanNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_To_Lcom_baidu_mapapi_search_route_IndoorPlanNode_);
			return cb_to_Lcom_baidu_mapapi_search_route_IndoorPlanNode_;
		}

		/// <summary>
		/// Mirrors n_From for the to method.
		/// </summary>
		static IntPtr n_To_Lcom_baidu_mapapi_search_route_IndoorPlanNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.To (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRoutePlanOption']/method[@name='to' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.route.IndoorPlanNode']]"
		[Register ("to", "(Lcom/baidu/mapapi/search/route/IndoorPlanNode;)Lcom/baidu/mapapi/search/route/IndoorRoutePlanOption;", "GetTo_Lcom_baidu_mapapi_search_route_IndoorPlanNode_Handler")]
		public unsafe virtual global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption To (global::Com.Baidu.Mapapi.Search.Route.IndoorPlanNode p0)
		{
			const string __id = "to.(Lcom/baidu/mapapi/search/route/IndoorPlanNode;)Lcom/baidu/mapapi/search/route/IndoorRoutePlanOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node is passed to Java as null, as in From.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by every instance and keyed by the Java class name and the managed
		/// type; all JNI lookups above go through it, and it caches them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/IndoorRoutePlanOption", typeof (IndoorRoutePlanOption));
	}
}
