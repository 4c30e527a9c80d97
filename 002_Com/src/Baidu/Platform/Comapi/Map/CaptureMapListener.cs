/*
 * Bridges a Java listener interface that has one boolean callback, onGetCaptureMap, into .NET in
 * both directions. The invoker wraps a Java object that already implements the interface, so
 * managed code can call onGetCaptureMap on it. The static n_ method, reached through a cached
 * delegate, is how Java calls into a managed implementation. The implementor is a Java-visible
 * object created from managed code; it turns each callback into a raise of its Handler field,
 * passing the stored sender and a CaptureMapEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.platform.comapi.map']/interface[@name='CaptureMapListener']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/CaptureMapListener", DoNotGenerateAcw=true)]
	internal class ICaptureMapListenerInvoker : global::Java.Lang.Object, ICaptureMapListener {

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
		/// Global reference to the runtime class of the wrapped object. It is taken in the
		/// constructor, released in Dispose, and used to look up method IDs.
		/// </summary>
		IntPtr class_ref;

		public static ICaptureMapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICaptureMapListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle to an object that does not implement
			// the interface throws InvalidCastException instead of producing a wrapper that fails
			// later.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.map.CaptureMapListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion, so a second Dispose call does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICaptureMapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGetCaptureMap_Z;
		static Delegate GetOnGetCaptureMap_ZHandler ()
		{
			// Built once and kept in a static field, so every request returns the same delegate
			// instance and that instance stays reachable.
			if (cb_onGetCaptureMap_Z == null)
				cb_onGetCaptureMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnGetCaptureMap_Z);
			return cb_onGetCaptureMap_Z;
		}

		static void n_OnGetCaptureMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the
			// lookup must not take ownership of it.
			ICaptureMapListener __this = global::Java.Lang.Object.GetObject<ICaptureMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGetCaptureMap (p0);
		}

#pragma warning disable 0169
		IntPtr id_onGetCaptureMap_Z;
		public unsafe void OnGetCaptureMap (bool p0)
		{
			// Resolved on the first call only and cached per instance; "(Z)V" is the JNI signature
			// for one boolean argument and a void return.
			if (id_onGetCaptureMap_Z == IntPtr.Zero)
				id_onGetCaptureMap_Z = JNIEnv.GetMethodID (class_ref, "onGetCaptureMap", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetCaptureMap_Z, __args);
		}
#pragma warning restore 0169

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/platform/comapi/map/CaptureMapListener", typeof (ICaptureMapListenerInvoker));
	}

	public class CaptureMapEventArgs : System.EventArgs
	{
		bool p0;
		public CaptureMapEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		public bool P0
		{
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/baidu/platform/comapi/map/CaptureMapListenerImplementor")]
	internal sealed class ICaptureMapListenerImplementor : global::Java.Lang.Object, ICaptureMapListener {

		object sender;

		public ICaptureMapListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/platform/comapi/map/CaptureMapListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Null until a subscriber is attached; callbacks that arrive before then are dropped.
		/// </summary>
		public global::System.EventHandler<CaptureMapEventArgs> Handler;

		public void OnGetCaptureMap (bool p0)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot cause a NullReferenceException.
			global::System.EventHandler<CaptureMapEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new CaptureMapEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached, meaning the implementor has nothing to dispatch.
		/// </summary>
		internal static bool __IsEmpty (ICaptureMapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
