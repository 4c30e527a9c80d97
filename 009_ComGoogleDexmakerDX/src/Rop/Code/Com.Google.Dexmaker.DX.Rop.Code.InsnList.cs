using System;
using Com.Google.Dexmaker.DX.Util;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {

	/// <summary>
	///  A list of <c>Insn</c> instances.
	///  </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/InsnList", DoNotGenerateAcw=true)]
	public sealed class InsnList : Com.Google.Dexmaker.DX.Util.FixedSizeList {

		/// <summary>
		/// Hides the base class_ref so JNI lookups use InsnList's own Java class and not
		/// FixedSizeList's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// XAPeerMembers resolves member IDs against this Java class; the name must match the Java
		/// type for lookups to succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/InsnList", typeof (InsnList));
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
		/// Wraps an existing Java InsnList; the runtime uses it when converting returned
		/// references.
		/// </summary>
		internal InsnList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		///  Constructs an instance.
		/// 
		///  </summary>
		/// <param name="size">  the size of this list </param>
		[Register (".ctor", "(I)V", "")]
		public unsafe InsnList (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created this object and the runtime is activating
			// its managed peer; creating a second Java instance then has to be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// StartCreateInstance uses the runtime type, so a managed subclass would get its own
			// Java class built; InsnList is sealed, so this is always InsnList.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle has to be stored before FinishCreateInstance runs the Java constructor,
			// so that callbacks during construction reach this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}


		/// <summary>
		///  Gets the last insn of this list.
		///  </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn Last {
			[Register ("getLast", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetLastHandler")]
			get {
				const string __id = "getLast.()Lcom/google/dexmaker/dx/rop/code/Insn;";
				try {
					// The returned Java value becomes a managed wrapper; a null Java result gives
					// a null here.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		///  Returns whether or not this instance has equal contents to the
		///  given instance.
		/// 
		///  @param b  the instance to compare to
		///  @return  whether or not this instance is equal to the other
		///  </summary>
		[Register ("contentEquals", "(Lcom/google/dexmaker/dx/rop/code/InsnList;)Z", "")]
		public unsafe bool ContentEquals (global::Com.Google.Dexmaker.DX.Rop.Code.InsnList b)
		{
			const string __id = "contentEquals.(Lcom/google/dexmaker/dx/rop/code/InsnList;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((b == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
				// The comparison runs entirely in Java; a null argument is passed on as a null
				// reference.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		///  Visits each instruction.
		/// 
		///  @param visitor  the visitor to use
		///  </summary>
		[Register ("forEach", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public unsafe void ForEach (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor visitor)
		{
			const string __id = "forEach.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visitor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		///  Gets the <c>n</c>th instruction.
		/// 
		///  @param n which element
		///  @return  the <c>n</c>th instruction
		///  </summary>
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn Get (int n)
		{
			const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is not checked here; an out-of-range n fails on the Java side and
				// comes back as a Java exception.
				__args [0] = new JniArgumentValue (n);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		///  Sets the element at the given index.
		/// 
		///  @param n which element
		///  @param insn  <c>null-ok;</c> the instruction to set at <c>n</c>
		///  </summary>
		[Register ("set", "(ILcom/google/dexmaker/dx/rop/code/Insn;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Code.Insn insn)
		{
			const string __id = "set.(ILcom/google/dexmaker/dx/rop/code/Insn;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (n);
				// A null insn is passed as a null reference, which the Java doc allows as null-ok.
				__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		///  Returns an instance whose register specs are offset by the given delta.
		/// 
		///  @param delta  the amount by which to offset all register specs in
		///  the result
		///  @return  an appropriately-constructed instance
		///  </summary>
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/InsnList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.InsnList WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/InsnList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delta);
				// Returns a new list wrapper; the Java call builds the result and this list is not
				// changed.
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.InsnList> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
