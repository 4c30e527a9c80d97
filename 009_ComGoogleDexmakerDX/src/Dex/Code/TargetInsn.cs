/*
 * Wraps the Java TargetInsn class, a fixed-size instruction that carries a CodeAddress target, so
 * .NET code can build one, query it and ask for derived instructions. The public constructor
 * creates a new Java object from an opcode, source position, register list and target. The
 * internal constructor wraps an object that already exists on the Java side. Every getter and
 * method forwards over JNI through the shared _members table, and nothing is kept on the managed
 * side, so each read reflects the Java object at that moment. The With... methods return the
 * instruction objects that Java produces, wrapped as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/TargetInsn", DoNotGenerateAcw=true)]
	public sealed partial class TargetInsn : global::Com.Google.Dexmaker.DX.Dex.Code.FixedSizeInsn {
		/// <summary>
		/// Handle of the Java TargetInsn class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited plumbing at this class's member table instead of FixedSizeInsn's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this binding
		/// covers, for use when it chooses how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a TargetInsn that the Java side already holds; transfer decides whether
		/// this wrapper owns the reference.
		/// </summary>
		internal TargetInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/constructor[@name='TargetInsn' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.dex.code.Dop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList'] and parameter[4][@type='com.google.dexmaker.dx.dex.code.CodeAddress']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/code/Dop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/dex/code/CodeAddress;)V", "")]
		public unsafe TargetInsn (global::Com.Google.Dexmaker.DX.Dex.Code.Dop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers, global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress target)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero for a fresh object. A non-zero handle means a Java
			// object is already attached to this peer, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/code/Dop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/dex/code/CodeAddress;)V";
			// Four slots, one per constructor parameter in JNI signature order. Any null argument
			// is passed as a zero handle, which is Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			__args [3] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			// StartCreateInstance creates the Java object for the real runtime type, so a managed
			// subclass gets its matching Java class. SetHandle then makes this wrapper its owner,
			// and FinishCreateInstance completes construction. The three steps must run in this
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe bool HasTargetOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='hasTargetOffset' and count(parameter)=0]"
			[Register ("hasTargetOffset", "()Z", "GetHasTargetOffsetHandler")]
			get {
				// Each read calls the Java method anew; the answer is not stored on the managed
				// side.
				const string __id = "hasTargetOffset.()Z";
		
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress Target {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='getTarget' and count(parameter)=0]"
			[Register ("getTarget", "()Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "GetGetTargetHandler")]
			get {
				const string __id = "getTarget.()Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The CodeAddress comes back as a local reference that the wrapper takes over; a
				// null target yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int TargetAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='getTargetAddress' and count(parameter)=0]"
			[Register ("getTargetAddress", "()I", "GetGetTargetAddressHandler")]
			get {
				// Returned as a JNI int; being a primitive, nothing needs releasing. TargetOffset
				// below works the same way.
				const string __id = "getTargetAddress.()I";
		
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int TargetOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='getTargetOffset' and count(parameter)=0]"
			[Register ("getTargetOffset", "()I", "GetGetTargetOffsetHandler")]
			get {
				// Like the other getters, this is re-read from Java each time, so consecutive
				// reads follow any change on the Java object.
				const string __id = "getTargetOffset.()I";
		
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='argString' and count(parameter)=0]"
		[Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
	
			// Dispatched virtually on the Java object even though the override is protected. The
			// string result is copied and its local reference freed.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='withNewTargetAndReversed' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.CodeAddress']]"
		[Register ("withNewTargetAndReversed", "(Lcom/google/dexmaker/dx/dex/code/CodeAddress;)Lcom/google/dexmaker/dx/dex/code/TargetInsn;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.TargetInsn WithNewTargetAndReversed (global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress target)
		{
			const string __id = "withNewTargetAndReversed.(Lcom/google/dexmaker/dx/dex/code/CodeAddress;)Lcom/google/dexmaker/dx/dex/code/TargetInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null target is passed as Java null, and the Java method alone decides what happens
			// with it.
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Typed as TargetInsn, unlike WithOpcode and WithRegisters below, which return the
			// broader DalvInsn wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.TargetInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='withOpcode' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.Dop']]"
		[Register ("withOpcode", "(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithOpcode (global::Com.Google.Dexmaker.DX.Dex.Code.Dop opcode)
		{
			const string __id = "withOpcode.(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetObject returns the managed peer already registered for that Java object if there
			// is one; otherwise it returns a new wrapper of the requested type.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='TargetInsn']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The list is passed by handle, so Java receives the same list object, not a copy.
			__args [0] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by all TargetInsn instances; it resolves and caches the method id named by each
		/// __id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/TargetInsn", typeof (TargetInsn));
	}
}
