/*
 * Lets managed code use a Java object that implements the dexmaker TypeList interface, and lets
 * Java call managed implementations of it. Each managed-to-Java member looks up its JNI method ID
 * once, against the wrapped object's own runtime class. It caches that ID in an instance field and
 * then calls through JNIEnv. Each n_ static method is the reverse path: it finds the managed peer
 * for the Java receiver and forwards to the interface member. Its delegate is built lazily by the
 * matching Get…Handler method. The constructor must finish before any call, because it sets up the
 * class reference that every lookup uses.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Type
{
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/type/TypeList", DoNotGenerateAcw=true)]
	internal class ITypeListInvoker : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList //Lcom/google/dexmaker/dx/rop/type/TypeList;
	{
		/// <summary>
		/// Peer metadata keyed on the TypeList Java interface; both java_class_ref and the
		/// JniPeerMembers override read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/type/TypeList", typeof (ITypeListInvoker));
		/// <summary>
		/// Handle of the TypeList interface class itself, used only by Validate for the instance-of
		/// check; method lookups use the per-object class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface, so after Dispose
		/// it is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: created
		/// in the constructor, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ITypeList GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITypeList> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. A handle whose object is not a TypeList throws
		/// InvalidCastException, naming both classes, before any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.rop.type.TypeList"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only if it is still held, then zeroes it, so a
			// second Dispose does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITypeListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one for later method-ID lookups, and the local one is
			// dropped at once.
			IntPtr local_ref1 = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref1);
			JNIEnv.DeleteLocalRef (local_ref1);
		}

		/// <summary>
		/// Callback delegate for Java calls to isMutable. It is created on first request and shared
		/// by all instances; each member below follows the same pattern.
		/// </summary>
		static Delegate cb_isMutable;
#pragma warning disable 0169
		static Delegate GetIsMutableHandler ()
		{
			if (cb_isMutable == null)
				cb_isMutable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMutable);
			return cb_isMutable;
		}

		static bool n_IsMutable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI caller and must not
			// be released here.
			global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMutable;
		}
#pragma warning restore 0169
		/// <summary>
		/// Zero means not yet looked up. Each instance caches its own ID because the lookup is
		/// resolved against its own class_ref.
		/// </summary>
		IntPtr id_isMutable;
		public unsafe bool IsMutable {
			get {
				if (id_isMutable == IntPtr.Zero)
					id_isMutable = JNIEnv.GetMethodID (class_ref, "isMutable", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isMutable);
				return __ret;
			}
		}

		static Delegate cb_getWordCount;
#pragma warning disable 0169
		static Delegate GetGetWordCountHandler ()
		{
			if (cb_getWordCount == null)
				cb_getWordCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWordCount);
			return cb_getWordCount;
		}

		static int n_GetWordCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WordCount;
		}
#pragma warning restore 0169
		IntPtr id_getWordCount;
		public unsafe int WordCount {
			get {
				if (id_getWordCount == IntPtr.Zero)
					id_getWordCount = JNIEnv.GetMethodID (class_ref, "getWordCount", "()I");
				int __ret = JNIEnv.CallIntMethod (Handle, id_getWordCount);
				return __ret;
			}
		}

		static Delegate cb_getType_I;
#pragma warning disable 0169
		static Delegate GetGetType_IHandler ()
		{
			if (cb_getType_I == null)
				cb_getType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetType_I);
			return cb_getType_I;
		}

		static IntPtr n_GetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the returned Type's Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.GetType (p0));
		}
#pragma warning restore 0169
		IntPtr id_getType_I;
		/// <summary>
		/// Takes an int, so it overloads rather than replaces the parameterless object.GetType; p0
		/// is the only argument passed to Java getType.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type GetType (int p0)
		{
			if (id_getType_I == IntPtr.Zero)
				id_getType_I = JNIEnv.GetMethodID (class_ref, "getType", "(I)Lcom/google/dexmaker/dx/rop/type/Type;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned local reference to the wrapper, which takes over
			// releasing it.
			global::Com.Google.Dexmaker.DX.Rop.Type.Type __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (JNIEnv.CallObjectMethod  (Handle, id_getType_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169
		IntPtr id_size;
		public unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			int __ret = JNIEnv.CallIntMethod (Handle, id_size);
			return __ret;
		}

		static Delegate cb_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_;
#pragma warning disable 0169
		static Delegate GetWithAddedType_Lcom_google_dexmaker_dx_rop_type_Type_Handler ()
		{
			if (cb_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_ == null)
				cb_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAddedType_Lcom_google_dexmaker_dx_rop_type_Type_);
			return cb_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_;
		}

		static IntPtr n_WithAddedType_Lcom_google_dexmaker_dx_rop_type_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also stays owned by the JNI caller, hence DoNotTransfer.
			global::Com.Google.Dexmaker.DX.Rop.Type.Type p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAddedType (p0));
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_;
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList WithAddedType (global::Com.Google.Dexmaker.DX.Rop.Type.Type p0)
		{
			if (id_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_ == IntPtr.Zero)
				id_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_ = JNIEnv.GetMethodID (class_ref, "withAddedType", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/TypeList;");
			JValue* __args = stackalloc JValue [1];
			// A null managed Type is sent to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (JNIEnv.CallObjectMethod  (Handle, id_withAddedType_Lcom_google_dexmaker_dx_rop_type_Type_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
