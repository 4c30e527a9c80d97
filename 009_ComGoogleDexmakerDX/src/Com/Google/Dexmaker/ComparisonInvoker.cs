/*
 * Concrete subclass of the abstract Comparison, so a Java Comparison reference can be held in an
 * instantiable managed object. It adds no behaviour beyond reporting its own peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker {
	[global::Android.Runtime.Register ("com/google/dexmaker/Comparison", DoNotGenerateAcw=true)]
	internal partial class ComparisonInvoker : Comparison {
		public ComparisonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The new modifier hides Comparison._members, so JniPeerMembers and ThresholdType here
		/// report ComparisonInvoker as the managed peer type.
		/// </summary>
		internal static readonly new global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/Comparison", typeof (ComparisonInvoker));
	}
}
