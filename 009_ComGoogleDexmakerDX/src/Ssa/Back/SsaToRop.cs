/*
 * Binds the dexmaker class that converts an SsaMethod into a RopMethod. The static
 * ConvertToRopMethod passes its two arguments straight to the Java static method and wraps the
 * result. GetRegistersByFrequency is virtual, so Java can reach a managed override through the n_
 * handler, while the base body calls the Java method.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa.Back
{
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/back/SsaToRop", DoNotGenerateAcw=true)]
	public class SsaToRop : global::Java.Lang.Object //Lcom/google/dexmaker/dx/ssa/back/SsaToRop;
	{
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

		protected SsaToRop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("convertToRopMethod", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;Z)Lcom/google/dexmaker/dx/rop/code/RopMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod ConvertToRopMethod (global::Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth, bool minimizeRegisters)
		{
			const string __id = "convertToRopMethod.(Lcom/google/dexmaker/dx/ssa/SsaMethod;Z)Lcom/google/dexmaker/dx/rop/code/RopMethod;";

			var __args = stackalloc JniArgumentValue [2];
			// A null ssaMeth goes to Java as null. minimizeRegisters is passed unchanged, and the
			// RopMethod wrapper takes over the returned local reference.
			__args [0] = new JniArgumentValue (ssaMeth == null ? IntPtr.Zero : ((global::Java.Lang.Object) ssaMeth).Handle);
			__args [1] = new JniArgumentValue (minimizeRegisters);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getRegistersByFrequency;
#pragma warning disable 0169
		static Delegate GetGetRegistersByFrequencyHandler ()
		{
			if (cb_getRegistersByFrequency == null)
				cb_getRegistersByFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistersByFrequency);
			return cb_getRegistersByFrequency;
		}

		static IntPtr n_GetRegistersByFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.Back.SsaToRop __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Back.SsaToRop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed int[] from the override is copied into a new Java int array, which is
			// returned to the caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetRegistersByFrequency ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getRegistersByFrequency", "()[I", "GetGetRegistersByFrequencyHandler")]
		public virtual unsafe int[] GetRegistersByFrequency ()
		{
			const string __id = "getRegistersByFrequency.()[I";

			// GetArray copies the Java int array into a new managed int[], so changing the result
			// does not change the Java array.
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Keyed on the SsaToRop Java class; both the static and the instance calls above look up
		/// their method IDs through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/back/SsaToRop", typeof (SsaToRop));
	}
}
