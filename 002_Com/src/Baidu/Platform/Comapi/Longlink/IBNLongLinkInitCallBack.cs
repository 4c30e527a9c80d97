/*
 * Defines the managed form of a Java callback with a single init notification, plus an invoker
 * that lets a Java-only implementation be used through the managed interface. When the runtime
 * meets a Java object that implements the interface but has no managed peer, it wraps it in
 * IBNLongLinkInitCallBackInvoker. That wrapper checks the type, holds a global reference to the
 * object's class and calls onLongLinkInit by JNI. The static handler pair serves the opposite
 * direction, routing a Java call on a managed implementation into its OnLongLinkInit.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Baidu.Platform.Comapi.Longlink
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/interface[@name='BNLongLinkInitCallBack']"
    [global::Android.Runtime.Register ("com/baidu/platform/comapi/longlink/BNLongLinkInitCallBack", "", "Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBackInvoker")]
    public interface IBNLongLinkInitCallBack : global::Android.Runtime.IJavaObject {

		[Register ("onLongLinkInit", "()V", "GetOnLongLinkInitHandler:Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBackInvoker")]
		void OnLongLinkInit ();

	}

    [global::Android.Runtime.Register ("com/baidu/platform/comapi/longlink/BNLongLinkInitCallBack", DoNotGenerateAcw=true)]
    internal class IBNLongLinkInitCallBackInvoker : global::Java.Lang.Object, IBNLongLinkInitCallBack {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/baidu/platform/comapi/longlink/BNLongLinkInitCallBack", typeof (IBNLongLinkInitCallBackInvoker));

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
		/// Global reference to the concrete Java class of the wrapped object, not the interface. It
		/// is used for the method lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IBNLongLinkInitCallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBNLongLinkInitCallBack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong type throws
			// InvalidCastException before any wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.longlink.BNLongLinkInitCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared so that a repeated Dispose does not delete the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBNLongLinkInitCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference is kept because a local one is valid only during the current
			// native call; the local reference is freed right after.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onLongLinkInit;
#pragma warning disable 0169
		static Delegate GetOnLongLinkInitHandler ()
		{
			// Created once and kept in the static field, so the delegate stays reachable for as
			// long as Java may call it.
			if (cb_onLongLinkInit == null)
				cb_onLongLinkInit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLongLinkInit);
			return cb_onLongLinkInit;
		}

		static void n_OnLongLinkInit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller for the
			// duration of the call.
			global::Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLongLinkInit ();
		}
#pragma warning restore 0169

		IntPtr id_onLongLinkInit;
		public void OnLongLinkInit ()
		{
			// The method id is looked up on the first call and then cached for this wrapper
			// instance.
			if (id_onLongLinkInit == IntPtr.Zero)
				id_onLongLinkInit = JNIEnv.GetMethodID (class_ref, "onLongLinkInit", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLongLinkInit);
		}

	}

}
