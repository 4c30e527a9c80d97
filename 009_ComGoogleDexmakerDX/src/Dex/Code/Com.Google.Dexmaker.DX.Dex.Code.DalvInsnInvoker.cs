/*
 * DalvInsnInvoker is a concrete managed proxy for Java objects typed as the abstract DalvInsn, so
 * that its abstract members can be called from .NET on any Java instance that has no more specific
 * wrapper. Each override packs its arguments into a stack-allocated JniArgumentValue array and
 * dispatches through the shared _members table by a "name.signature" key. The Java object's own
 * implementation then runs. Object results come back as JNI local references that are handed over
 * with TransferLocalRef, either copied into a .NET string or wrapped in a managed peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is produced for this type, so it only ever
	/// wraps existing Java DalvInsn instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/DalvInsn", DoNotGenerateAcw=true)]
	internal class DalvInsnInvoker : global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn {
		/// <summary>
		/// Used when wrapping an existing Java reference; transfer tells the base class whether to
		/// take over, copy or leave that reference.
		/// </summary>
		public DalvInsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Every call in this class goes through this single member table, which is keyed to the
		/// Java DalvInsn class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports DalvInsnInvoker as the managed peer type that Java.Interop compares against when
		/// it chooses how to dispatch calls on this peer.
		/// </summary>
		protected override  Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("argString", "()Ljava/lang/String;", "GetArgStringHandler")]
		protected override unsafe string ArgString ()
		{
			// An "Abstract" invoke is a virtual JNI call, so the subclass implementation in Java
			// runs. The returned local reference is released after its text is copied into a .NET
			// string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("argString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("codeSize", "()I", "GetCodeSizeHandler")]
		public override unsafe int CodeSize ()
		{
			// The Java int comes back directly and needs no conversion or cleanup.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("codeSize.()I", this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("listingString0", "(Z)Ljava/lang/String;", "GetListingString0_ZHandler")]
		protected override unsafe string ListingString0 (bool p0)
		{
			// One stack slot is enough for the single boolean. It lives only for the duration of
			// this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("listingString0.(Z)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withOpcode", "(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithOpcode (global::Com.Google.Dexmaker.DX.Dex.Code.Dop p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Dop is sent as a null Java reference. Otherwise the cast to Java.Lang.Object
			// exposes the peer's JNI handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetObject reuses an existing managed peer for the returned reference or creates one,
			// possibly another DalvInsnInvoker when only the abstract type is known.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (_members.InstanceMethods.InvokeAbstractObjectMethod ("withOpcode.(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisterOffset_IHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisterOffset (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The offset is passed unchanged as a Java int.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (_members.InstanceMethods.InvokeAbstractObjectMethod ("withRegisterOffset.(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null list is sent as a null Java reference rather than being rejected on the
			// managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (_members.InstanceMethods.InvokeAbstractObjectMethod ("withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface parameter is cast to Java.Lang.Object to reach its handle, and null
			// maps to a zero handle.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A void invoke, so there is no result to convert or release.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", this, __args);
		}
		/// <summary>
		/// Built once per type from the Java class name. The string keys used above are resolved
		/// against this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/code/DalvInsn", typeof (DalvInsnInvoker));
	}
}
