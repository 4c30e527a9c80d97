using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Google.Dexmaker.DX.Dex.File {
	/// <java-name>com/google/dexmaker/dx/dex/file/DebugInfoDecoder</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/DebugInfoDecoder", DoNotGenerateAcw=true)]
	public class DebugInfoDecoder : global::Java.Lang.Object {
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

		protected DebugInfoDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		private static Delegate cb_decode;
		static Delegate GetDecodeHandler ()
		{
			// Built once and cached so the runtime always gets the same delegate for the
			// registered callback. Two threads racing here may each build one, and either one
			// works.
			if (cb_decode == null)
				cb_decode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Decode);
			return cb_decode;
		}

		static void n_Decode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI caller still owns this handle, so the wrapper must not
			// release it.
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Decode ();
		}

		[global::Android.Runtime.Register ("decode", "()V", "GetDecodeHandler")]
		public virtual unsafe void Decode ()
		{
			// Dispatched virtually, so an override of decode on the Java side runs instead of the
			// base method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("decode.()V", this, null);
		}

		[global::Android.Runtime.Register ("validateEncode", "([BLcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/dex/code/DalvCode;Z)V", "")]
		public static unsafe void ValidateEncode (byte[] info, global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef @ref, global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode code, bool isStatic)
		{
			// The managed array is copied into a new Java array, so the Java code works on that
			// copy and not on info itself.
			IntPtr native_info = JNIEnv.NewArray (info);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_info);
				__args [1] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [2] = new JniArgumentValue ((@ref == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @ref).Handle);
				__args [3] = new JniArgumentValue ((code == null) ? IntPtr.Zero : ((global::Java.Lang.Object) code).Handle);
				__args [4] = new JniArgumentValue (isStatic);
				_members.StaticMethods.InvokeVoidMethod ("validateEncode.([BLcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/dex/code/DalvCode;Z)V", __args);
			} finally {
				// Runs even if the Java call throws. It copies any changes the Java side made back
				// into info, then frees the local reference. Only a non-null info has a Java copy
				// to sync and release.
				if (info != null) {
					JNIEnv.CopyArray (native_info, info);
					JNIEnv.DeleteLocalRef (native_info);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/DebugInfoDecoder", typeof (global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoDecoder));
	}
}
