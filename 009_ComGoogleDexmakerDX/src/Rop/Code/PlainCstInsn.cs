/*
 * Wraps a Java instruction that carries a constant, as a sealed subclass of the CstInsn peer. The
 * public constructor builds the Java object from an opcode, a source position, a result register,
 * a source register list and a constant. The remaining members forward to the Java override of the
 * same name through this class's _members table. The With methods return Insn wrappers around
 * whatever the Java method hands back, so any instruction they produce lives in Java and C# holds
 * only its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <summary>
	/// No Java callable wrapper is emitted, so the Java PlainCstInsn class must already be present
	/// at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/PlainCstInsn", DoNotGenerateAcw=true)]
	public sealed class PlainCstInsn : global::Com.Google.Dexmaker.DX.Rop.Code.CstInsn {
		/// <summary>
		/// This table is separate from the one in CstInsn, so the overrides below resolve method
		/// IDs against PlainCstInsn's own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/PlainCstInsn", typeof (PlainCstInsn));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Overridden so the base peer code works with this sealed class's Java class and managed
		/// type instead of those of CstInsn.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java PlainCstInsn already exists and only needs a C# wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal PlainCstInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The five parameters map to five JNI slots in the order opcode, position, result,
		/// sources, cst; any null is passed to Java as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe PlainCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this peer, so nothing is
			// created a second time.
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [3] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			__args [4] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// StartCreateInstance allocates, SetHandle binds the reference to this wrapper, and
			// FinishCreateInstance runs the Java constructor; all three use the same signature
			// string and argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", this, __args);
		}


		/// <summary>
		/// Read from Java on each access and wrapped as ITypeList; a null Java result gives null.
		/// </summary>
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			[global::Android.Runtime.Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				const string __id = "getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cast to Java.Lang.Object throws InvalidCastException for a visitor that does not
		/// derive from it, so a visitor must be a Java-backed object.
		/// </summary>
		[global::Android.Runtime.Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public unsafe override void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor visitor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", this, __args);
		}

		/// <summary>
		/// Returns a wrapper for the Insn the Java method returns; the C# side does not change this
		/// object's handle.
		/// </summary>
		[global::Android.Runtime.Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithAddedCatch (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			const string __id = "withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Slot 0 is the new result and slot 1 the new sources; passing null for either sends Java
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithNewRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [1] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			const string __id = "withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// delta goes to Java as a plain int, so -2 arrives as -2; how it is applied is up to the
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int delta)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
