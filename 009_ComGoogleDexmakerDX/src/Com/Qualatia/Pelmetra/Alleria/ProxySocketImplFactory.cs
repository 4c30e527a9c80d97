/*
 * Wraps a Java class through JNI so C# code can call its methods and fields, and so Java can call
 * back into managed overrides. Calls going out from C# are handled by the public members: each
 * turns its arguments into JNI values and invokes the Java member by a "name.signature" key
 * through the shared static _members table. Calls coming in from Java use a cached delegate field,
 * a Get...Handler method that fills that field on first use, and an n_ method that turns raw
 * handles into managed objects and calls the public virtual member. That way an override in a
 * managed subclass runs. Java strings made for outgoing calls are local references, and finally
 * blocks delete them even when the Java call throws.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Qualatia.Pelmetra.Alleria {
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/ProxySocketImplFactory", DoNotGenerateAcw=true)]
	public class ProxySocketImplFactory : global::Java.Lang.Object, global::Java.Net.ISocketImplFactory {
		/// <summary>
		/// One cached delegate per overridable Java method, null until its Get...Handler is first
		/// asked; after that every request returns the same wrapper instead of building a new one.
		/// </summary>
		static Delegate cb_getStatus;
		static Delegate cb_connectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_;
		static Delegate cb_createSocketImpl;
		static Delegate cb_disconnectALLERIAServer;
		static Delegate cb_disconnectAlleriaServer;
		static Delegate cb_getmAcl;
		static Delegate cb_init_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_;
		static Delegate cb_multiConnectAlleriaServer_Ljava_lang_String_;
		static Delegate cb_onAclItem_Ljava_lang_String_ILjava_lang_String_I;
		static Delegate cb_onLog_Ljava_lang_String_;
		static Delegate cb_onStop;
		static Delegate cb_queryLocalPort_Ljava_net_InetAddress_I;

		[global::Android.Runtime.Register ("kConnected")]
		public static int KConnected {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("kConnected.I");
				return __ret;
			}

			set {
				_members.StaticFields.SetValue ("kConnected.I", value);
			}
		}

		/// <summary>
		/// Same static-field pattern as KConnected, keyed "kConnecting.I"; the value lives only on
		/// the Java side and is read fresh on each get.
		/// </summary>
		[global::Android.Runtime.Register ("kConnecting")]
		public static int KConnecting {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("kConnecting.I");
				return __ret;
			}

			set {
				_members.StaticFields.SetValue ("kConnecting.I", value);
			}
		}

		/// <summary>
		/// Same static-field pattern keyed "kNotConnected.I"; nothing here caches it, so a set from
		/// Java is visible on the next get.
		/// </summary>
		[global::Android.Runtime.Register ("kNotConnected")]
		public static int KNotConnected {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("kNotConnected.I");
				return __ret;
			}

			set {
				_members.StaticFields.SetValue ("kNotConnected.I", value);
			}
		}

		/// <summary>
		/// JNI class handle for the Java class, taken from the shared _members table; the same
		/// handle ThresholdClass reports.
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
		/// ThresholdClass and ThresholdType report this class's JNI class and managed type to the
		/// base peer object, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected ProxySocketImplFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ProxySocketImplFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached when this peer is made for a Java object that
			// already exists; returning here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The steps run in a fixed order: start creation with the no-argument "()V"
			// constructor, passing GetType() so a managed subclass is built as its own Java type;
			// take over the returned local reference; then finish construction. The handle is set
			// before the Java constructor finishes, so any call back into managed code during
			// construction finds this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Calls the Java static getInstance on every access rather than caching; the returned
		/// local reference is handed to the wrapper with TransferLocalRef, so the wrapper owns and
		/// frees it.
		/// </summary>
		[Obsolete ("deprecated")]

		public static unsafe ProxySocketImplFactory Instance {
			[Register ("getInstance", "()Lcom/qualatia/pelmetra/alleria/ProxySocketImplFactory;", "GetGetInstanceHandler")]
			get {
			return global::Java.Lang.Object.GetObject<Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/qualatia/pelmetra/alleria/ProxySocketImplFactory;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Supplies the delegate the Register attribute on Status names; it is built once from
		/// n_GetStatus and then reused.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Entry point when Java calls getStatus on an object backed by managed code; native__this
		/// stays owned by Java (DoNotTransfer), and reading the virtual Status lets a managed
		/// override supply the int.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}

		public unsafe virtual int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				// The id joins the Java name and JNI signature; "()I" means no arguments and an
				// int result, and it must match the Java method exactly or the lookup fails.
				const string __id = "getStatus.()I";
				
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the delegate once; its Func shape (env, this, String, int, Context, String → int)
		/// must line up with the n_ method's parameters.
		/// </summary>
		static Delegate GetConnectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_connectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_ == null)
				cb_connectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_ConnectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_);
			return cb_connectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string and Context handles belong to the Java caller, so they are read with
		/// DoNotTransfer and never freed here; the int result is returned to Java as is.
		/// </summary>
		static int n_ConnectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address, int port, IntPtr native_context, IntPtr native_appId)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string address = Android.Runtime.JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string appId = Android.Runtime.JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ConnectAlleriaServer (address, port, context, appId);
			return __ret;
		}

		[Register ("connectAlleriaServer", "(Ljava/lang/String;ILandroid/content/Context;Ljava/lang/String;)I", "GetConnectAlleriaServer_Ljava_lang_String_ILandroid_content_Context_Ljava_lang_String_Handler")]
		public unsafe virtual int ConnectAlleriaServer (string address, int port, global::Android.Content.Context context, string appId)
		{
			// Arguments are packed in the signature's order (String, int, Context, String); for
			// example ("host", 8080, ctx, "app") fills slots 0 to 3 in that order, and a slot out
			// of place would hand Java the wrong type.
			const string __id = "connectAlleriaServer.(Ljava/lang/String;ILandroid/content/Context;Ljava/lang/String;)I";

			// Both Java strings are made before the try, so the finally can delete them after the
			// call returns or throws.
			IntPtr native_address = Android.Runtime.JNIEnv.NewString (address);
			IntPtr native_appId = Android.Runtime.JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (port);
				// A null Context becomes IntPtr.Zero, which Java receives as null.
				__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [3] = new JniArgumentValue (native_appId);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
			}
		}

		/// <summary>
		/// Delegate for createSocketImpl, cached after its first creation.
		/// </summary>
		static Delegate GetCreateSocketImplHandler ()
		{
			if (cb_createSocketImpl == null)
				cb_createSocketImpl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateSocketImpl);
			return cb_createSocketImpl;
		}

		/// <summary>
		/// The managed result goes back to Java through ToLocalJniHandle as a local reference the
		/// Java caller receives; a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_CreateSocketImpl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketImpl __ret = __this.CreateSocketImpl ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Carries out the ISocketImplFactory contract by calling the Java createSocketImpl and
		/// wrapping the returned SocketImpl, taking ownership of the local reference.
		/// </summary>
		[Register ("createSocketImpl", "()Ljava/net/SocketImpl;", "GetCreateSocketImplHandler")]
		public unsafe virtual global::Java.Net.SocketImpl CreateSocketImpl ()
		{
			const string __id = "createSocketImpl.()Ljava/net/SocketImpl;";
			
			return global::Java.Lang.Object.GetObject<global::Java.Net.SocketImpl> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetDisconnectALLERIAServerHandler ()
		{
			if (cb_disconnectALLERIAServer == null)
				cb_disconnectALLERIAServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectALLERIAServer);
			return cb_disconnectALLERIAServer;
		}

		/// <summary>
		/// disconnectALLERIAServer and disconnectAlleriaServer are separate Java methods whose names
		/// differ only in case, so each has its own cached delegate and handler.
		/// </summary>
		static void n_DisconnectALLERIAServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectALLERIAServer ();
		}

		/// <summary>
		/// Calls the Java disconnectALLERIAServer with no arguments and no result ("()V").
		/// </summary>
		[Register ("disconnectALLERIAServer", "()V", "GetDisconnectALLERIAServerHandler")]
		public unsafe virtual void DisconnectALLERIAServer ()
		{
			const string __id = "disconnectALLERIAServer.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the lower-camel disconnectAlleriaServer, kept in its own field apart from
		/// the upper-case variant.
		/// </summary>
		static Delegate GetDisconnectAlleriaServerHandler ()
		{
			if (cb_disconnectAlleriaServer == null)
				cb_disconnectAlleriaServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectAlleriaServer);
			return cb_disconnectAlleriaServer;
		}

		static void n_DisconnectAlleriaServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectAlleriaServer ();
		}

		/// <summary>
		/// Calls the Java disconnectAlleriaServer; the id differs from DisconnectALLERIAServer's
		/// only in case, and each key resolves to its own Java method.
		/// </summary>
		[Register ("disconnectAlleriaServer", "()V", "GetDisconnectAlleriaServerHandler")]
		public unsafe virtual void DisconnectAlleriaServer ()
		{
			const string __id = "disconnectAlleriaServer.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetGetmAclHandler ()
		{
			if (cb_getmAcl == null)
				cb_getmAcl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmAcl);
			return cb_getmAcl;
		}

		/// <summary>
		/// Turns the managed override's string into a new Java string and returns it as a local
		/// reference to the Java caller.
		/// </summary>
		static IntPtr n_GetmAcl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetmAcl ());
		}

		/// <summary>
		/// Reads the Java string result and, through TransferLocalRef, frees the returned reference
		/// once it has been read.
		/// </summary>
		[Register ("getmAcl", "()Ljava/lang/String;", "GetGetmAclHandler")]
		public unsafe virtual string GetmAcl ()
		{
			const string __id = "getmAcl.()Ljava/lang/String;";
			
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetInit_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_Handler ()
		{
			if (cb_init_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_ == null)
				cb_init_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_);
			return cb_init_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_;
		}

		/// <summary>
		/// Context and callback handles are borrowed from the Java caller (DoNotTransfer); the
		/// callback is looked up as the managed interface type before the virtual Init is called.
		/// </summary>
		static void n_Init_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Qualatia.Pelmetra.Alleria.IProxySocketImplFactoryCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.IProxySocketImplFactoryCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Init (context, _callback);
		}

		/// <summary>
		/// Passes the context and a callback object to Java; either argument may be null, and it
		/// then reaches Java as a null reference.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Lcom/qualatia/pelmetra/alleria/ProxySocketImplFactoryCallback;)V", "GetInit_Landroid_content_Context_Lcom_qualatia_pelmetra_alleria_ProxySocketImplFactoryCallback_Handler")]
		public unsafe virtual void Init (global::Android.Content.Context context, global::Com.Qualatia.Pelmetra.Alleria.IProxySocketImplFactoryCallback callback)
		{
			const string __id = "init.(Landroid/content/Context;Lcom/qualatia/pelmetra/alleria/ProxySocketImplFactoryCallback;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A static method whose Register attribute names no handler, so managed code cannot
		/// override it; it is invoked on the class through StaticMethods, and the host string is
		/// deleted in finally.
		/// </summary>
		[Register ("isHostConnectable", "(Ljava/lang/String;I)Z", "")]
		public static unsafe bool IsHostConnectable (string host, int port)
		{
			const string __id = "isHostConnectable.(Ljava/lang/String;I)Z";

			IntPtr native_host = Android.Runtime.JNIEnv.NewString (host);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_host);
				__args [1] = new JniArgumentValue (port);
				bool __ret = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __ret;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
			}
		}

		/// <summary>
		/// Delegate for multiConnectAlleriaServer, shaped (env, this, String → int).
		/// </summary>
		static Delegate GetMultiConnectAlleriaServer_Ljava_lang_String_Handler ()
		{
			if (cb_multiConnectAlleriaServer_Ljava_lang_String_ == null)
				cb_multiConnectAlleriaServer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_MultiConnectAlleriaServer_Ljava_lang_String_);
			return cb_multiConnectAlleriaServer_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the one string argument without taking ownership and returns the managed
		/// override's int to Java.
		/// </summary>
		static int n_MultiConnectAlleriaServer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_addrList)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string addrList = Android.Runtime.JNIEnv.GetString (native_addrList, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.MultiConnectAlleriaServer (addrList);
			return __ret;
		}

		/// <summary>
		/// Sends addrList to Java as a single string in one argument slot and returns the Java int
		/// result; how the string is split is left to the Java side.
		/// </summary>
		[Register ("multiConnectAlleriaServer", "(Ljava/lang/String;)I", "GetMultiConnectAlleriaServer_Ljava_lang_String_Handler")]
		public unsafe virtual int MultiConnectAlleriaServer (string addrList)
		{
			const string __id = "multiConnectAlleriaServer.(Ljava/lang/String;)I";

			IntPtr native_addrList = Android.Runtime.JNIEnv.NewString (addrList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_addrList);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_addrList);
			}
		}

		/// <summary>
		/// Delegate shaped (env, this, String, int, String, int) to match onAclItem's two address
		/// and port pairs.
		/// </summary>
		static Delegate GetOnAclItem_Ljava_lang_String_ILjava_lang_String_IHandler ()
		{
			if (cb_onAclItem_Ljava_lang_String_ILjava_lang_String_I == null)
				cb_onAclItem_Ljava_lang_String_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int>) n_OnAclItem_Ljava_lang_String_ILjava_lang_String_I);
			return cb_onAclItem_Ljava_lang_String_ILjava_lang_String_I;
		}

		/// <summary>
		/// Both strings are borrowed from Java and converted before the virtual call; the ports
		/// pass through as plain ints.
		/// </summary>
		static void n_OnAclItem_Ljava_lang_String_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_addr1, int port1, IntPtr native_addr2, int port2)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string addr1 = Android.Runtime.JNIEnv.GetString (native_addr1, JniHandleOwnership.DoNotTransfer);
			string addr2 = Android.Runtime.JNIEnv.GetString (native_addr2, JniHandleOwnership.DoNotTransfer);
			__this.OnAclItem (addr1, port1, addr2, port2);
		}

		/// <summary>
		/// Fills the slots in signature order addr1, port1, addr2, port2, matching
		/// "(Ljava/lang/String;ILjava/lang/String;I)V"; both Java strings are deleted in finally.
		/// </summary>
		[Register ("onAclItem", "(Ljava/lang/String;ILjava/lang/String;I)V", "GetOnAclItem_Ljava_lang_String_ILjava_lang_String_IHandler")]
		public unsafe virtual void OnAclItem (string addr1, int port1, string addr2, int port2)
		{
			const string __id = "onAclItem.(Ljava/lang/String;ILjava/lang/String;I)V";

			IntPtr native_addr1 = Android.Runtime.JNIEnv.NewString (addr1);
			IntPtr native_addr2 = Android.Runtime.JNIEnv.NewString (addr2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_addr1);
				__args [1] = new JniArgumentValue (port1);
				__args [2] = new JniArgumentValue (native_addr2);
				__args [3] = new JniArgumentValue (port2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_addr1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_addr2);
			}
		}

		/// <summary>
		/// Delegate for onLog, cached after its first creation.
		/// </summary>
		static Delegate GetOnLog_Ljava_lang_String_Handler ()
		{
			if (cb_onLog_Ljava_lang_String_ == null)
				cb_onLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLog_Ljava_lang_String_);
			return cb_onLog_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java message to a managed string, borrowing the reference, and hands it to
		/// the virtual OnLog so an override can receive it.
		/// </summary>
		static void n_OnLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = Android.Runtime.JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (msg);
		}

		/// <summary>
		/// Makes one Java string for msg, calls onLog, and deletes the string even if the call
		/// throws.
		/// </summary>
		[Register ("onLog", "(Ljava/lang/String;)V", "GetOnLog_Ljava_lang_String_Handler")]
		public unsafe virtual void OnLog (string msg)
		{
			const string __id = "onLog.(Ljava/lang/String;)V";

			IntPtr native_msg = Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Delegate for onStop, shaped (env, this) with no result.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Java calls into this so a managed OnStop override can run; the Java object handle is
		/// only borrowed.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		/// <summary>
		/// Calls the Java onStop with no arguments ("()V").
		/// </summary>
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public unsafe virtual void OnStop ()
		{
			const string __id = "onStop.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate shaped (env, this, InetAddress, int → int) for queryLocalPort.
		/// </summary>
		static Delegate GetQueryLocalPort_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_queryLocalPort_Ljava_net_InetAddress_I == null)
				cb_queryLocalPort_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_QueryLocalPort_Ljava_net_InetAddress_I);
			return cb_queryLocalPort_Ljava_net_InetAddress_I;
		}

		/// <summary>
		/// Wraps the incoming InetAddress handle without taking ownership and returns the
		/// override's int as the Java result.
		/// </summary>
		static int n_QueryLocalPort_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_addr, int port)
		{
			global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory __this = global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.ProxySocketImplFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress addr = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_addr, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.QueryLocalPort (addr, port);
			return __ret;
		}

		/// <summary>
		/// Sends an InetAddress handle and a port, in that order, and returns the Java int; a null
		/// addr is sent as a Java null.
		/// </summary>
		[Register ("queryLocalPort", "(Ljava/net/InetAddress;I)I", "GetQueryLocalPort_Ljava_net_InetAddress_IHandler")]
		public unsafe virtual int QueryLocalPort (global::Java.Net.InetAddress addr, int port)
		{
			const string __id = "queryLocalPort.(Ljava/net/InetAddress;I)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (addr == null ? IntPtr.Zero : ((global::Java.Lang.Object) addr).Handle);
			__args [1] = new JniArgumentValue (port);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Holds every field, method and constructor lookup for the Java class path, created once
		/// when the type is first used; each "name.signature" key in this class is resolved through
		/// it, and a key that doesn't match the Java class fails when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/qualatia/pelmetra/alleria/ProxySocketImplFactory", typeof (ProxySocketImplFactory));
	}
}
