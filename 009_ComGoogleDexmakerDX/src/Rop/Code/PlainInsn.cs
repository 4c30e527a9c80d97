/*
 * Wraps a Java instruction without a constant as a sealed subclass of the Insn peer. Two public
 * constructors create the Java object, one with a single source register and one with a source
 * register list, and each picks its Java constructor by JNI signature. Every other member forwards
 * to the Java method of the same name through the _members table. It then wraps any returned
 * reference, so instructions produced by the With methods exist in Java and C# holds only handles
 * to them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <summary>
	/// No Java callable wrapper is emitted for this type; the Java PlainInsn class has to exist
	/// already.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/PlainInsn", DoNotGenerateAcw=true)]
	public sealed class PlainInsn : global::Com.Google.Dexmaker.DX.Rop.Code.Insn {
		/// <summary>
		/// Its own table, separate from Insn's, so the overrides below look up method IDs on the
		/// PlainInsn Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/PlainInsn", typeof (PlainInsn));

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
		/// Reports PlainInsn's Java class and managed type to the base peer code in place of
		/// Insn's.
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
		/// Wraps an existing Java PlainInsn; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal PlainInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object through the constructor whose last parameter is one RegisterSpec.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe PlainInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec source)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Four slots in the order opcode, position, result, source; each null argument is
			// passed as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [3] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			// Allocate, bind the local reference to this wrapper, then run the Java constructor;
			// the signature string must match in both create calls.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", this, __args);
		}

		/// <summary>
		/// Builds the Java object through the constructor whose last parameter is a
		/// RegisterSpecList. A literal null as the fourth argument matches both C# constructors, so
		/// the compiler rejects the call as ambiguous and the caller must cast it to the intended
		/// type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", "")]
		public unsafe PlainInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructor: an existing handle means creation is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [3] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			// This signature differs from the other constructor only in its last parameter, and
			// that difference makes JNI pick the list-taking Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", this, __args);
		}


		/// <summary>
		/// Fetched from Java on every access and returned as an ITypeList wrapper, or null if Java
		/// returns null.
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
		/// The visitor must derive from Java.Lang.Object, because the cast would throw
		/// InvalidCastException otherwise; null is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public unsafe override void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor visitor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", this, __args);
		}

		/// <summary>
		/// The type is passed by handle, and the result wraps whatever Insn the Java method
		/// returns.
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
		/// Slot 0 is the new result register and slot 1 the new source list, in signature order.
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
		/// delta is passed unchanged as a JNI int, so 3 arrives in Java as 3.
		/// </summary>
		[global::Android.Runtime.Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int delta)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			// The local reference from Java is handed to the new Insn wrapper, which owns and
			// releases it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
