/*
 * Wraps the Java `SsaMethod` class as a sealed managed peer. The peer gives access to the method's
 * SSA blocks, entry and exit blocks, register counts and per-register definition and use lookups.
 * It also exposes operations that visit, edit or remap the method. No public constructor is
 * declared, so managed code gets an instance from the static `NewFromRopMethod` factory or by
 * wrapping a reference that another call returns. Every member turns its arguments into JNI values
 * in a stack buffer whose slot order follows the Java signature. It then calls the Java method
 * through the shared `_members` cache and wraps any returned reference, so state lives only in the
 * Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.Dexmaker.DX.Ssa {
	/// <summary>
	/// `DoNotGenerateAcw` means no Java callable wrapper is emitted. Combined with `sealed` and the
	/// empty handler names below, Java code cannot call back into managed overrides of this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SsaMethod", DoNotGenerateAcw=true)]
	public sealed class SsaMethod : global::Java.Lang.Object {
		/// <summary>
		/// This cache of Java method IDs is shared by all instances. Each method looks up its
		/// target by a "name.signature" key, and a typo in one of those strings makes the lookup
		/// fail at run time rather than at build time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/ssa/SsaMethod", typeof (SsaMethod));

		/// <summary>
		/// Returns the raw JNI handle of the Java `SsaMethod` class, taken from the cached peer
		/// type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` describe the bound Java class and managed type. The
		/// runtime compares them with the object's actual type when it chooses how to dispatch a
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal, so only this assembly, including the runtime's wrapping of
		/// returned references, can attach a peer to an existing Java object.
		/// </summary>
		internal SsaMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> Blocks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getBlocks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBlocks", "()Ljava/util/ArrayList;", "GetGetBlocksHandler")]
			get {
				const string __id = "getBlocks.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java method returns `java.util.ArrayList`. The handle is wrapped as a
				// `JavaList` of `SsaBasicBlock`, and the list takes ownership of the local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public unsafe int CountReachableBlocks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getCountReachableBlocks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCountReachableBlocks", "()I", "GetGetCountReachableBlocksHandler")]
			get {
				const string __id = "getCountReachableBlocks.()I";
				// Integer results come back directly as a JNI `int`, so there is no reference to
				// wrap or release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}


		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock EntryBlock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getEntryBlock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEntryBlock", "()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "GetGetEntryBlockHandler")]
			get {
				const string __id = "getEntryBlock.()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The entry block is returned as a Java object reference and wrapped as a managed
				// `SsaBasicBlock` peer.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public unsafe int EntryBlockIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getEntryBlockIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEntryBlockIndex", "()I", "GetGetEntryBlockIndexHandler")]
			get {
				const string __id = "getEntryBlockIndex.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// Returns the entry block's index as a plain `int` read straight from the Java
				// method.
				return __rm;
			}
		}


		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock ExitBlock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getExitBlock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExitBlock", "()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "GetGetExitBlockHandler")]
			get {
				const string __id = "getExitBlock.()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The exit block is fetched and wrapped in the same way as `EntryBlock`.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public unsafe int ExitBlockIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getExitBlockIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExitBlockIndex", "()I", "GetGetExitBlockIndexHandler")]
			get {
				const string __id = "getExitBlockIndex.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// Returns the exit block's index as a plain `int` from Java.
				return __rm;
			}
		}


		public unsafe bool IsStatic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='isStatic' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isStatic", "()Z", "GetIsStaticHandler")]
			get {
				const string __id = "isStatic.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				// The Java `boolean` result arrives as a managed `bool` without further
				// conversion.
				return __rm;
			}
		}


		public unsafe int ParamWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getParamWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParamWidth", "()I", "GetGetParamWidthHandler")]
			get {
				const string __id = "getParamWidth.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// `ParamWidth` and `RegCount` each read one `int` from the matching Java getter on
				// every access, with no managed caching.
				return __rm;
			}
		}


		public unsafe int RegCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getRegCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRegCount", "()I", "GetGetRegCountHandler")]
			get {
				const string __id = "getRegCount.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='blockIndexToRopLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("blockIndexToRopLabel", "(I)I", "")]
		public unsafe int BlockIndexToRopLabel (int bi)
		{
			const string __id = "blockIndexToRopLabel.(I)I";
			// A one-slot buffer on the stack holds the argument for this call only. Because `bi`
			// is a value type, it is copied into the slot as a JNI `int`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bi);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='borrowSpareRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("borrowSpareRegister", "(I)I", "")]
		public unsafe int BorrowSpareRegister (int category)
		{
			const string __id = "borrowSpareRegister.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// `category` is passed unchanged as the only `int` argument of "(I)I". Its meaning and
			// valid range are enforced on the Java side.
			__args [0] = new JniArgumentValue (category);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='computeReachability' and count(parameter)=0]"
		[global::Android.Runtime.Register ("computeReachability", "()V", "")]
		public unsafe void ComputeReachability ()
		{
			const string __id = "computeReachability.()V";
			// Takes no arguments, so a null argument pointer is passed. Any effect of the call
			// happens only inside the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='deleteInsns' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.google.dexmaker.dx.ssa.SsaInsn&gt;']]"
		[global::Android.Runtime.Register ("deleteInsns", "(Ljava/util/Set;)V", "")]
		public unsafe void DeleteInsns (global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> deletedInsns)
		{
			const string __id = "deleteInsns.(Ljava/util/Set;)V";
			// The managed collection is converted into a Java `Set` before the call, producing a
			// local JNI reference that this method owns.
			IntPtr native_deletedInsns = global::Android.Runtime.JavaSet<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn>.ToLocalJniHandle (deletedInsns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deletedInsns);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted in `finally`, so it is released even when the
				// Java call throws. This keeps repeated calls from filling the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_deletedInsns);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='forEachBlockDepthFirst' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock.Visitor']]"
		[global::Android.Runtime.Register ("forEachBlockDepthFirst", "(ZLcom/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor;)V", "")]
		public unsafe void ForEachBlockDepthFirst (bool reverse, global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock.IVisitor v)
		{
			const string __id = "forEachBlockDepthFirst.(ZLcom/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot 0 holds the `reverse` flag and slot 1 the visitor, matching the "(ZL…;)V"
			// signature in that order. Swapping the slots would pass the wrong types to Java.
			__args [0] = new JniArgumentValue (reverse);
			__args [1] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='forEachBlockDepthFirstDom' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock.Visitor']]"
		[global::Android.Runtime.Register ("forEachBlockDepthFirstDom", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor;)V", "")]
		public unsafe void ForEachBlockDepthFirstDom (global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock.IVisitor v)
		{
			const string __id = "forEachBlockDepthFirstDom.(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As in the other visitor methods, a null visitor becomes a Java null. A non-null
			// visitor must be a `Java.Lang.Object`, or the cast throws `InvalidCastException`.
			__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='forEachInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaInsn.Visitor']]"
		[global::Android.Runtime.Register ("forEachInsn", "(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V", "")]
		public unsafe void ForEachInsn (global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor visitor)
		{
			const string __id = "forEachInsn.(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The instruction visitor crosses JNI only as its Java handle. Visiting itself runs on
			// the Java side and calls the visitor's Java methods.
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='forEachPhiInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.PhiInsn.Visitor']]"
		[global::Android.Runtime.Register ("forEachPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn$Visitor;)V", "")]
		public unsafe void ForEachPhiInsn (global::Com.Google.Dexmaker.DX.Ssa.PhiInsn.IVisitor v)
		{
			const string __id = "forEachPhiInsn.(Lcom/google/dexmaker/dx/ssa/PhiInsn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes the phi-specific visitor type and marshals it the same way as the other
			// visitors.
			__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getDefinitionForRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getDefinitionForRegister", "(I)Lcom/google/dexmaker/dx/ssa/SsaInsn;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaInsn GetDefinitionForRegister (int reg)
		{
			const string __id = "getDefinitionForRegister.(I)Lcom/google/dexmaker/dx/ssa/SsaInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// `reg` goes across as a JNI `int`. The result is an `SsaInsn` reference that
			// `GetObject` wraps in a managed peer.
			__args [0] = new JniArgumentValue (reg);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='getUseListForRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getUseListForRegister", "(I)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> GetUseListForRegister (int reg)
		{
			const string __id = "getUseListForRegister.(I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java `List` result is wrapped as a managed `IList<SsaInsn>`, which takes
			// ownership of the returned local reference.
			return global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='indexListFromLabelList' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.BasicBlockList'] and parameter[2][@type='com.google.dexmaker.dx.util.IntList']]"
		[global::Android.Runtime.Register ("indexListFromLabelList", "(Lcom/google/dexmaker/dx/rop/code/BasicBlockList;Lcom/google/dexmaker/dx/util/IntList;)Lcom/google/dexmaker/dx/util/IntList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Util.IntList IndexListFromLabelList (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList ropBlocks, global::Com.Google.Dexmaker.DX.Util.IntList labelList)
		{
			const string __id = "indexListFromLabelList.(Lcom/google/dexmaker/dx/rop/code/BasicBlockList;Lcom/google/dexmaker/dx/util/IntList;)Lcom/google/dexmaker/dx/util/IntList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((ropBlocks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ropBlocks).Handle);
			__args [1] = new JniArgumentValue ((labelList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelList).Handle);
			// As a static method, this call goes through `StaticMethods` with no instance. Both
			// list arguments travel as handles, and null inputs become Java nulls.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='isRegALocal' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[global::Android.Runtime.Register ("isRegALocal", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "")]
		public unsafe bool IsRegALocal (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			const string __id = "isRegALocal.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The `RegisterSpec` is passed by handle, and the Java `boolean` result is returned as
			// is.
			__args [0] = new JniArgumentValue ((spec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='makeNewGotoBlock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("makeNewGotoBlock", "()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock MakeNewGotoBlock ()
		{
			const string __id = "makeNewGotoBlock.()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
			// The block created on the Java side is returned wrapped as a new managed
			// `SsaBasicBlock` peer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='makeNewSsaReg' and count(parameter)=0]"
		[global::Android.Runtime.Register ("makeNewSsaReg", "()I", "")]
		public unsafe int MakeNewSsaReg ()
		{
			const string __id = "makeNewSsaReg.()I";
			// The new register number is returned as a plain `int` from Java.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='mapRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.RegisterMapper']]"
		[global::Android.Runtime.Register ("mapRegisters", "(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V", "")]
		public unsafe void MapRegisters (global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper mapper)
		{
			const string __id = "mapRegisters.(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The mapper is passed by handle. A null mapper is sent to Java as a null reference,
			// with no check on the managed side.
			__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='newFromRopMethod' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("newFromRopMethod", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod NewFromRopMethod (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod ropMethod, int paramWidth, bool isStatic)
		{
			const string __id = "newFromRopMethod.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			// The three slots follow the "(L…RopMethod;IZ)" signature in order: the method handle,
			// then the `paramWidth` value, then the `isStatic` flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((ropMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ropMethod).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned reference is wrapped as an `SsaMethod`. This factory is how managed
			// code creates new instances, since the only constructor is internal.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='onInsnsChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onInsnsChanged", "()V", "")]
		public unsafe void OnInsnsChanged ()
		{
			const string __id = "onInsnsChanged.()V";
			// A no-argument void call. Any bookkeeping it triggers happens inside the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='returnSpareRegisters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("returnSpareRegisters", "()V", "")]
		public unsafe void ReturnSpareRegisters ()
		{
			const string __id = "returnSpareRegisters.()V";
			// Another no-argument void call with no managed-side state to update.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaMethod']/method[@name='setBackMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setBackMode", "()V", "")]
		public unsafe void SetBackMode ()
		{
			const string __id = "setBackMode.()V";
			// Sends the call to Java with no arguments. This wrapper keeps no mode flag of its
			// own.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
