/*
 * Binds a Java class with three static int fields, a static Instance getter and four instance
 * methods: start with a socket factory, stop, read a status, and set an ACL string. The static
 * fields are read and written directly on the Java class on each access. Each instance method is
 * virtual and has a matching n_ callback and a cached delegate, named as the connector in its
 * Register attribute, so Java can reach a managed subclass's override. Calls from managed code go
 * through _members, which dispatches virtually or non-virtually depending on whether this is a
 * managed subclass.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Qualatia.Pelmetra.Alleria {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/WebViewProxyService", DoNotGenerateAcw=true)]
	public class WebViewProxyService : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/field[@name='psRunning']"
		[Register ("psRunning")]
		public static int PsRunning {
			get {
				// The key is the field name plus its JNI type I (int); the value is read fresh
				// from Java on every get.
				int __ret = _members.StaticFields.GetInt32Value ("psRunning.I");
				return __ret;
			}
			set {
				// Writes straight to the Java static field, so Java code and every wrapper see the
				// new value at once, and there is no managed copy.
				_members.StaticFields.SetValue ("psRunning.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/field[@name='psStart']"
		[Register ("psStart")]
		public static int PsStart {
			get {
				// Same live read as PsRunning, keyed to the psStart field.
				int __ret = _members.StaticFields.GetInt32Value ("psStart.I");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("psStart.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/field[@name='psStoped']"
		[Register ("psStoped")]
		public static int PsStoped {
			get {
				// Same live read, keyed to the psStoped field exactly as Java spells it.
				int __ret = _members.StaticFields.GetInt32Value ("psStoped.I");
				return __ret;
			}
			set {
				_members.StaticFields.SetValue ("psStoped.I", value);
			}
		}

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
		/// The only constructor wraps an existing Java object, so managed code gets instances from
		/// Instance or from Java rather than with new.
		/// </summary>
		protected WebViewProxyService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService Instance {
			[Register ("getInstance", "()Lcom/qualatia/pelmetra/alleria/WebViewProxyService;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/qualatia/pelmetra/alleria/WebViewProxyService;";
			
				try {
					// Each read calls getInstance on the Java side and wraps the reference it
					// returns. Whether that is the same Java object every time is decided by Java.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate created the first time the handler below is asked for it, then reused; it is
		/// static, so there is one for the whole type.
		/// </summary>
		static Delegate cb_getProxyServiceStatus;
#pragma warning disable 0169
		static Delegate GetGetProxyServiceStatusHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetProxyServiceStatus so that Java can call
			// it when it reaches an override in a managed subclass.
			if (cb_getProxyServiceStatus == null)
				cb_getProxyServiceStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProxyServiceStatus);
			return cb_getProxyServiceStatus;
		}

		static int n_GetProxyServiceStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call and is not this
			// wrapper's to free. The property is then read virtually, so a managed override
			// supplies the value returned to Java.
			global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProxyServiceStatus;
		}
#pragma warning restore 0169

		public virtual unsafe int ProxyServiceStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/method[@name='getProxyServiceStatus' and count(parameter)=0]"
			[Register ("getProxyServiceStatus", "()I", "GetGetProxyServiceStatusHandler")]
			get {
				const string __id = "getProxyServiceStatus.()I";
			
				try {
					// Calls the Java method virtually when this is a plain WebViewProxyService.
					// For a managed subclass it calls this class's Java method non-virtually, so
					// an override that calls base does not loop back into itself through
					// n_GetProxyServiceStatus.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_webViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_;
#pragma warning disable 0169
		static Delegate GetWebViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_Handler ()
		{
			// Lazily builds and caches the callback for the start method, in the same way as the
			// status handler.
			if (cb_webViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_ == null)
				cb_webViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WebViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_);
			return cb_webViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_;
		}

		static int n_WebViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mSocketFactory)
		{
			global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The factory is wrapped without taking ownership of its reference, and a null Java
			// argument arrives as null.
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory mSocketFactory = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (native_mSocketFactory, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual method, so a subclass override decides the int
			// that goes back to Java.
			int __ret = __this.WebViewProxyServiceStart (mSocketFactory);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/method[@name='webViewProxyServiceStart' and count(parameter)=1 and parameter[1][@type='com.qualatia.pelmetra.alleria.ProxySocketImplFactory']]"
		[Register ("webViewProxyServiceStart", "(Lcom/qualatia/pelmetra/alleria/ProxySocketImplFactory;)I", "GetWebViewProxyServiceStart_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactory_Handler")]
		public virtual unsafe int WebViewProxyServiceStart (global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory mSocketFactory)
		{
			const string __id = "webViewProxyServiceStart.(Lcom/qualatia/pelmetra/alleria/ProxySocketImplFactory;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory is sent as a null Java reference. Otherwise the factory's
				// existing handle is passed, and no reference needs deleting.
				__args [0] = new JniArgumentValue ((mSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mSocketFactory).Handle);
				// Same virtual or non-virtual choice as ProxyServiceStatus; the int comes straight
				// from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_webViewProxyServiceStop;
#pragma warning disable 0169
		static Delegate GetWebViewProxyServiceStopHandler ()
		{
			// Lazily builds and caches the callback for the stop method.
			if (cb_webViewProxyServiceStop == null)
				cb_webViewProxyServiceStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WebViewProxyServiceStop);
			return cb_webViewProxyServiceStop;
		}

		static void n_WebViewProxyServiceStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed, possibly overridden, stop method for a call that arrives from
			// Java.
			__this.WebViewProxyServiceStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/method[@name='webViewProxyServiceStop' and count(parameter)=0]"
		[Register ("webViewProxyServiceStop", "()V", "GetWebViewProxyServiceStopHandler")]
		public virtual unsafe void WebViewProxyServiceStop ()
		{
			const string __id = "webViewProxyServiceStop.()V";
			try {
				// No arguments and no result; any Java exception reaches the managed caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_webViewProxySetAcl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWebViewProxySetAcl_Ljava_lang_String_Handler ()
		{
			if (cb_webViewProxySetAcl_Ljava_lang_String_ == null)
				cb_webViewProxySetAcl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WebViewProxySetAcl_Ljava_lang_String_);
			return cb_webViewProxySetAcl_Ljava_lang_String_;
		}

		static void n_WebViewProxySetAcl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Acl)
		{
			global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.WebViewProxyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without taking its reference, which stays owned by the JNI
			// call; a null Java string becomes null.
			string Acl = global::Android.Runtime.JNIEnv.GetString (native_Acl, JniHandleOwnership.DoNotTransfer);
			__this.WebViewProxySetAcl (Acl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='WebViewProxyService']/method[@name='webViewProxySetAcl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("webViewProxySetAcl", "(Ljava/lang/String;)V", "GetWebViewProxySetAcl_Ljava_lang_String_Handler")]
		public virtual unsafe void WebViewProxySetAcl (string Acl)
		{
			const string __id = "webViewProxySetAcl.(Ljava/lang/String;)V";
			// Local Java string for the ACL, deleted in the finally block even if the call throws.
			IntPtr native_Acl = JNIEnv.NewString (Acl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_Acl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_Acl);
			}
		}

		/// <summary>
		/// Member table binding the Java class name to WebViewProxyService; it is used by every
		/// static field access, by Instance and by the instance calls above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/qualatia/pelmetra/alleria/WebViewProxyService", typeof (WebViewProxyService));

	}
}
