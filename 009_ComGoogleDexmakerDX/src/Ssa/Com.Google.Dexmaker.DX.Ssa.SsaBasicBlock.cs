/*
 * Exposes a Java SSA basic-block class, a nested comparator and a nested visitor interface to
 * managed code through JNI. Each property getter and method builds a key from the Java method name
 * and its JNI signature, packs any arguments into a stack-allocated array with null references
 * sent as Java null, and calls the Java method through the shared _members table, which resolves
 * and caches the method ID for that key. Object results are wrapped in managed peers that take
 * over the returned local reference. The visitor interface works in both directions:
 * IVisitorInvoker forwards managed calls to a Java implementation, and its static n_ callback lets
 * Java call a managed implementation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SsaBasicBlock", DoNotGenerateAcw=true)]
	public sealed class SsaBasicBlock : global::Java.Lang.Object {
		/// <summary>
		/// Gives code in the same assembly the jclass that _members resolved for this Java class;
		/// the handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base find this class's member table, so base-class operations
		/// resolve against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds; ThresholdType below gives the matching
		/// managed type, and both come from the same _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is SsaBasicBlock itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference, as when GetObject meets a returned handle with
		/// no peer yet; transfer says whether this wrapper takes over the caller's reference or
		/// leaves it with the caller.
		/// </summary>
		internal SsaBasicBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the type and shared by every instance; each __id string below is looked
		/// up through it, and the method ID it finds is cached, so repeated calls skip the JNI
		/// lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/SsaBasicBlock", typeof (SsaBasicBlock));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/constructor[@name='SsaBasicBlock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.google.dexmaker.dx.ssa.SsaMethod']]"
		[Register (".ctor", "(IILcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
		public unsafe SsaBasicBlock (int basicBlockIndex, int ropLabel, global::Com.Google.Dexmaker.DX.Ssa.SsaMethod parent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor keys are the bare JNI signature: two ints and an SsaMethod reference,
			// returning void.
			const string __id = "(IILcom/google/dexmaker/dx/ssa/SsaMethod;)V";

			// A nonzero Handle means a Java instance is already bound to this peer, so the
			// constructor returns instead of creating a second Java object that nothing would own.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in declaration order, so SsaBasicBlock(2, 10, m) fills the slots with
			// 2, 10 and the handle of m, matching the (IILcom/...;)V positions.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (basicBlockIndex);
			__args [1] = new JniArgumentValue (ropLabel);
			// A null parent is sent as a zero handle, which Java receives as null.
			__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : parent.Handle);
			// Construction happens in two steps: StartCreateInstance creates the Java object for
			// the runtime type from GetType, and FinishCreateInstance completes it once the handle
			// is set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// SetHandle must run between the two steps so the managed peer already owns the new
			// reference when construction is finished; the peer takes the local reference, so __r
			// is not used after this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getDomChildren' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> DomChildren {
			// Ties the getter to Java getDomChildren with signature ()Ljava/util/ArrayList;, so
			// the runtime can match the Java member to this property.
			[Register ("getDomChildren", "()Ljava/util/ArrayList;", "GetGetDomChildrenHandler")]
			get {
				const string __id = "getDomChildren.()Ljava/util/ArrayList;";
				try {

					// Null is passed for the argument pointer because the Java method takes no
					// parameters; the call dispatches virtually on the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The Java list is wrapped, not copied into managed storage: each read or
					// write through the IList crosses JNI to the Java ArrayList, and a null Java
					// result gives null.
					return global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getIndex' and count(parameter)=0]"
		public unsafe int Index {
			[Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				const string __id = "getIndex.()I";
				try {
					// A primitive result comes back by value: the Java int is returned as is, with
					// no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getInsns' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> Insns {
			[Register ("getInsns", "()Ljava/util/ArrayList;", "GetGetInsnsHandler")]
			get {
				const string __id = "getInsns.()Ljava/util/ArrayList;";
				try {

					// Same marshalling as DomChildren, but the wrapped list holds SsaInsn peers.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='isExitBlock' and count(parameter)=0]"
		public unsafe bool IsExitBlock {
			[Register ("isExitBlock", "()Z", "GetIsExitBlockHandler")]
			get {
				const string __id = "isExitBlock.()Z";
				try {
					// A Java boolean, signature Z, maps straight to a C# bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='isReachable' and count(parameter)=0]"
		public unsafe bool IsReachable {
			[Register ("isReachable", "()Z", "GetIsReachableHandler")]
			get {
				const string __id = "isReachable.()Z";
				try {
					// Read-only here; the matching setter is SetReachable, which takes an int
					// rather than a bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getLiveInRegs' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Util.IIntSet LiveInRegs {
			[Register ("getLiveInRegs", "()Lcom/google/dexmaker/dx/util/IntSet;", "GetGetLiveInRegsHandler")]
			get {
				const string __id = "getLiveInRegs.()Lcom/google/dexmaker/dx/util/IntSet;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The declared Java result is an interface, so GetObject returns an IIntSet:
					// the managed peer already registered for that Java object if there is one,
					// otherwise a new interface wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IIntSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getLiveOutRegs' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Util.IIntSet LiveOutRegs {
			[Register ("getLiveOutRegs", "()Lcom/google/dexmaker/dx/util/IntSet;", "GetGetLiveOutRegsHandler")]
			get {
				const string __id = "getLiveOutRegs.()Lcom/google/dexmaker/dx/util/IntSet;";
				try {

					// Same marshalling as LiveInRegs; every read crosses JNI and returns either a
					// cached peer or a new wrapper for the IntSet the Java method returns.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IIntSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getParent' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod Parent {
			[Register ("getParent", "()Lcom/google/dexmaker/dx/ssa/SsaMethod;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/google/dexmaker/dx/ssa/SsaMethod;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject with TransferLocalRef frees the local reference once the peer is
					// found or built, so reading Parent repeatedly needs no cleanup by the caller.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getPhiInsns' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> PhiInsns {
			[Register ("getPhiInsns", "()Ljava/util/List;", "GetGetPhiInsnsHandler")]
			get {
				const string __id = "getPhiInsns.()Ljava/util/List;";
				try {

					// The Java signature declares java.util.List here, not ArrayList as Insns
					// does; either way the result is exposed as a wrapped IList<SsaInsn>.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getPredecessors' and count(parameter)=0]"
		public unsafe global::Java.Util.BitSet Predecessors {
			[Register ("getPredecessors", "()Ljava/util/BitSet;", "GetGetPredecessorsHandler")]
			get {
				const string __id = "getPredecessors.()Ljava/util/BitSet;";
				try {

					// Returns the Java BitSet through its binding, so each bit query on the result
					// is a further JNI call.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getPrimarySuccessor' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock PrimarySuccessor {
			[Register ("getPrimarySuccessor", "()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "GetGetPrimarySuccessorHandler")]
			get {
				const string __id = "getPrimarySuccessor.()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
				try {

					// A null Java result becomes a null SsaBasicBlock rather than an empty
					// wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getPrimarySuccessorIndex' and count(parameter)=0]"
		public unsafe int PrimarySuccessorIndex {
			[Register ("getPrimarySuccessorIndex", "()I", "GetGetPrimarySuccessorIndexHandler")]
			get {
				const string __id = "getPrimarySuccessorIndex.()I";
				try {
					// PrimarySuccessorIndex and PrimarySuccessorRopLabel each return a plain int,
					// with no peer or reference involved.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getPrimarySuccessorRopLabel' and count(parameter)=0]"
		public unsafe int PrimarySuccessorRopLabel {
			[Register ("getPrimarySuccessorRopLabel", "()I", "GetGetPrimarySuccessorRopLabelHandler")]
			get {
				const string __id = "getPrimarySuccessorRopLabel.()I";
				try {
					// The Java method name keeps the rop-label wording; the value is passed
					// through unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getRopLabel' and count(parameter)=0]"
		public unsafe int RopLabel {
			[Register ("getRopLabel", "()I", "GetGetRopLabelHandler")]
			get {
				const string __id = "getRopLabel.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					// RopLabel returns an int, while RopLabelString below returns a string built
					// by its own Java method.
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getRopLabelString' and count(parameter)=0]"
		public unsafe string RopLabelString {
			[Register ("getRopLabelString", "()Ljava/lang/String;", "GetGetRopLabelStringHandler")]
			get {
				const string __id = "getRopLabelString.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java string into a managed string and frees the
					// local reference; a Java null gives a C# null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getRopLabelSuccessorList' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Util.IntList RopLabelSuccessorList {
			[Register ("getRopLabelSuccessorList", "()Lcom/google/dexmaker/dx/util/IntList;", "GetGetRopLabelSuccessorListHandler")]
			get {
				const string __id = "getRopLabelSuccessorList.()Lcom/google/dexmaker/dx/util/IntList;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// IntList is bound as a class, not an interface, so GetObject builds an
					// IntList peer directly.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getSuccessorList' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Util.IntList SuccessorList {
			[Register ("getSuccessorList", "()Lcom/google/dexmaker/dx/util/IntList;", "GetGetSuccessorListHandler")]
			get {
				const string __id = "getSuccessorList.()Lcom/google/dexmaker/dx/util/IntList;";
				try {

					// Same marshalling as RopLabelSuccessorList, with the getSuccessorList
					// signature key.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='getSuccessors' and count(parameter)=0]"
		public unsafe global::Java.Util.BitSet Successors {
			[Register ("getSuccessors", "()Ljava/util/BitSet;", "GetGetSuccessorsHandler")]
			get {
				const string __id = "getSuccessors.()Ljava/util/BitSet;";
				try {

					// Same marshalling as Predecessors, using the getSuccessors signature key.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addDomChild' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
		[Register ("addDomChild", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "")]
		public unsafe void AddDomChild (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock child)
		{
			const string __id = "addDomChild.(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V";
			try {
				// A single reference parameter needs a one-slot array; the array lives on the
				// stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null child is sent as Java null, and the Java method decides what to do with
				// it.
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : child.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addInsnToHead' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn']]"
		[Register ("addInsnToHead", "(Lcom/google/dexmaker/dx/rop/code/Insn;)V", "")]
		public unsafe void AddInsnToHead (global::Com.Google.Dexmaker.DX.Rop.Code.Insn insn)
		{
			const string __id = "addInsnToHead.(Lcom/google/dexmaker/dx/rop/code/Insn;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter type is the rop Insn binding, so only that type's handle can be
				// passed here.
				__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : insn.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addLiveIn' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addLiveIn", "(I)V", "")]
		public unsafe void AddLiveIn (int regV)
		{
			const string __id = "addLiveIn.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// regV is sent as a plain Java int: AddLiveIn(5) passes 5 under signature (I)V.
				__args [0] = new JniArgumentValue (regV);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addLiveOut' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addLiveOut", "(I)V", "")]
		public unsafe void AddLiveOut (int regV)
		{
			const string __id = "addLiveOut.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same int marshalling as AddLiveIn, keyed by addLiveOut.(I)V.
				__args [0] = new JniArgumentValue (regV);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addMoveToBeginning' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("addMoveToBeginning", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void AddMoveToBeginning (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec source)
		{
			const string __id = "addMoveToBeginning.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
			try {
				// result goes in slot 0 and source in slot 1; both are RegisterSpec, so swapped
				// arguments still match the signature and no check at the JNI level catches them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : result.Handle);
				__args [1] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addMoveToEnd' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("addMoveToEnd", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void AddMoveToEnd (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec source)
		{
			const string __id = "addMoveToEnd.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same slot order as AddMoveToBeginning: result first, source second, each null
				// sent as Java null.
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : result.Handle);
				__args [1] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addPhiInsnForReg' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("addPhiInsnForReg", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void AddPhiInsnForReg (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec resultSpec)
		{
			const string __id = "addPhiInsnForReg.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Two overloads share the Java name addPhiInsnForReg; their __id keys differ only
				// in signature, (Lcom/...RegisterSpec;)V here and (I)V below, which is how
				// _members tells them apart.
				__args [0] = new JniArgumentValue (resultSpec == null ? IntPtr.Zero : resultSpec.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='addPhiInsnForReg' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addPhiInsnForReg", "(I)V", "")]
		public unsafe void AddPhiInsnForReg (int reg)
		{
			const string __id = "addPhiInsnForReg.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int overload sends reg as a Java int under the (I)V key.
				__args [0] = new JniArgumentValue (reg);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='exitBlockFixup' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
		[Register ("exitBlockFixup", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "")]
		public unsafe void ExitBlockFixup (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock exitBlock)
		{
			const string __id = "exitBlockFixup.(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// exitBlock is sent as a handle, or as Java null when it is null.
				__args [0] = new JniArgumentValue (exitBlock == null ? IntPtr.Zero : exitBlock.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='forEachInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaInsn.Visitor']]"
		[Register ("forEachInsn", "(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V", "")]
		public unsafe void ForEachInsn (global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor visitor)
		{
			const string __id = "forEachInsn.(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The visitor is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before any JNI call.
				__args [0] = new JniArgumentValue (visitor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='forEachPhiInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.PhiInsn.Visitor']]"
		[Register ("forEachPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn$Visitor;)V", "")]
		public unsafe void ForEachPhiInsn (global::Com.Google.Dexmaker.DX.Ssa.PhiInsn.IVisitor v)
		{
			const string __id = "forEachPhiInsn.(Lcom/google/dexmaker/dx/ssa/PhiInsn$Visitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast as ForEachInsn, applied to a PhiInsn.IVisitor; a null v is sent as
				// Java null.
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='insertNewPredecessor' and count(parameter)=0]"
		[Register ("insertNewPredecessor", "()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock InsertNewPredecessor ()
		{
			const string __id = "insertNewPredecessor.()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
			try {

				// The result is wrapped with GetObject, so if the returned block already has a
				// managed peer, that same peer comes back instead of a new one.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='insertNewSuccessor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
		[Register ("insertNewSuccessor", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock InsertNewSuccessor (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock other)
		{
			const string __id = "insertNewSuccessor.(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// other is sent in slot 0 and the returned block is wrapped like the one from
				// InsertNewPredecessor.
				__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : other.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='newFromRop' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='com.google.dexmaker.dx.ssa.SsaMethod']]"
		[Register ("newFromRop", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;ILcom/google/dexmaker/dx/ssa/SsaMethod;)Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock NewFromRop (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int basicBlockIndex, global::Com.Google.Dexmaker.DX.Ssa.SsaMethod parent)
		{
			const string __id = "newFromRop.(Lcom/google/dexmaker/dx/rop/code/RopMethod;ILcom/google/dexmaker/dx/ssa/SsaMethod;)Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
			// Static call: there is no instance to dispatch on, so the arguments hold only rmeth,
			// basicBlockIndex and parent, and the call goes through StaticMethods on the class
			// resolved by _members.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (rmeth == null ? IntPtr.Zero : rmeth.Handle);
			__args [1] = new JniArgumentValue (basicBlockIndex);
			__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : parent.Handle);
			// NewFromRop(r, 4, m) sends r's handle, 4 and m's handle in that order, matching
			// (Lcom/...RopMethod;ILcom/...SsaMethod;).
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='removeAllPhiInsns' and count(parameter)=0]"
		[Register ("removeAllPhiInsns", "()V", "")]
		public unsafe void RemoveAllPhiInsns ()
		{
			const string __id = "removeAllPhiInsns.()V";
			try {
				// No parameters, so null is passed for the argument pointer.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='removeSuccessor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeSuccessor", "(I)V", "")]
		public unsafe void RemoveSuccessor (int oldIndex)
		{
			const string __id = "removeSuccessor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// oldIndex is sent as a Java int under signature (I)V.
				__args [0] = new JniArgumentValue (oldIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='replaceLastInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn']]"
		[Register ("replaceLastInsn", "(Lcom/google/dexmaker/dx/rop/code/Insn;)V", "")]
		public unsafe void ReplaceLastInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Insn insn)
		{
			const string __id = "replaceLastInsn.(Lcom/google/dexmaker/dx/rop/code/Insn;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : insn.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='replaceSuccessor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("replaceSuccessor", "(II)V", "")]
		public unsafe void ReplaceSuccessor (int oldIndex, int newIndex)
		{
			const string __id = "replaceSuccessor.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// ReplaceSuccessor(3, 7) puts 3 in slot 0 as oldIndex and 7 in slot 1 as newIndex,
				// matching (II)V; both are ints, so swapped arguments pass unchecked.
				__args [0] = new JniArgumentValue (oldIndex);
				__args [1] = new JniArgumentValue (newIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='scheduleMovesFromPhis' and count(parameter)=0]"
		[Register ("scheduleMovesFromPhis", "()V", "")]
		public unsafe void ScheduleMovesFromPhis ()
		{
			const string __id = "scheduleMovesFromPhis.()V";
			try {
				// No parameters; the call forwards straight to the Java method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock']/method[@name='setReachable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setReachable", "(I)V", "")]
		public unsafe void SetReachable (int reach)
		{
			const string __id = "setReachable.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// reach is sent as a Java int, not a boolean, per signature (I)V.
				__args [0] = new JniArgumentValue (reach);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.LabelComparator']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SsaBasicBlock$LabelComparator", DoNotGenerateAcw=true)]
		public sealed class LabelComparator : global::Java.Lang.Object, global::Java.Util.IComparator {
			/// <summary>
			/// Marked new and backed by this nested class's own _members, so it yields the
			/// comparator's Java class, not SsaBasicBlock's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base at the comparator's member table, so its members resolve against the
			/// nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the comparator's Java class, resolved by the nested _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type recorded in the nested _members, which is LabelComparator.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java comparator reference under the ownership rule given by
			/// transfer.
			/// </summary>
			internal LabelComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Inside LabelComparator this field shadows the outer _members, so every key below is
			/// resolved against the comparator's Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/SsaBasicBlock$LabelComparator", typeof (LabelComparator));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.LabelComparator']/constructor[@name='SsaBasicBlock.LabelComparator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LabelComparator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No-argument constructor: the key is the bare signature ()V.
				const string __id = "()V";

				// As in the outer constructor, an already-bound peer returns early so no second
				// Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// Null is passed for the arguments since the Java constructor takes none;
				// SetHandle again runs between the two creation steps.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.LabelComparator']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock'] and parameter[2][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
			[Register ("compare", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)I", "")]
			public unsafe int Compare (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock b1, global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock b2)
			{
				const string __id = "compare.(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The typed overload binds Java compare(SsaBasicBlock, SsaBasicBlock); null
					// blocks are sent as Java null.
					__args [0] = new JniArgumentValue (b1 == null ? IntPtr.Zero : b1.Handle);
					__args [1] = new JniArgumentValue (b2 == null ? IntPtr.Zero : b2.Handle);
					// The int is passed through unchanged; under the Comparator rule only its sign
					// matters to callers.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.LabelComparator']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "")]
			public unsafe int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				// This overload implements IComparator.Compare and binds the Object-typed Java
				// compare, so any Java.Lang.Object can be passed and the Java method decides what
				// it accepts.
				const string __id = "compare.(Ljava/lang/Object;Ljava/lang/Object;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
					// Returned as is, like the typed overload; the two overloads reach different
					// Java signatures.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.Visitor']"
		[Register ("com/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor", "", "Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock/IVisitorInvoker")]
		public interface IVisitor : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.Visitor']/method[@name='visitBlock' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock'] and parameter[2][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
			[Register ("visitBlock", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "GetVisitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Handler:Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitBlock (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock p0, global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock p1);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaBasicBlock.Visitor']"
		[Register ("com/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor", DoNotGenerateAcw=true)]
		internal class IVisitorInvoker : global::Java.Lang.Object, IVisitor {

			/// <summary>
			/// A plain JniPeerMembers for the interface's Java name; apart from the class reference
			/// used in Validate, the invoker calls through the JNIEnv API directly.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor", typeof (IVisitorInvoker));

			/// <summary>
			/// Exposes the interface's member table to the Java.Lang.Object base.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The interface class, used only to check handles in Validate; the instance field
			/// class_ref holds the wrapped object's concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the per-instance class_ref, the runtime class of the wrapped object, rather
			/// than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type recorded in _members, which is IVisitorInvoker.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference owned by this invoker: created in the constructor, deleted in
			/// Dispose, and zero afterwards.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Turns a handle into an IVisitor, reusing a registered peer if there is one; transfer
			/// governs what happens to the caller's reference.
			/// </summary>
			public static IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVisitor> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a mismatched handle is rejected
			/// before this wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// JNI treats a null reference as an instance of every class, so a zero handle
				// passes this check; any other object that does not implement the Java Visitor
				// interface raises InvalidCastException naming its class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.ssa.SsaBasicBlock.Visitor"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference first, then resets the field to zero so a
				// second Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal then releases the wrapped object handle itself.
				base.Dispose (disposing);
			}

			public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the object's runtime class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// The reference is promoted to a global reference so it outlives the current JNI
				// frame; the local one is freed at once so it does not take a slot in the local
				// reference table.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is built once and shared by every invoker; keeping it in a static field
			/// also stops it from being collected while Java can still call it.
			/// </summary>
			static Delegate cb_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_;
			static Delegate GetVisitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Handler ()
			{
				// Built lazily on first request; JNINativeWrapper.CreateDelegate wraps the static
				// method so it can be registered as the JNI native for visitBlock.
				if (cb_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ == null)
					cb_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VisitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_);
				return cb_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_;
			}

			/// <summary>
			/// Entry point when Java calls visitBlock on an object implemented in managed code: the
			/// receiver and both blocks are resolved to managed peers, then the call goes to the
			/// managed VisitBlock.
			/// </summary>
			static void n_VisitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// DoNotTransfer is used for all three handles because JNI arguments are local
				// references owned by the calling frame, not by this method.
				global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (native_p1, JniHandleOwnership.DoNotTransfer);
				// A null native_p0 or native_p1 reaches the managed VisitBlock as a null block.
				__this.VisitBlock (p0, p1);
			}

			/// <summary>
			/// The method ID is cached per invoker and looked up from the instance's own class_ref
			/// the first time VisitBlock runs, so each Java implementation class gets its own
			/// lookup.
			/// </summary>
			IntPtr id_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_;
			public unsafe void VisitBlock (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock p0, global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock p1)
			{
				if (id_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ == IntPtr.Zero)
					id_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ = JNIEnv.GetMethodID (class_ref, "visitBlock", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V");
				// Arguments use a JValue array and JNIEnv.CallVoidMethod rather than _members;
				// VisitBlock(a, null) sends a's handle in slot 0 and a zero handle, Java null, in
				// slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The call is made on Handle, the wrapped Java visitor, with the ID found on that
				// object's class.
				JNIEnv.CallVoidMethod  (Handle, id_visitBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_, __args);
			}

		}

	}
}
