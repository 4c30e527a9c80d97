/*
 * Binds the Java FillArrayDataInsn instruction. The public constructor builds a new Java object
 * from a Rop, a source position, a source register list, a list of Constant values and one
 * Constant, converting the managed list to a Java list for the call. Getters return the constant
 * and the list of init values, and the overrides forward accept, catch and register rewrites to
 * Java, wrapping any Java object they get back. All calls go through the shared _members table by
 * "name.signature" keys.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	[Register ("com/google/dexmaker/dx/rop/code/FillArrayDataInsn", DoNotGenerateAcw = true)]
	public sealed class FillArrayDataInsn : Insn
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/FillArrayDataInsn", typeof (FillArrayDataInsn));

		/// <summary>
		/// Held in one constant because StartCreateInstance and FinishCreateInstance must name the
		/// same constructor signature.
		/// </summary>
		const string ConstructorSignature = "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Ljava/util/ArrayList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V";

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		internal FillArrayDataInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Ljava/util/ArrayList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe FillArrayDataInsn (Rop opcode, SourcePosition position, RegisterSpecList sources, IList<Com.Google.Dexmaker.DX.Rop.Cst.Constant> initValues, Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set here only if a Java instance was bound before the body ran;
			// returning then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Produces a local JNI reference for initValues, which the signature types as
			// java.util.ArrayList; it must be released, and the finally block does so even if
			// construction throws.
			IntPtr nativeInitValues = JavaList<Com.Google.Dexmaker.DX.Rop.Cst.Constant>.ToLocalJniHandle (initValues);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (opcode == null ? IntPtr.Zero : opcode.Handle);
				args [1] = new JniArgumentValue (position == null ? IntPtr.Zero : position.Handle);
				args [2] = new JniArgumentValue (sources == null ? IntPtr.Zero : sources.Handle);
				args [3] = new JniArgumentValue (nativeInitValues);
				args [4] = new JniArgumentValue (cst == null ? IntPtr.Zero : cst.Handle);
				// Starts creating the Java instance for the runtime type given by GetType(),
				// before its Java constructor has run.
				var instance = _members.InstanceMethods.StartCreateInstance (ConstructorSignature, GetType (), args);
				// Binding the handle between the two steps means this wrapper already owns the
				// Java reference when FinishCreateInstance runs the constructor with the same
				// arguments.
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (ConstructorSignature, this, args);
			} finally {
				// Only the list reference is released here; the other arguments are handles still
				// owned by their own wrappers.
				JNIEnv.DeleteLocalRef (nativeInitValues);
			}
		}

		public override unsafe Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;", this, null);
				return Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Com.Google.Dexmaker.DX.Rop.Cst.Constant Constant {
			[Register ("getConstant", "()Lcom/google/dexmaker/dx/rop/cst/Constant;", "GetGetConstantHandler")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConstant.()Lcom/google/dexmaker/dx/rop/cst/Constant;", this, null);
				return Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Cst.Constant> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the ArrayList returned by getInitValues as a managed IList of Constant, taking
		/// over its local reference.
		/// </summary>
		public unsafe IList<Com.Google.Dexmaker.DX.Rop.Cst.Constant> InitValues {
			[Register ("getInitValues", "()Ljava/util/ArrayList;", "GetGetInitValuesHandler")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getInitValues.()Ljava/util/ArrayList;", this, null);
				return JavaList<Com.Google.Dexmaker.DX.Rop.Cst.Constant>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public override unsafe void Accept (Insn.IVisitor visitor)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (visitor == null ? IntPtr.Zero : visitor.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", this, args);
		}

		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe Insn WithAddedCatch (Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : type.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", this, args);
			// The Java result is wrapped as Insn, and TransferLocalRef hands its local reference
			// to that wrapper.
			return Java.Lang.Object.GetObject<Insn> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe Insn WithNewRegisters (RegisterSpec result, RegisterSpecList sources)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : result.Handle);
			args [1] = new JniArgumentValue (sources == null ? IntPtr.Zero : sources.Handle);
			var insn = _members.InstanceMethods.InvokeAbstractObjectMethod ("withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", this, args);
			return Java.Lang.Object.GetObject<Insn> (insn.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe Insn WithRegisterOffset (int delta)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// delta is passed by value as a Java int, so nothing needs releasing.
			args [0] = new JniArgumentValue (delta);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;", this, args);
			return Java.Lang.Object.GetObject<Insn> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
