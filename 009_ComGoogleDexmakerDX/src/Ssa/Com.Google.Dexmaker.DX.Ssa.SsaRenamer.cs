/*
 * Wraps the Java `SsaRenamer` class, which implements `Runnable`. Managed code can construct one
 * around an `SsaMethod`, optionally with an `int` threshold, and run it. Each constructor creates
 * the Java object through JNI and binds it to this peer. Calls go both ways: `Run` calls into
 * Java, while Java's `run` can reach a managed override through `GetRunHandler` and `n_Run`.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.Dexmaker.DX.Ssa {
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SsaRenamer", DoNotGenerateAcw=true)]
	public class SsaRenamer : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// This shared cache resolves the constructor signatures and the `run` method ID for this
		/// class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/ssa/SsaRenamer", typeof (SsaRenamer));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The runtime uses this constructor to wrap an existing Java reference without running a
		/// Java constructor.
		/// </summary>
		protected SsaRenamer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the JNI callback delegate after its first creation, so the same delegate is
		/// reused for later registrations.
		/// </summary>
		static Delegate cb_run;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaRenamer']/constructor[@name='SsaRenamer' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaMethod']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
		public unsafe SsaRenamer (global::Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, for example
			// when Java itself triggered the construction. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ssaMeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ssaMeth).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", GetType (), __args);
				// The handle is set between the start and finish steps. This binds the peer before
				// the Java constructor runs, so calls the constructor makes back into managed code
				// can find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaRenamer']/constructor[@name='SsaRenamer' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaMethod'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;I)V", "")]
		public unsafe SsaRenamer (global::Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth, int thresh) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ssaMeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ssaMeth).Handle);
				// The threshold travels as the second slot, after the method handle, matching
				// "(L…SsaMethod;I)V".
				__args [1] = new JniArgumentValue (thresh);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/ssa/SsaMethod;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/ssa/SsaMethod;I)V", this, __args);
			} finally {
			}
		}

		static Delegate GetRunHandler ()
		{
			// On first request, this wraps `n_Run` in a native-callable delegate that the runtime
			// registers as the target of Java's `run`.
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is looked up with `DoNotTransfer` because the reference belongs to
			// the JNI caller, not to this method.
			global::Com.Google.Dexmaker.DX.Ssa.SsaRenamer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaRenamer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override of `Run` is what handles the Java
			// call.
			__this.Run ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaRenamer']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			// The virtual invoke calls Java's `run` virtually when this object is exactly
			// `SsaRenamer`. For a managed subclass it calls Java's own implementation, so an
			// override that calls `base.Run` does not loop back through `n_Run`.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
