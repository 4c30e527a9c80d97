using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Google.Dexmaker.DX.Dex.File {
	/// <java-name>com/google/dexmaker/dx/dex/file/DebugInfoEncoder</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/DebugInfoEncoder", DoNotGenerateAcw=true)]
	public sealed class DebugInfoEncoder : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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

		internal DebugInfoEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/code/PositionList;Lcom/google/dexmaker/dx/dex/code/LocalList;Lcom/google/dexmaker/dx/dex/file/DexFile;IIZLcom/google/dexmaker/dx/rop/cst/CstMethodRef;)V", "")]
		public unsafe DebugInfoEncoder (global::Com.Google.Dexmaker.DX.Dex.Code.PositionList positions, global::Com.Google.Dexmaker.DX.Dex.Code.LocalList locals, global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, int codeSize, int regSize, bool isStatic, global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef @ref) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so running
			// the Java constructor again would create a second object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((positions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) positions).Handle);
			__args [1] = new JniArgumentValue ((locals == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locals).Handle);
			__args [2] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [3] = new JniArgumentValue (codeSize);
			__args [4] = new JniArgumentValue (regSize);
			__args [5] = new JniArgumentValue (isStatic);
			__args [6] = new JniArgumentValue ((@ref == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @ref).Handle);
			// Allocates the Java object only. Its constructor runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/dex/code/PositionList;Lcom/google/dexmaker/dx/dex/code/LocalList;Lcom/google/dexmaker/dx/dex/file/DexFile;IIZLcom/google/dexmaker/dx/rop/cst/CstMethodRef;)V", this.GetType (), __args);
			// The handle is attached between the two steps so that the Java object is already tied
			// to this instance while its constructor runs. TransferLocalRef hands the local
			// reference to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/dex/code/PositionList;Lcom/google/dexmaker/dx/dex/code/LocalList;Lcom/google/dexmaker/dx/dex/file/DexFile;IIZLcom/google/dexmaker/dx/rop/cst/CstMethodRef;)V", this, __args);
		}

		[global::Android.Runtime.Register ("convert", "()[B", "")]
		public unsafe byte[] Convert ()
		{
			const string __id = "convert.()[B";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets GetArray free the returned local reference after copying its
			// bytes into a new managed byte[], so nothing else may use __rm afterwards.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[global::Android.Runtime.Register ("convertAndAnnotate", "(Ljava/lang/String;Ljava/io/PrintWriter;Lcom/google/dexmaker/dx/util/AnnotatedOutput;Z)[B", "")]
		public unsafe byte[] ConvertAndAnnotate (string prefix, global::Java.IO.PrintWriter debugPrint, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, bool consume)
		{
			// prefix becomes a fresh Java string local reference, which the finally block frees on
			// both normal and exceptional exit.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_prefix);
				__args [1] = new JniArgumentValue ((debugPrint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) debugPrint).Handle);
				__args [2] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [3] = new JniArgumentValue (consume);
				const string __id = "convertAndAnnotate.(Ljava/lang/String;Ljava/io/PrintWriter;Lcom/google/dexmaker/dx/util/AnnotatedOutput;Z)[B";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is fully copied into a managed array before the finally block deletes
				// native_prefix.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/DebugInfoEncoder", typeof (global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoEncoder));
	}
}
