/*
 * Lets managed code create and use Java LocalEnd instructions, a sealed kind of zero-size
 * instruction built from a source position and a register spec. The public constructor creates a
 * new Java object and ties it to the new managed instance, while the internal constructor wraps a
 * reference that already exists. Every other member forwards to the Java method of the same name
 * through the shared _members table and wraps the returned reference or string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code
{
	/// <java-name>
	/// com/google/dexmaker/dx/dex/code/LocalEnd
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalEnd", DoNotGenerateAcw=true)]
	public sealed class LocalEnd : global::Com.Google.Dexmaker.DX.Dex.Code.ZeroSizeInsn {

		/// <summary>
		/// Exposes the Java class handle already held by _members, without creating a new reference
		/// on each read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per type that ties the Java class name to this managed type; it supplies the
		/// class handle and caches the method IDs used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalEnd", typeof (global::Com.Google.Dexmaker.DX.Dex.Code.LocalEnd));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds come from _members, so they name LocalEnd's own Java class and managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LocalEnd reference; it is internal, so outside code cannot build
		/// wrappers this way.
		/// </summary>
		internal LocalEnd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe LocalEnd (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec local) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here; if it is
			// already set, a Java object is already attached and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null position or register spec is sent as IntPtr.Zero, which Java receives as
			// null.
			__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [1] = new JniArgumentValue (local == null ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
			// StartCreateInstance and FinishCreateInstance must run in this order with the same
			// signature and arguments. SetHandle takes over the new local reference between them,
			// so this instance owns the Java object before creation finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", this, __args);
		}


		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Local {
			[global::Android.Runtime.Register ("getLocal", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetLocalHandler")]
			get {
				const string __id = "getLocal.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
				// getLocal takes no arguments, hence null. GetObject wraps the returned reference
				// as a RegisterSpec, gives null when Java returns null, and releases the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The empty handler name in Register means no managed callback is registered for
		/// argString, unlike the invoker methods that name a Get...Handler.
		/// </summary>
		[global::Android.Runtime.Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("listingString0", "(Z)Ljava/lang/String;", "")]
		protected override unsafe string ListingString0 (bool noteIndices)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// noteIndices is sent as a Java boolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (registers == null ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			// The result is typed only as DalvInsn, so callers that need a concrete instruction
			// class must check or cast it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
