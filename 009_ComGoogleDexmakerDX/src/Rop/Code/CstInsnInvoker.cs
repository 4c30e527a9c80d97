/*
 * Presents a Java CstInsn object, reached through an existing JNI handle, as a concrete managed
 * CstInsn. Each member packs its arguments into a stack buffer of JniArgumentValue, calls the Java
 * method named by a "name.signature" key through the shared _members table with virtual dispatch,
 * and wraps any returned object reference as a managed peer. No state is kept beyond the handle
 * held by the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	[Register ("com/google/dexmaker/dx/rop/code/CstInsn", DoNotGenerateAcw = true)]
	internal class CstInsnInvoker : CstInsn
	{
		/// <summary>
		/// Keyed by the Java class name, this table resolves the Java methods that the members
		/// below look up by "name.signature" strings; it is static, so every instance shares it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/code/CstInsn", typeof (CstInsnInvoker));

		/// <summary>
		/// Takes an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public CstInsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, here CstInsnInvoker.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;", this, null);
				// TransferLocalRef hands the local reference returned by getCatches to the
				// wrapper, so it does not pile up in the JNI local reference table.
				return Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "GetAccept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_Handler")]
		public override unsafe void Accept (Insn.IVisitor visitor)
		{
			// One slot per Java parameter, in signature order; the buffer lives on the stack only
			// for the length of this call.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null visitor reaches Java as a null reference instead of throwing here.
			args [0] = new JniArgumentValue (visitor == null ? IntPtr.Zero : visitor.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", this, args);
		}

		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_Handler")]
		public override unsafe Insn WithAddedCatch (Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : type.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", this, args);
			return Java.Lang.Object.GetObject<Insn> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public override unsafe Insn WithNewRegisters (RegisterSpec result, RegisterSpecList sources)
		{
			// Slot 0 holds the result register and slot 1 the source list, in the order the
			// signature string declares them.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : result.Handle);
			args [1] = new JniArgumentValue (sources == null ? IntPtr.Zero : sources.Handle);
			var insn = _members.InstanceMethods.InvokeAbstractObjectMethod ("withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", this, args);
			return Java.Lang.Object.GetObject<Insn> (insn.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithRegisterOffset_IHandler")]
		public override unsafe Insn WithRegisterOffset (int delta)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// The delta goes by value as a Java int, so there is no reference to release
			// afterward.
			args [0] = new JniArgumentValue (delta);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;", this, args);
			return Java.Lang.Object.GetObject<Insn> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
