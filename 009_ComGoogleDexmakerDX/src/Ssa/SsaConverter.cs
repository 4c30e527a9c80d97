/*
 * Wraps the Java class registered as com/google/dexmaker/dx/ssa/SsaConverter so managed code can
 * call its static methods through JNI. The shared _members instance resolves the Java class and
 * method ids. Each static wrapper packs its arguments into a stack-allocated JniArgumentValue
 * array, invokes the Java method by a name-plus-signature id, and turns any returned local
 * reference into a managed SsaMethod peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa {
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SsaConverter", DoNotGenerateAcw=true)]
	public class SsaConverter : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		/// <summary>
		/// Gives the JNI class handle resolved by _members, so no separate class lookup is needed.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// The runtime uses this to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		protected SsaConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SsaConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a managed subclass or runtime activation has created
			// the Java object, and building a second one would leave it orphaned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java peer type rather than
				// the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the ()V constructor,
				// because that call works on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("convertToSsaMethod", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod ConvertToSsaMethod (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic)
		{
			// The id is the Java method name, a dot, then the JNI signature (RopMethod, int,
			// boolean returning SsaMethod); it must match the Java method exactly or the lookup
			// fails.
			const string __id = "convertToSsaMethod.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
				__args [1] = new JniArgumentValue (paramWidth);
				__args [2] = new JniArgumentValue (isStatic);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the returned wrapper own the local reference, so the
				// caller has no reference to free.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("testEdgeSplit", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod TestEdgeSplit (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic)
		{
			// Same call shape as ConvertToSsaMethod; only the Java method name differs.
			const string __id = "testEdgeSplit.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
				__args [1] = new JniArgumentValue (paramWidth);
				__args [2] = new JniArgumentValue (isStatic);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("testPhiPlacement", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod TestPhiPlacement (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic)
		{
			// Same call shape as ConvertToSsaMethod; only the Java method name differs.
			const string __id = "testPhiPlacement.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZ)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
				__args [1] = new JniArgumentValue (paramWidth);
				__args [2] = new JniArgumentValue (isStatic);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("updateSsaMethod", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;I)V", "")]
		public static unsafe void UpdateSsaMethod (global::Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth, int threshold)
		{
			// The V in the signature marks a void return, which is why InvokeVoidMethod is used
			// and nothing is converted back.
			const string __id = "updateSsaMethod.(Lcom/google/dexmaker/dx/ssa/SsaMethod;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ssaMeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ssaMeth).Handle);
				__args [1] = new JniArgumentValue (threshold);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// Every member above goes through this instance; the JNI class path must match the Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/SsaConverter", typeof (global::Com.Google.Dexmaker.DX.Ssa.SsaConverter));
	}
}
