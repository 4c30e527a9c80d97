/*
 * Gives .NET access to a Java local-variable item, whose name and signature are both CstString
 * values, and lets .NET subclasses override its getters and comparison. Outgoing calls go through
 * _members as virtual-method invocations keyed by "name.signature" strings. Each Register
 * attribute names a Get...Handler method. That method wraps the matching static n_ callback in a
 * delegate once and caches it. The callback finds the managed peer and calls the virtual member,
 * so a managed override is the code that runs. New instances come from the static Make factory;
 * the protected constructor only wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {

	/// <summary>
	///  An item of local variable information.
	///  </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/LocalItem", DoNotGenerateAcw=true)]
	public class LocalItem : global::Java.Lang.Object, global::Java.Lang.IComparable {

		/// <summary>
		/// Returns the Java class handle from the peer type that _members holds, rather than a
		/// separately cached reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/LocalItem", typeof (LocalItem));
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
		/// Wraps an existing Java reference with the given ownership; subclasses and the runtime
		/// use it, since no public constructor is shown.
		/// </summary>
		protected LocalItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the same cached instance on every
		/// later call.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CstString result is converted to a fresh local JNI reference, which is the form
			// the Java caller receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		///  Gets the name of the local.
		///  </summary>
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
			[Register ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				try {
					// No argument array is needed because getName takes no parameters; the wrapper
					// takes ownership of the returned local reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		static Delegate cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works the same way as n_GetName but returns the signature string object.
			return JNIEnv.ToLocalJniHandle (__this.Signature);
		}
#pragma warning restore 0169

		/// <summary>
		///  Gets the signature of the local.
		///  </summary>
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Signature {
			[Register ("getSignature", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetSignatureHandler")]
			get {
				const string __id = "getSignature.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				try {
					// Mirrors the Name getter, but calls getSignature.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		static Delegate cb_compareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_Handler ()
		{
			if (cb_compareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_ == null)
				cb_compareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_);
			return cb_compareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_;
		}

		static int n_CompareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_local)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle belongs to the Java caller, so it is wrapped with DoNotTransfer,
			// just like the this handle.
			global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem local = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem> (native_local, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (local);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The parameter is typed Java.Lang.Object so the method fits IComparable, yet its handle
		/// is passed to a Java method that takes a LocalItem.
		/// </summary>
		[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/code/LocalItem;)I", "GetCompareTo_Lcom_google_dexmaker_dx_rop_code_LocalItem_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object local)
		{
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/rop/code/LocalItem;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((local == null) ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
				// Returns the int from the Java compareTo unchanged; its sign gives the ordering.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		///  Constructs an instance.
		/// 
		///  </summary>
		/// <param name="name">  the name, or <c>null</c> </param>
		/// <param name="signature">  the signature, or <c>null</c> </param>
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/CstString;)Lcom/google/dexmaker/dx/rop/code/LocalItem;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem Make (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString name, global::Com.Google.Dexmaker.DX.Rop.Cst.CstString signature)
		{
			// Make is static, so it is called through StaticMethods with no instance handle.
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/CstString;)Lcom/google/dexmaker/dx/rop/code/LocalItem;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument can be null, as the parameter docs allow; a null is passed as a
				// zero handle.
				__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [1] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a new local reference, and TransferLocalRef gives its ownership to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
