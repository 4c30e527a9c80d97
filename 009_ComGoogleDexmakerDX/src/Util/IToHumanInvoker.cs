/*
 * Wraps a Java object that implements the ToHuman interface so managed code can call its toHuman
 * method over JNI, and gives Java a way back into a managed implementation through n_ToHuman. The
 * constructor checks the handle's class and then keeps a global reference to the object's own
 * runtime class. ToHuman looks up its method ID against that class on first use and reuses it
 * afterwards. Dispose releases the global reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util {
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ToHuman", DoNotGenerateAcw=true)]
	internal partial class IToHumanInvoker : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/dx/util/ToHuman", typeof (IToHumanInvoker));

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

		IntPtr class_ref;

		public static global::Com.Google.Dexmaker.DX.Util.IToHuman GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IToHuman> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a handle that is
		/// not an instance of ToHuman is rejected with InvalidCastException before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.util.ToHuman"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted and zeroed, so a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IToHumanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the object's actual runtime class rather than the interface class. The local
			// class reference is promoted to a global one so it outlives this call, and then the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_toHuman;
		#pragma warning disable 0169
		static Delegate GetToHumanHandler ()
		{
			// Built on first request and kept in a static field, so all instances share one
			// wrapped delegate.
			if (cb_toHuman == null)
				cb_toHuman = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHuman);
			return cb_toHuman;
		}

		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Util.IToHuman __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IToHuman> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a Java string reference to return to the
			// Java caller.
			return JNIEnv.NewString (__this.ToHuman ());
		}
	#pragma warning restore 0169

		IntPtr id_toHuman;
		public unsafe string ToHuman ()
		{
			// The method ID is cached per instance and looked up on class_ref, so this relies on
			// the constructor having set class_ref.
			if (id_toHuman == IntPtr.Zero)
				id_toHuman = JNIEnv.GetMethodID (class_ref, "toHuman", "()Ljava/lang/String;");
			// TransferLocalRef hands the returned local string reference to GetString to release
			// after conversion.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toHuman), JniHandleOwnership.TransferLocalRef);
		}

	}
}
