/*
 * Binds a Java callback interface with two notifications: a log message and a stop signal. The
 * interface is what managed code implements or receives, and the internal invoker wraps a Java
 * object that implements it. Calls from .NET go through the invoker, which looks up method IDs on
 * the object's own class on first use and calls them over JNI. Calls from Java arrive at the
 * static n_ handlers, handed out once through the Get...Handler methods, which find the managed
 * object behind the Java reference and forward the call. The invoker holds a global reference to
 * the class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Qualatia.Pelmetra.Alleria {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/interface[@name='ProxySocketImplFactoryCallback']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/ProxySocketImplFactoryCallback", DoNotGenerateAcw=true)]
	public interface IProxySocketImplFactoryCallback : IJavaObject, IJavaPeerable {
		void OnAlleriaLog (string? p0);

		void OnAlleriaStop ();

	}

	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/ProxySocketImplFactoryCallback", DoNotGenerateAcw=true)]
	internal class IProxySocketImplFactoryCallbackInvoker : global::Java.Lang.Object, IProxySocketImplFactoryCallback {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/qualatia/pelmetra/alleria/ProxySocketImplFactoryCallback", typeof (IProxySocketImplFactoryCallbackInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Global reference to the wrapped object's runtime class, set in the constructor; method
		/// IDs are looked up against it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		public static IProxySocketImplFactoryCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProxySocketImplFactoryCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so no invoker is ever built around
		/// an object that does not implement the Java interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
							"com.qualatia.pelmetra.alleria.ProxySocketImplFactoryCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field afterwards makes a second Dispose skip the delete instead of
			// freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProxySocketImplFactoryCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local copy is freed.
			var __class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__class_ref);	// use global ref until JNIEnv.GetObjectClass result is bettered understood
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		static Delegate cb_onAlleriaLog_Ljava_lang_String_;
		static Delegate GetOnAlleriaLog_Ljava_lang_String_Handler ()
		{
			// The delegate is created once and kept in a static field so the same instance is
			// reused for every registration.
			if (cb_onAlleriaLog_Ljava_lang_String_ == null)
				cb_onAlleriaLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAlleriaLog_Ljava_lang_String_);
			return cb_onAlleriaLog_Ljava_lang_String_;
		}

		static void n_OnAlleriaLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references passed in by Java stay owned by the calling
			// frame.
			var __this = global::Java.Lang.Object.GetObject<IProxySocketImplFactoryCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAlleriaLog (p0);
		}

		IntPtr id_onAlleriaLog_Ljava_lang_String_;
		public unsafe void OnAlleriaLog (string? p0)
		{
			// The method ID is cached per invoker after the first lookup, since each invoker may
			// wrap a different implementing class.
			if (id_onAlleriaLog_Ljava_lang_String_ == IntPtr.Zero)
				id_onAlleriaLog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAlleriaLog", "(Ljava/lang/String;)V");
			// A null message becomes a zero handle, which Java sees as null; the local reference
			// is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAlleriaLog_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAlleriaStop;
		static Delegate GetOnAlleriaStopHandler ()
		{
			if (cb_onAlleriaStop == null)
				cb_onAlleriaStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAlleriaStop);
			return cb_onAlleriaStop;
		}

		static void n_OnAlleriaStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IProxySocketImplFactoryCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAlleriaStop ();
		}

		IntPtr id_onAlleriaStop;
		public void OnAlleriaStop ()
		{
			// Same per-instance lazy lookup as OnAlleriaLog, with no arguments to marshal.
			if (id_onAlleriaStop == IntPtr.Zero)
				id_onAlleriaStop = JNIEnv.GetMethodID (class_ref, "onAlleriaStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAlleriaStop);
		}

	}

}
