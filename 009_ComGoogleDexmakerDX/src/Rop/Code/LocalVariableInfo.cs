/*
 * Exposes a Java local-variable bookkeeping object to C# as a thin peer. Each member packs its
 * arguments into JNI values and calls the Java method of the same name on the wrapped object
 * through the shared _members table. Any returned Java reference is turned back into a managed
 * wrapper. The C# side keeps no state beyond the JNI handle, so all data lives in the Java object.
 * The object must first be built, either by the RopMethod constructor or by the runtime wrapping
 * an existing Java instance, before any other member is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, so the Java class
	/// named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/LocalVariableInfo", DoNotGenerateAcw=true)]
	public sealed class LocalVariableInfo : global::Com.Google.Dexmaker.DX.Util.MutabilityControl {
		/// <summary>
		/// One static table serves all instances. It resolves Java method and constructor IDs from
		/// the "name.signature" strings used below, so each string must match the Java declaration
		/// exactly or the lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/LocalVariableInfo", typeof (LocalVariableInfo));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance, shared by every
		/// LocalVariableInfo.
		/// </summary>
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
		/// ThresholdClass and ThresholdType give the base peer code this class's own Java class and
		/// managed type, rather than those of MutabilityControl.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal LocalVariableInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its constructor that takes a RopMethod; a null method
		/// is not rejected here and reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;)V", "")]
		public unsafe LocalVariableInfo (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod method)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero, so a non-zero handle here means a Java
			// object is already bound to this peer and building a second one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// One slot per constructor parameter; the stack memory only has to outlive the
			// synchronous calls below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			// Order matters: StartCreateInstance allocates the Java object, SetHandle binds it to
			// this wrapper and takes ownership of the local reference, and only then does
			// FinishCreateInstance run the Java constructor with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/RopMethod;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/RopMethod;)V", this, __args);
		}


		/// <summary>
		/// Read from Java on every access; nothing is cached on the C# side.
		/// </summary>
		public unsafe int AssignmentCount {
			[global::Android.Runtime.Register ("getAssignmentCount", "()I", "GetGetAssignmentCountHandler")]
			get {
				const string __id = "getAssignmentCount.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Slot 0 holds insn and slot 1 holds spec, the same order as in the JNI signature; either
		/// may be null and becomes Java null.
		/// </summary>
		[global::Android.Runtime.Register ("addAssignment", "(Lcom/google/dexmaker/dx/rop/code/Insn;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void AddAssignment (global::Com.Google.Dexmaker.DX.Rop.Code.Insn insn, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue ((spec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addAssignment.(Lcom/google/dexmaker/dx/rop/code/Insn;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", this, __args);
		}

		/// <summary>
		/// Any output comes from the Java method, not from this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("debugDump", "()V", "")]
		public unsafe void DebugDump ()
		{
			const string __id = "debugDump.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A zero handle from Java maps to a null result rather than to an empty wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("getAssignment", "(Lcom/google/dexmaker/dx/rop/code/Insn;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec GetAssignment (global::Com.Google.Dexmaker.DX.Rop.Code.Insn insn)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			const string __id = "getAssignment.(Lcom/google/dexmaker/dx/rop/code/Insn;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the JNI local reference to the new wrapper, which releases
			// it, so callers have nothing to free.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The two GetStarts overloads reach different Java overloads, one taking a BasicBlock and
		/// one an int label; the JNI signature string picks which Java method runs.
		/// </summary>
		[global::Android.Runtime.Register ("getStarts", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet GetStarts (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			const string __id = "getStarts.(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The label is passed by value as a JNI int, so label 12 arrives in Java as 12 with no
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("getStarts", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet GetStarts (int label)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (label);
			const string __id = "getStarts.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the Java boolean unchanged; what true signals is decided by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("mergeStarts", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)Z", "")]
		public unsafe bool MergeStarts (int label, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet specs)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (label);
			__args [1] = new JniArgumentValue ((specs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) specs).Handle);
			const string __id = "mergeStarts.(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Wraps whatever RegisterSpecSet reference the Java method returns; any copying happens on
		/// the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("mutableCopyOfStarts", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet MutableCopyOfStarts (int label)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (label);
			const string __id = "mutableCopyOfStarts.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes label and specs in signature order; a null specs reaches Java as null, and any
		/// check on it is left to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setStarts", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V", "")]
		public unsafe void SetStarts (int label, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet specs)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (label);
			__args [1] = new JniArgumentValue ((specs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) specs).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setStarts.(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V", this, __args);
		}

	}
}
