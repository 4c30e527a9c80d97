/*
 * Gives the abstract Insn binding a concrete class, so that a Java Insn object can be wrapped even
 * when no more specific managed type matches it. The constructor only hands the handle and
 * ownership to the base class. Each overridden member forwards to the Java method of the same name
 * through _members. The "name.signature" string identifies that method, and the call is made as an
 * abstract-method invocation. Any object the method returns is wrapped with TransferLocalRef, so
 * the new wrapper takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <summary>
	/// DoNotGenerateAcw keeps a Java callable wrapper from being generated, so this type maps
	/// directly onto the existing Java Insn class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/Insn", DoNotGenerateAcw=true)]
	internal class InsnInvoker : global::Com.Google.Dexmaker.DX.Rop.Code.Insn {

		/// <summary>
		/// Does no type check of its own; whatever handle is passed is stored by the base class
		/// under the given ownership.
		/// </summary>
		public InsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Uses the Java name of Insn but records InsnInvoker as the managed type, and
		/// ThresholdType reports that type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/code/Insn", typeof (InsnInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				const string __id = "getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				try {
					// Passes null for the argument array because getCatches takes no parameters.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
		}

		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "GetAccept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_Handler")]
		public override unsafe void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor p0)
		{
			const string __id = "accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null visitor is sent as a zero handle, which the Java method receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithAddedCatch (global::Com.Google.Dexmaker.DX.Rop.Type.Type p0)
		{
			const string __id = "withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns a separate Insn wrapper built from the Java result; this instance is not
				// changed on the .NET side.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithNewRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p1)
		{
			const string __id = "withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 fills the RegisterSpec slot and p1 the RegisterSpecList slot, in that order,
				// to match the signature string.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithRegisterOffset_IHandler")]
		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int p0)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int offset is passed by value, so no handle conversion or null check is
				// needed.
				__args [0] = new JniArgumentValue (p0);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
