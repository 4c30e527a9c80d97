/*
 * Gives .NET access to a static Java routine that takes a RopMethod and returns a
 * LocalVariableInfo. Extract passes the method's handle over JNI and wraps the result. The class
 * is sealed and has only an internal handle constructor, so callers use Extract and never create
 * an instance themselves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {

	/// <java-name>com/google/dexmaker/dx/rop/code/LocalVariableExtractor</java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/LocalVariableExtractor", DoNotGenerateAcw=true)]
	public sealed class LocalVariableExtractor : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/LocalVariableExtractor", typeof (LocalVariableExtractor));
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
		/// Wraps a reference that already exists; no public constructor is shown, so outside code
		/// cannot create an instance.
		/// </summary>
		internal LocalVariableExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <java-name>extract</java-name>
		[global::Android.Runtime.Register ("extract", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;)Lcom/google/dexmaker/dx/rop/code/LocalVariableInfo;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.LocalVariableInfo Extract (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod method)
		{
			const string __id = "extract.(Lcom/google/dexmaker/dx/rop/code/RopMethod;)Lcom/google/dexmaker/dx/rop/code/LocalVariableInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null method is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalVariableInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
