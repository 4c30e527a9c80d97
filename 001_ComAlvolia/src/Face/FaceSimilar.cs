using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceSimilar']"
	[global::Android.Runtime.Register ("com/alvolia/face/FaceSimilar", DoNotGenerateAcw=true)]
	public sealed class FaceSimilar : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/FaceSimilar", typeof (FaceSimilar));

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

		internal FaceSimilar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceSimilar']/constructor[@name='FaceSimilar' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FaceSimilar () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The similarity that FaceEngine.CompareFaceFeature stored in this object's Java side.
		/// </summary>
		public unsafe float Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceSimilar']/method[@name='getScore' and count(parameter)=0]"
			[Register ("getScore", "()F", "")]
			get {
				const string __id = "getScore.()F";
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}
	}
}
