/*
 * Wraps the Java BasicBlockList, a LabeledList subclass, so managed code can size a list, fill it
 * with Set and read it with Get or LabelToBlock. Counts, register totals, copies and offset
 * versions are all computed on the Java side and returned to managed code. Every member turns its
 * arguments into JNI values, calls the Java method by its name-and-signature key in _members, and
 * wraps any returned object with ownership of the local reference. Blocks are passed by their Java
 * handle, and a null block becomes a Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/BasicBlockList", DoNotGenerateAcw=true)]
	public sealed class BasicBlockList : global::Com.Google.Dexmaker.DX.Util.LabeledList {
		/// <summary>
		/// Shared by every member below to find the Java class and its method IDs. It is separate
		/// from the LabeledList base's own table, so calls here bind to BasicBlockList's
		/// signatures.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/BasicBlockList", typeof (BasicBlockList));

		/// <summary>
		/// Hides the base class_ref so this type reports the BasicBlockList Java class rather than
		/// LabeledList's.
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
		/// Returns the Java class from _members rather than an object's runtime class, because
		/// BasicBlockList is sealed and has no managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java list that already exists, for example the one returned by MutableCopy or
		/// WithRegisterOffset.
		/// </summary>
		internal BasicBlockList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/constructor[@name='BasicBlockList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BasicBlockList (int size)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction stops here so no
			// second Java list is made.
			if (Handle != IntPtr.Zero)
				return;

			// Matches the Java constructor that takes only an int size.
			const string __id = "(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The size is passed unchanged; for example, new BasicBlockList(4) asks Java for a
			// list of four entries, which Set then fills by index.
			__args [0] = new JniArgumentValue (size);
			// The Java object is created, bound to this wrapper with ownership of its local
			// reference, and then construction is finished, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='getEffectiveInstructionCount' and count(parameter)=0]"
		public unsafe int EffectiveInstructionCount {
			[Register ("getEffectiveInstructionCount", "()I", "GetGetEffectiveInstructionCountHandler")]
			get {
				const string __id = "getEffectiveInstructionCount.()I";
				// Computed by the Java list and read afresh each time; nothing is cached here.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='getInstructionCount' and count(parameter)=0]"
		public unsafe int InstructionCount {
			[Register ("getInstructionCount", "()I", "GetGetInstructionCountHandler")]
			get {
				const string __id = "getInstructionCount.()I";
				// A separate Java count from EffectiveInstructionCount; both are plain int reads.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='getMutableCopy' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList MutableCopy {
			[Register ("getMutableCopy", "()Lcom/google/dexmaker/dx/rop/code/BasicBlockList;", "GetGetMutableCopyHandler")]
			get {
				const string __id = "getMutableCopy.()Lcom/google/dexmaker/dx/rop/code/BasicBlockList;";
				// Each read asks Java for a copy and wraps the new object, so two reads give two
				// wrappers for two Java objects.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='getRegCount' and count(parameter)=0]"
		public unsafe int RegCount {
			[Register ("getRegCount", "()I", "GetGetRegCountHandler")]
			get {
				const string __id = "getRegCount.()I";
				// The register count comes from the Java list on every access.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='catchesEqual' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.BasicBlock'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.BasicBlock']]"
		[Register ("catchesEqual", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Z", "")]
		public unsafe bool CatchesEqual (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block1, global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block2)
		{
			const string __id = "catchesEqual.(Lcom/google/dexmaker/dx/rop/code/BasicBlock;Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Either block may be null; it is sent as a Java null, and the result depends on how
			// the Java method treats that.
			__args [0] = new JniArgumentValue ((block1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block1).Handle);
			__args [1] = new JniArgumentValue ((block2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block2).Handle);
			// Returns the Java boolean directly, with no managed comparison of the two blocks.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='forEachInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn.Visitor']]"
		[Register ("forEachInsn", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public unsafe void ForEachInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor visitor)
		{
			const string __id = "forEachInsn.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The visitor is passed by handle. A managed IVisitor implementation is only usable
			// here if it has a Java peer whose handle Java can call back on.
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			// Void call: any effect comes from the visitor's callbacks during the Java iteration.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/code/BasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock Get (int n)
		{
			const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/code/BasicBlock;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index is passed as a Java int; bounds are left to the Java list.
			__args [0] = new JniArgumentValue (n);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A Java null result, such as an unset slot, comes back as a managed null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='labelToBlock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("labelToBlock", "(I)Lcom/google/dexmaker/dx/rop/code/BasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock LabelToBlock (int label)
		{
			const string __id = "labelToBlock.(I)Lcom/google/dexmaker/dx/rop/code/BasicBlock;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Looks a block up by its label rather than its position. For example, LabelToBlock(7)
			// sends 7 and wraps whichever block Java finds for it.
			__args [0] = new JniArgumentValue (label);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='preferredSuccessorOf' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.BasicBlock']]"
		[Register ("preferredSuccessorOf", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/rop/code/BasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock PreferredSuccessorOf (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block)
		{
			const string __id = "preferredSuccessorOf.(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/rop/code/BasicBlock;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The block is sent by handle, so Java sees the same object the managed wrapper refers
			// to.
			__args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.BasicBlock']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/rop/code/BasicBlock;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock bb)
		{
			const string __id = "set.(ILcom/google/dexmaker/dx/rop/code/BasicBlock;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Writes slot n in the Java list; for example, Set(2, block) sends 2 and the block's
			// handle, and Set(2, null) sends a Java null.
			__args [0] = new JniArgumentValue (n);
			__args [1] = new JniArgumentValue ((bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='BasicBlockList']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/BasicBlockList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/BasicBlockList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes delta as a Java int, the same way BasicBlock.WithRegisterOffset does.
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped as a BasicBlockList; whether it is the same Java object or a
			// new one is up to the Java method.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
