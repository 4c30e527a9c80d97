/*
 * Bridges a Java listener with two callbacks into .NET: onMapRenderModeChange, which carries an
 * int, and onRequestRender, which carries nothing. The invoker lets managed code call these
 * methods on an existing Java implementation. It caches each JNI method ID on first use against a
 * class reference that it holds from construction to Dispose. The static n_ methods, obtained
 * through lazily built delegates, let Java reach a managed implementation. The implementor is a
 * new Java object created from managed code that raises OnMapRenderModeChangeHandler, with
 * MapRenderModeChangeEventArgs wrapping the int, or OnRequestRenderHandler, with empty EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.platform.comapi.map']/interface[@name='MapRenderModeChangeListener']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapRenderModeChangeListener", DoNotGenerateAcw=true)]
	internal class IMapRenderModeChangeListenerInvoker : global::Java.Lang.Object, IMapRenderModeChangeListener {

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
		/// Global reference to the runtime class, taken in the constructor and freed in Dispose.
		/// ThresholdClass and both GetMethodID calls use it.
		/// </summary>
		IntPtr class_ref;

		public static IMapRenderModeChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapRenderModeChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface, throwing
			// InvalidCastException before the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.map.MapRenderModeChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Reset to zero after release, so disposing twice does not free the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapRenderModeChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local, so it is promoted to a global
			// reference before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMapRenderModeChange_I;
		static Delegate GetOnMapRenderModeChange_IHandler ()
		{
			// Lazily created and cached in a static field. The Action's int parameter receives the
			// Java int argument unchanged.
			if (cb_onMapRenderModeChange_I == null)
				cb_onMapRenderModeChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMapRenderModeChange_I);
			return cb_onMapRenderModeChange_I;
		}

		static void n_OnMapRenderModeChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Finds the managed object behind the Java this without taking ownership, because the
			// Java side still owns the reference.
			IMapRenderModeChangeListener __this = global::Java.Lang.Object.GetObject<IMapRenderModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapRenderModeChange (p0);
		}

#pragma warning disable 0169
		IntPtr id_onMapRenderModeChange_I;
		public unsafe void OnMapRenderModeChange (int p0)
		{
			// "(I)V" is one int argument and a void return. The ID is fetched only while the
			// cached field is zero.
			if (id_onMapRenderModeChange_I == IntPtr.Zero)
				id_onMapRenderModeChange_I = JNIEnv.GetMethodID (class_ref, "onMapRenderModeChange", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int is copied into a one-slot JValue array on the stack, which lives only for
			// this call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMapRenderModeChange_I, __args);
		}
#pragma warning restore 0169

		static Delegate cb_onRequestRender;
		static Delegate GetOnRequestRenderHandler ()
		{
			if (cb_onRequestRender == null)
				cb_onRequestRender = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestRender);
			return cb_onRequestRender;
		}

		static void n_OnRequestRender (IntPtr jnienv, IntPtr native__this)
		{
			IMapRenderModeChangeListener __this = global::Java.Lang.Object.GetObject<IMapRenderModeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestRender ();
		}

#pragma warning disable 0169
		IntPtr id_onRequestRender;
		public unsafe void OnRequestRender ()
		{
			if (id_onRequestRender == IntPtr.Zero)
				id_onRequestRender = JNIEnv.GetMethodID (class_ref, "onRequestRender", "()V");
			// No argument array is passed, because onRequestRender takes none.
			JNIEnv.CallVoidMethod (Handle, id_onRequestRender);
		}
#pragma warning restore 0169

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/platform/comapi/map/MapRenderModeChangeListener", typeof (IMapRenderModeChangeListenerInvoker));
	}

	public class MapRenderModeChangeEventArgs : System.EventArgs
	{
		int p0;
		public MapRenderModeChangeEventArgs (int p0)
		{
			this.p0 = p0;
		}
		public int P0
		{
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/baidu/platform/comapi/map/MapRenderModeChangeListenerImplementor")]
	internal sealed class IMapRenderModeChangeListenerImplementor : global::Java.Lang.Object, IMapRenderModeChangeListener {

		/// <summary>
		/// Passed as the sender to both handlers, so subscribers see the object they registered
		/// with.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object through its "()V" constructor signature and
		/// hands over a local reference, which the wrapper owns through TransferLocalRef.
		/// FinishCreateInstance then completes construction with the managed peer in place.
		/// </summary>
		public IMapRenderModeChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/platform/comapi/map/MapRenderModeChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Null until assigned; a mode change with no handler is dropped.
		/// </summary>
		public global::System.EventHandler<MapRenderModeChangeEventArgs> OnMapRenderModeChangeHandler;

		public void OnMapRenderModeChange (int p0)
		{
			// A local copy is taken so that removing the handler on another thread cannot cause a
			// null call.
			global::System.EventHandler<MapRenderModeChangeEventArgs> __h = OnMapRenderModeChangeHandler;
			if (__h != null)
				__h (sender, new MapRenderModeChangeEventArgs (p0));
		}

		public global::System.EventHandler OnRequestRenderHandler;

		public void OnRequestRender ()
		{
			// Same copy-then-check pattern, raised with a new empty EventArgs because the render
			// request has no data.
			global::System.EventHandler __h = OnRequestRenderHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		internal static bool __IsEmpty (IMapRenderModeChangeListenerImplementor value)
		{
			// Empty only when both handlers are null.
			return value.OnMapRenderModeChangeHandler == null && value.OnRequestRenderHandler == null;
		}
	}
}
