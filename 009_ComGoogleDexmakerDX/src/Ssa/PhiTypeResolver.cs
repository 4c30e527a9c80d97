/*
 * Lets C# run the Java PhiTypeResolver pass on an SsaMethod. The static Process forwards the
 * method handle, or a null handle when ssaMeth is null, to the Java static process method, and all
 * the work happens in Java. Only a protected handle constructor exists, so C# code creates no
 * instances of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa
{
	[Register ("com/google/dexmaker/dx/ssa/PhiTypeResolver", DoNotGenerateAcw=true)]
	public class PhiTypeResolver : Java.Lang.Object {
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
		/// Attaches to an existing Java object handle; transfer decides ownership of that
		/// reference.
		/// </summary>
		protected PhiTypeResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("process", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
		public static unsafe void Process (Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth)
		{
			const string __id = "process.(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((ssaMeth == null) ? IntPtr.Zero : ((Java.Lang.Object) ssaMeth).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/PhiTypeResolver", typeof (PhiTypeResolver));
	}
}
