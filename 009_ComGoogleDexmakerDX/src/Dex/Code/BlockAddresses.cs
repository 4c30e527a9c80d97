/*
 * Gives managed code access to a Java BlockAddresses object, which is built from a RopMethod and
 * answers address lookups for its basic blocks. Each lookup, start, last and end, comes in two
 * overloads, one taking a BasicBlock and one taking an int label. Both overloads forward to the
 * Java method of the same name and return the CodeAddress wrapper for the result. A wrapper must
 * first be bound to a Java object, through the public constructor or the internal one, because
 * every lookup calls through its handle. The static _members holds the Java class and caches the
 * method IDs used by these calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/BlockAddresses", DoNotGenerateAcw=true)]
	public sealed partial class BlockAddresses : global::Java.Lang.Object {

		/// <summary>
		/// Class handle shared by all instances, taken from _members rather than looked up again on
		/// each use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited invocation helpers at BlockAddresses' own Java class and method
		/// cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single peer-members object for the type; every lookup below goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/BlockAddresses", typeof (BlockAddresses));

		/// <summary>
		/// Used when a Java BlockAddresses already exists and only needs a managed wrapper around
		/// it.
		/// </summary>
		internal BlockAddresses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java BlockAddresses from the given method; the lookups below answer only
		/// for blocks and labels of the method the Java side was built with.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;)V", "")]
		public unsafe BlockAddresses (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod method)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper already holds a Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/code/RopMethod;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null method is passed as a zero handle, so Java receives null.
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			// The handle must be set between the start and finish calls so the new Java object is
			// bound to this wrapper before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[global::Android.Runtime.Register ("getEnd", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress GetEnd (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block)
		{
			const string __id = "getEnd.(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The block's Java handle is passed; a null block becomes a zero handle.
			__args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned address, reusing an existing wrapper for the same Java object if
			// one exists; a null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lookup keyed by a block label instead of a BasicBlock; the two overloads differ
		/// only in their JNI signatures.
		/// </summary>
		[global::Android.Runtime.Register ("getEnd", "(I)Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress GetEnd (int label)
		{
			const string __id = "getEnd.(I)Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The label goes to Java as a plain int.
			__args [0] = new JniArgumentValue (label);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// GetLast has the same two overloads as GetEnd, one for a block and one for a label.
		/// </summary>
		[global::Android.Runtime.Register ("getLast", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress GetLast (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block)
		{
			const string __id = "getLast.(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Label-based overload of GetLast; its "(I)" signature keeps its cache entry apart from
		/// the BasicBlock overload's.
		/// </summary>
		[global::Android.Runtime.Register ("getLast", "(I)Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress GetLast (int label)
		{
			const string __id = "getLast.(I)Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (label);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// GetStart takes a block and follows the same call path as GetEnd and GetLast.
		/// </summary>
		[global::Android.Runtime.Register ("getStart", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress GetStart (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock block)
		{
			const string __id = "getStart.(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Label-based overload of GetStart, passing the int unchanged to Java.
		/// </summary>
		[global::Android.Runtime.Register ("getStart", "(I)Lcom/google/dexmaker/dx/dex/code/CodeAddress;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress GetStart (int label)
		{
			const string __id = "getStart.(I)Lcom/google/dexmaker/dx/dex/code/CodeAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (label);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The local reference from the call is handed to the wrapper, which takes ownership of
			// it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
