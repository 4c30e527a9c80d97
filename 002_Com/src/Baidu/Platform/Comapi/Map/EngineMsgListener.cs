/*
 * Connects a Java listener interface with four callbacks to .NET: entering indoor map mode with an
 * IndoorMapInfo, leaving it, and a long link connecting or disconnecting. The invoker wraps an
 * existing Java implementation. Each of its managed methods resolves its JNI method ID lazily,
 * against the class reference taken in the constructor, and then calls through to Java. Each
 * static n_ method, handed out through a cached delegate, is the entry point Java uses to reach a
 * managed implementation. The implementor works the other way: it is created as a new Java object
 * from managed code and raises one EventHandler field per callback with the sender it was given.
 * Only the enter callback carries data, in EnterIndoorMapModeEventArgs; the other three pass an
 * empty EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.platform.comapi.map']/interface[@name='EngineMsgListener']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/EngineMsgListener", DoNotGenerateAcw=true)]
	internal class IEngineMsgListenerInvoker : global::Java.Lang.Object, IEngineMsgListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It lives from the constructor
		/// until Dispose, and every method ID lookup below depends on it.
		/// </summary>
		IntPtr class_ref;

		public static IEngineMsgListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEngineMsgListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor takes the handle, so a wrong object type fails
			// at construction with InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.map.EngineMsgListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEngineMsgListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current native frame, so a global
			// copy is kept and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_;
		static Delegate GetOnEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_Handler ()
		{
			// Created on first request and cached statically. The Action's three IntPtr parameters
			// are the JNI environment, the Java this, and the object argument.
			if (cb_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_ == null)
				cb_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_);
			return cb_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_;
		}

		static void n_OnEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IEngineMsgListener __this = global::Java.Lang.Object.GetObject<IEngineMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a raw reference that Java still owns, so it is wrapped with
			// DoNotTransfer rather than taken over.
			global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterIndoorMapMode (p0);
		}

#pragma warning disable 0169
		IntPtr id_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_;
		public unsafe void OnEnterIndoorMapMode (global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo p0)
		{
			// The signature describes one IndoorMapInfo object argument and a void return. The ID
			// is looked up on the first call and reused after that.
			if (id_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_ == IntPtr.Zero)
				id_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_ = JNIEnv.GetMethodID (class_ref, "onEnterIndoorMapMode", "(Lcom/baidu/platform/comapi/map/IndoorMapInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onEnterIndoorMapMode_Lcom_baidu_platform_comapi_map_IndoorMapInfo_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_onExitIndoorMapMode;
		static Delegate GetOnExitIndoorMapModeHandler ()
		{
			// The Action has only the environment and this parameters, because the Java method
			// takes no arguments.
			if (cb_onExitIndoorMapMode == null)
				cb_onExitIndoorMapMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnExitIndoorMapMode);
			return cb_onExitIndoorMapMode;
		}

		static void n_OnExitIndoorMapMode (IntPtr jnienv, IntPtr native__this)
		{
			IEngineMsgListener __this = global::Java.Lang.Object.GetObject<IEngineMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnExitIndoorMapMode ();
		}

#pragma warning disable 0169
		IntPtr id_onExitIndoorMapMode;
		public unsafe void OnExitIndoorMapMode ()
		{
			if (id_onExitIndoorMapMode == IntPtr.Zero)
				id_onExitIndoorMapMode = JNIEnv.GetMethodID (class_ref, "onExitIndoorMapMode", "()V");
			// Called without an argument array, matching the "()V" signature.
			JNIEnv.CallVoidMethod (Handle, id_onExitIndoorMapMode);
		}
#pragma warning restore 0169

		static Delegate cb_onLongLinkConnect;
		static Delegate GetOnLongLinkConnectHandler ()
		{
			if (cb_onLongLinkConnect == null)
				cb_onLongLinkConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLongLinkConnect);
			return cb_onLongLinkConnect;
		}

		static void n_OnLongLinkConnect (IntPtr jnienv, IntPtr native__this)
		{
			IEngineMsgListener __this = global::Java.Lang.Object.GetObject<IEngineMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLongLinkConnect ();
		}

#pragma warning disable 0169
		IntPtr id_onLongLinkConnect;
		public unsafe void OnLongLinkConnect ()
		{
			if (id_onLongLinkConnect == IntPtr.Zero)
				id_onLongLinkConnect = JNIEnv.GetMethodID (class_ref, "onLongLinkConnect", "()V");
			// Same lazy-ID pattern as the other calls; the ID stays zero until the first call
			// resolves it.
			JNIEnv.CallVoidMethod (Handle, id_onLongLinkConnect);
		}
#pragma warning restore 0169

		static Delegate cb_onLongLinkDisConnect;
		static Delegate GetOnLongLinkDisConnectHandler ()
		{
			if (cb_onLongLinkDisConnect == null)
				cb_onLongLinkDisConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLongLinkDisConnect);
			return cb_onLongLinkDisConnect;
		}

		static void n_OnLongLinkDisConnect (IntPtr jnienv, IntPtr native__this)
		{
			IEngineMsgListener __this = global::Java.Lang.Object.GetObject<IEngineMsgListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLongLinkDisConnect ();
		}

#pragma warning disable 0169
		IntPtr id_onLongLinkDisConnect;
		public unsafe void OnLongLinkDisConnect ()
		{
			if (id_onLongLinkDisConnect == IntPtr.Zero)
				id_onLongLinkDisConnect = JNIEnv.GetMethodID (class_ref, "onLongLinkDisConnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLongLinkDisConnect);
		}
#pragma warning restore 0169

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/platform/comapi/map/EngineMsgListener", typeof (IEngineMsgListenerInvoker));
	}

	public class EnterIndoorMapModeEventArgs : System.EventArgs
	{
		global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo p0;
		public EnterIndoorMapModeEventArgs (global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo p0)
		{
			this.p0 = p0;
		}
		public global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo P0
		{
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/baidu/platform/comapi/map/EngineMsgListenerImplementor")]
	internal sealed class IEngineMsgListenerImplementor : global::Java.Lang.Object, IEngineMsgListener {

		/// <summary>
		/// Passed as the sender to every handler instead of this implementor, so subscribers see
		/// the object they registered on.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java object is created in two steps around the managed base constructor.
		/// StartCreateInstance produces a reference using the no-argument "()V" constructor
		/// signature, and the wrapper takes ownership of it through TransferLocalRef.
		/// FinishCreateInstance then completes construction once the managed peer exists.
		/// </summary>
		public IEngineMsgListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/platform/comapi/map/EngineMsgListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// One public handler field per callback, each null until assigned; callbacks with no
		/// handler are ignored.
		/// </summary>
		public global::System.EventHandler<EnterIndoorMapModeEventArgs> OnEnterIndoorMapModeHandler;

		public void OnEnterIndoorMapMode (global::Com.Baidu.Platform.Comapi.Map.IndoorMapInfo p0)
		{
			// Read into a local, so a concurrent unsubscribe cannot null the field between the
			// check and the invoke.
			global::System.EventHandler<EnterIndoorMapModeEventArgs> __h = OnEnterIndoorMapModeHandler;
			if (__h != null)
				__h (sender, new EnterIndoorMapModeEventArgs (p0));
		}

		public global::System.EventHandler OnExitIndoorMapModeHandler;

		public void OnExitIndoorMapMode ()
		{
			// A new empty EventArgs is passed, because the exit callback carries no data.
			global::System.EventHandler __h = OnExitIndoorMapModeHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler OnLongLinkConnectHandler;

		public void OnLongLinkConnect ()
		{
			global::System.EventHandler __h = OnLongLinkConnectHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler OnLongLinkDisConnectHandler;

		public void OnLongLinkDisConnect ()
		{
			global::System.EventHandler __h = OnLongLinkDisConnectHandler;
			// Same null-safe raise as above; with no handler set, the disconnect notice is
			// dropped.
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		internal static bool __IsEmpty (IEngineMsgListenerImplementor value)
		{
			// True only when all four handlers are null; a single remaining subscriber on any
			// callback makes it false.
			return value.OnEnterIndoorMapModeHandler == null && value.OnExitIndoorMapModeHandler == null && value.OnLongLinkConnectHandler == null && value.OnLongLinkDisConnectHandler == null;
		}
	}
}
