/*
 * Wraps a Java object that holds the settings for a shared route: a start and an end PlanNode, a
 * city code, an int mPn and a RouteShareMode. There are two ways in. The MCityCode, MFrom, MMode,
 * MPn and MTo properties read and write the Java fields directly and run no Java methods. The
 * CityCode, From, To, Pn and RoutMode methods call Java methods and return the option object Java
 * gives back, so the calls can be chained. Each virtual method also has a static n_ callback and a
 * delegate created on demand by a Get…Handler. That handler is named in the Register attribute, so
 * Java can reach a managed override.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Share
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/share/RouteShareURLOption", DoNotGenerateAcw=true)]
	public partial class RouteShareURLOption : global::Java.Lang.Object {

		/// <summary>
		/// Each field caches the delegate for one overridable Java method. It stays null until its
		/// Get…Handler is first asked for it, and the same delegate is reused afterwards.
		/// </summary>
		static Delegate cb_cityCode_I;
		static Delegate cb_from_Lcom_baidu_mapapi_search_route_PlanNode_;
		static Delegate cb_getmMode;
		static Delegate cb_pn_I;
		static Delegate cb_routMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_;
		static Delegate cb_to_Lcom_baidu_mapapi_search_route_PlanNode_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/field[@name='mCityCode']"
		[Register ("mCityCode")]
		public int MCityCode {
			get {
				// Reads the Java int field directly through JNI, so no Java getter or setter logic
				// runs on this path.
				var __ret = Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.GetInt32Value ("mCityCode.I", this);
				return __ret;
			}
			set {
				// Writes the int straight into the Java field. Any checks a Java setter might make
				// are skipped.
				Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.SetValue ("mCityCode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/field[@name='mFrom']"
		[Register ("mFrom")]
		public global::Com.Baidu.Mapapi.Search.Route.PlanNode MFrom {
			get {
				// The Java field's reference is wrapped and its local reference is handed to the
				// wrapper. A null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.PlanNode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.GetObjectValue ("mFrom.Lcom/baidu/mapapi/search/route/PlanNode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the wrapper into a new local reference, which is IntPtr.Zero for a null
				// value, so assigning null clears the Java field. The finally block deletes that
				// reference even if SetValue throws.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.SetValue ("mFrom.Lcom/baidu/mapapi/search/route/PlanNode;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/field[@name='mMode']"
		[Register ("mMode")]
		public global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode MMode {
			get {
				// Same pattern as MFrom, but the JNI type in the key is the nested enum class.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.GetObjectValue ("mMode.Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The enum constant's handle is stored by reference. Java keeps pointing at
					// the same constant object.
					Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.SetValue ("mMode.Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/field[@name='mPn']"
		[Register ("mPn")]
		public int MPn {
			get {
				// Reads the raw int field; whatever value was last written to it, through this
				// property or by Java, is returned as is.
				var __ret = Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.GetInt32Value ("mPn.I", this);
				return __ret;
			}
			set {
				Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.SetValue ("mPn.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/field[@name='mTo']"
		[Register ("mTo")]
		public global::Com.Baidu.Mapapi.Search.Route.PlanNode MTo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.PlanNode>(Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.GetObjectValue ("mTo.Lcom/baidu/mapapi/search/route/PlanNode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The same local reference handling as MFrom: create, store, then delete in
				// finally.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.InstanceFields.SetValue ("mTo.Lcom/baidu/mapapi/search/route/PlanNode;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Com.Baidu.Mapapi.Search.Share.RouteShareURLOption._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class machinery at this type's member table.
		/// </summary>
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
		/// Used when a Java object already exists and needs a managed wrapper, and by managed
		/// subclasses that pass a handle up.
		/// </summary>
		protected RouteShareURLOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/constructor[@name='RouteShareURLOption' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RouteShareURLOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example because the object is being created
			// from the Java side, the method returns and no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// These three steps must stay in order. First the Java object is allocated for the
				// runtime type, so a managed subclass gets its own Java peer. Then it is attached
				// to this wrapper, which takes over the local reference. Finally the no-argument
				// Java constructor runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetCityCode_IHandler ()
		{
			// The delegate is built on the first registration request and returned from the cache
			// after that.
			if (cb_cityCode_I == null)
				cb_cityCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CityCode_I);
			return cb_cityCode_I;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer without taking ownership of
		/// the caller's reference, then calls the virtual CityCode so a managed override runs. The
		/// result goes back as a new local reference for Java.
		/// </summary>
		static IntPtr n_CityCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Mapapi.Search.Share.RouteShareURLOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.CityCode (p0));
		}

		/// <summary>
		/// The third Register argument names the handler that supplies the callback delegate when a
		/// managed subclass overrides this method.
		/// </summary>
		[Register ("cityCode", "(I)Lcom/baidu/mapapi/search/share/RouteShareURLOption;", "GetCityCode_IHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/method[@name='cityCode' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption CityCode (int p0)
		{
			const string __id = "cityCode.(I)Lcom/baidu/mapapi/search/share/RouteShareURLOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int goes to Java by value. Java's returned option object is wrapped and
				// returned, which lets calls chain; a null return gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetFrom_Lcom_baidu_mapapi_search_route_PlanNode_Handler ()
		{
			if (cb_from_Lcom_baidu_mapapi_search_route_PlanNode_ == null)
				cb_from_Lcom_baidu_mapapi_search_route_PlanNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_From_Lcom_baidu_mapapi_search_route_PlanNode_);
			return cb_from_Lcom_baidu_mapapi_search_route_PlanNode_;
		}

		static IntPtr n_From_Lcom_baidu_mapapi_search_route_PlanNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Share.RouteShareURLOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI call frame, so it is wrapped with
			// DoNotTransfer and not released here.
			global::Com.Baidu.Mapapi.Search.Route.PlanNode p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Route.PlanNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.From (p0));
			return __ret;
		}

		[Register ("from", "(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/share/RouteShareURLOption;", "GetFrom_Lcom_baidu_mapapi_search_route_PlanNode_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.route.PlanNode']]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption From (global::Com.Baidu.Mapapi.Search.Route.PlanNode p0)
		{
			const string __id = "from.(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/share/RouteShareURLOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null plan node becomes a null Java reference. The handle is borrowed, not
				// duplicated, so p0 must stay alive until the call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetGetmModeHandler ()
		{
			if (cb_getmMode == null)
				cb_getmMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmMode);
			return cb_getmMode;
		}

		static IntPtr n_GetmMode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Mapapi.Search.Share.RouteShareURLOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetmMode, so an override in a subclass is what Java sees. The enum
			// wrapper goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle( __this.GetmMode ());
		}

		[Register ("getmMode", "()Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;", "GetGetmModeHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/method[@name='getmMode' and count(parameter)=0]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode GetmMode ()
		{
			const string __id = "getmMode.()Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;";
			try {
				// A call with no arguments; the mode is read through the Java getter, unlike the
				// MMode property, which reads the field.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetPn_IHandler ()
		{
			if (cb_pn_I == null)
				cb_pn_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Pn_I);
			return cb_pn_I;
		}

		static IntPtr n_Pn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Mapapi.Search.Share.RouteShareURLOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same callback shape as n_CityCode_I, forwarding the int to Pn.
			return JNIEnv.ToLocalJniHandle( __this.Pn (p0));
		}

		[Register ("pn", "(I)Lcom/baidu/mapapi/search/share/RouteShareURLOption;", "GetPn_IHandler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/method[@name='pn' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption Pn (int p0)
		{
			const string __id = "pn.(I)Lcom/baidu/mapapi/search/share/RouteShareURLOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The int is passed to Java unchanged. The returned option object is wrapped for
				// chaining.
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetRoutMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_Handler ()
		{
			if (cb_routMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_ == null)
				cb_routMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RoutMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_);
			return cb_routMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_;
		}

		static IntPtr n_RoutMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Share.RouteShareURLOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming mode constant without taking ownership, then calls the virtual
			// RoutMode.
			global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RoutMode (p0));
			return __ret;
		}

		[Register ("routMode", "(Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;)Lcom/baidu/mapapi/search/share/RouteShareURLOption;", "GetRoutMode_Lcom_baidu_mapapi_search_share_RouteShareURLOption_RouteShareMode_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/method[@name='routMode' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.share.RouteShareURLOption.RouteShareMode']]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption RoutMode (global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption.RouteShareMode p0)
		{
			const string __id = "routMode.(Lcom/baidu/mapapi/search/share/RouteShareURLOption$RouteShareMode;)Lcom/baidu/mapapi/search/share/RouteShareURLOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetTo_Lcom_baidu_mapapi_search_route_PlanNode_Handler ()
		{
			if (cb_to_Lcom_baidu_mapapi_search_route_PlanNode_ == null)
				cb_to_Lcom_baidu_mapapi_search_route_PlanNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_To_Lcom_baidu_mapapi_search_route_PlanNode_);
			return cb_to_Lcom_baidu_mapapi_search_route_PlanNode_;
		}

		static IntPtr n_To_Lcom_baidu_mapapi_search_route_PlanNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Share.RouteShareURLOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.PlanNode p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Route.PlanNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same callback shape as the From one, forwarding to To.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.To (p0));
			return __ret;
		}

		[Register ("to", "(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/share/RouteShareURLOption;", "GetTo_Lcom_baidu_mapapi_search_route_PlanNode_Handler")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='RouteShareURLOption']/method[@name='to' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.route.PlanNode']]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Share.RouteShareURLOption To (global::Com.Baidu.Mapapi.Search.Route.PlanNode p0)
		{
			const string __id = "to.(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/share/RouteShareURLOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The end node's handle is borrowed for the call only; null is sent as a null
				// reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.RouteShareURLOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Created once when the type is initialized. Every key string in this class resolves
		/// against this Java class through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/share/RouteShareURLOption", typeof (RouteShareURLOption));
	}
}
