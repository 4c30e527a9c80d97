/*
 * Lets C# run the Java SCCP pass on an SsaMethod. The static Process forwards the method handle,
 * or a null handle when ssaMethod is null, to the Java static process method, and the pass itself
 * runs in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa
{
	[Register ("com/google/dexmaker/dx/ssa/SCCP", DoNotGenerateAcw=true)]
	public class SCCP : Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor attaches to an existing Java handle, so C# code never creates SCCP
		/// objects itself.
		/// </summary>
		protected SCCP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("process", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
		public static unsafe void Process (Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMethod)
		{
			const string __id = "process.(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((ssaMethod == null) ? IntPtr.Zero : ((Java.Lang.Object) ssaMethod).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/SCCP", typeof (SCCP));
	}
}
