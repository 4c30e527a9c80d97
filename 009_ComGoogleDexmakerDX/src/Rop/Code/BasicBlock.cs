/*
 * Wraps the Java BasicBlock class so managed code can build a block and read it back. The
 * constructor creates the Java object from a label, an instruction list, a successor list and a
 * primary successor. After that, each property or method makes one JNI call through the shared
 * _members table and wraps any Java object it returns. Apart from the Java handle, the class holds
 * no managed state, so every read goes to the Java object. The nested Visitor interface lets code
 * be called back with a block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/BasicBlock", DoNotGenerateAcw=true)]
	public sealed partial class BasicBlock : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.ILabeledItem {
		/// <summary>
		/// Holds the JNI class and the method IDs for the Java BasicBlock class. Every member below
		/// finds its Java call through this one instance, keyed by a name-and-signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/BasicBlock", typeof (BasicBlock));

		/// <summary>
		/// Hides the base class's class_ref, so asking this type for its class gives the Java
		/// BasicBlock class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tell the Java.Lang.Object base which Java class and which managed type this binding
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object, such as the blocks returned by GetObject
		/// elsewhere; transfer says whether this wrapper takes over the reference.
		/// </summary>
		internal BasicBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/constructor[@name='BasicBlock' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.InsnList'] and parameter[3][@type='com.google.dexmaker.dx.util.IntList'] and parameter[4][@type='int']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/code/InsnList;Lcom/google/dexmaker/dx/util/IntList;I)V", "")]
		public unsafe BasicBlock (int label, global::Com.Google.Dexmaker.DX.Rop.Code.InsnList insns, global::Com.Google.Dexmaker.DX.Util.IntList successors, int primarySuccessor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. If a handle is set all the same, a Java
			// object is already bound to this wrapper, and creating another would leave two Java
			// objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The key must match the Java constructor exactly: int, InsnList, IntList, int,
			// returning void. With any other signature the constructor lookup fails.
			const string __id = "(ILcom/google/dexmaker/dx/rop/code/InsnList;Lcom/google/dexmaker/dx/util/IntList;I)V";
			// Four argument slots are allocated on the stack, one per constructor parameter in
			// declaration order, so slot 0 is the label and slot 3 the primary successor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (label);
			// A null insns or successors is sent to Java as a null reference; whether that is
			// accepted is left to the Java constructor.
			__args [1] = new JniArgumentValue ((insns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insns).Handle);
			__args [2] = new JniArgumentValue ((successors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successors).Handle);
			__args [3] = new JniArgumentValue (primarySuccessor);
			// StartCreateInstance makes the Java object, SetHandle binds it to this wrapper and
			// takes over its local reference, and FinishCreateInstance completes construction. In
			// this order the handle is in place before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getExceptionHandlerTypes' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList ExceptionHandlerTypes {
			[Register ("getExceptionHandlerTypes", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetExceptionHandlerTypesHandler")]
			get {
				const string __id = "getExceptionHandlerTypes.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				// Passes no argument buffer because getExceptionHandlerTypes takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the local reference Java
				// returned. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getFirstInsn' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn FirstInsn {
			[Register ("getFirstInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetFirstInsnHandler")]
			get {
				const string __id = "getFirstInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";
				// The result is wrapped as Insn, the declared return type, whatever Java subclass
				// the instruction actually is.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='hasExceptionHandlers' and count(parameter)=0]"
		public unsafe bool HasExceptionHandlers {
			[Register ("hasExceptionHandlers", "()Z", "GetHasExceptionHandlersHandler")]
			get {
				const string __id = "hasExceptionHandlers.()Z";
				// The boolean comes straight from the Java method; nothing is cached, so each read
				// makes a fresh JNI call.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getInsns' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.InsnList Insns {
			[Register ("getInsns", "()Lcom/google/dexmaker/dx/rop/code/InsnList;", "GetGetInsnsHandler")]
			get {
				const string __id = "getInsns.()Lcom/google/dexmaker/dx/rop/code/InsnList;";
				// Returns a wrapper for the Java instruction list the block holds; calls on it go
				// to that same Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.InsnList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getLabel' and count(parameter)=0]"
		public unsafe int Label {
			[Register ("getLabel", "()I", "GetGetLabelHandler")]
			get {
				const string __id = "getLabel.()I";
				// The label is read from Java on every access and is not stored on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getLastInsn' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn LastInsn {
			[Register ("getLastInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetLastInsnHandler")]
			get {
				const string __id = "getLastInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getPrimarySuccessor' and count(parameter)=0]"
		public unsafe int PrimarySuccessor {
			[Register ("getPrimarySuccessor", "()I", "GetGetPrimarySuccessorHandler")]
			get {
				const string __id = "getPrimarySuccessor.()I";
				// Returned as the raw int Java gives; no range check is made on this side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getSecondarySuccessor' and count(parameter)=0]"
		public unsafe int SecondarySuccessor {
			[Register ("getSecondarySuccessor", "()I", "GetGetSecondarySuccessorHandler")]
			get {
				const string __id = "getSecondarySuccessor.()I";
				// Like PrimarySuccessor, a plain int read from Java with no conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='getSuccessors' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Util.IntList Successors {
			[Register ("getSuccessors", "()Lcom/google/dexmaker/dx/util/IntList;", "GetGetSuccessorsHandler")]
			get {
				const string __id = "getSuccessors.()Lcom/google/dexmaker/dx/util/IntList;";
				// The IntList comes back wrapped, so reading its entries makes further JNI calls.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='canThrow' and count(parameter)=0]"
		[Register ("canThrow", "()Z", "")]
		public unsafe bool CanThrow ()
		{
			const string __id = "canThrow.()Z";
			// A method rather than a property, but like the properties it is a single JNI call
			// with no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlock']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/BasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/BasicBlock;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The delta travels as a Java int in a one-slot stack buffer. For example,
			// WithRegisterOffset(3) sends 3 and wraps whatever BasicBlock Java returns.
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
