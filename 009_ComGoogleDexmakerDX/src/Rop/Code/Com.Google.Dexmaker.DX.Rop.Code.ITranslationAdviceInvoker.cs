/*
 * Lets .NET code call a Java object that implements the TranslationAdvice interface, and lets Java
 * reach a managed implementation of it. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's own runtime class. Each outgoing member
 * looks up its JNI method ID on that class the first time it runs, caches the ID in an instance
 * field, and then calls the method with the argument handles. The static n_ methods work in the
 * other direction: given a JNI environment and a native this handle, they find the managed peer
 * and forward to the interface member. The Get...Handler methods wrap those n_ methods in
 * delegates, each created once and kept in a static field. Dispose releases the class reference
 * before the base class disposes the object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <java-name>com/google/dexmaker/dx/rop/code/TranslationAdvice</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/TranslationAdvice", DoNotGenerateAcw=true)]
	internal class ITranslationAdviceInvoker : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice {

		/// <summary>
		/// Bound to the Java interface name rather than to any class that implements it;
		/// java_class_ref reads its handle so that Validate can test instances against the
		/// interface.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/code/TranslationAdvice", typeof (ITranslationAdviceInvoker));

		/// <summary>
		/// Global reference to the concrete class of the wrapped object; every method ID below is
		/// looked up on it. The constructor sets it, and Dispose releases and zeroes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer value tells the runtime whether the returned wrapper takes over ownership
		/// of the JNI reference in handle.
		/// </summary>
		public static new global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor stores the handle,
		/// so an object that does not implement the interface throws InvalidCastException before
		/// any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.rop.code.TranslationAdvice"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class held in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITranslationAdviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame; it is promoted to a global reference so later calls can keep using it, and
			// the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Stays null until the handler below first runs, then holds the one delegate that is
		/// reused from then on.
		/// </summary>
		static Delegate cb_getMaxOptimalRegisterCount;
#pragma warning disable 0169
		static Delegate GetGetMaxOptimalRegisterCountHandler ()
		{
			if (cb_getMaxOptimalRegisterCount == null)
				cb_getMaxOptimalRegisterCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxOptimalRegisterCount);
			return cb_getMaxOptimalRegisterCount;
		}

		/// <summary>
		/// The native this handle belongs to the caller, so DoNotTransfer wraps it without taking
		/// ownership.
		/// </summary>
		static int n_GetMaxOptimalRegisterCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxOptimalRegisterCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet for this instance.
		/// </summary>
		IntPtr id_getMaxOptimalRegisterCount;
		public int MaxOptimalRegisterCount {
			get {
				if (id_getMaxOptimalRegisterCount == IntPtr.Zero)
					id_getMaxOptimalRegisterCount = JNIEnv.GetMethodID (class_ref, "getMaxOptimalRegisterCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMaxOptimalRegisterCount);
			}
		}

		static Delegate cb_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
#pragma warning disable 0169
		static Delegate GetHasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler ()
		{
			if (cb_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ == null)
				cb_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_HasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_);
			return cb_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
		}

		/// <summary>
		/// Every incoming handle, this and all three arguments, is borrowed from the caller and
		/// wrapped with DoNotTransfer.
		/// </summary>
		static bool n_HasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.Rop p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasConstantOperation (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
		public unsafe bool HasConstantOperation (global::Com.Google.Dexmaker.DX.Rop.Code.Rop p0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p1, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p2)
		{
			if (id_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ == IntPtr.Zero)
				id_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNIEnv.GetMethodID (class_ref, "hasConstantOperation", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z");
			// One JValue for each parameter, in declaration order; a null argument is passed as a
			// zero handle, which Java sees as null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_, __args);
			return __ret;
		}

		static Delegate cb_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
#pragma warning disable 0169
		static Delegate GetRequiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler ()
		{
			if (cb_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ == null)
				cb_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_);
			return cb_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
		}

		/// <summary>
		/// Same pattern as the three-argument callback above, but with a Rop and a
		/// RegisterSpecList.
		/// </summary>
		static bool n_RequiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.Rop p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequiresSourcesInOrder (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
		public unsafe bool RequiresSourcesInOrder (global::Com.Google.Dexmaker.DX.Rop.Code.Rop p0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p1)
		{
			// The ID is cached in its own field, separate from the other methods' IDs, because
			// each JNI method ID belongs to a single method and signature.
			if (id_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ == IntPtr.Zero)
				id_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ = JNIEnv.GetMethodID (class_ref, "requiresSourcesInOrder", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z");
			// Two slots, one for p0 and one for p1; null arguments again become zero handles.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_requiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_, __args);
			return __ret;
		}

	}
}
