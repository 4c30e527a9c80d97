using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceFeature']"
	[global::Android.Runtime.Register ("com/alvolia/face/FaceFeature", DoNotGenerateAcw=true)]
	public sealed class FaceFeature : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/FaceFeature", typeof (FaceFeature));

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

		internal FaceFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceFeature']/constructor[@name='FaceFeature' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FaceFeature () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
		/// The feature as the engine extracted it. Each read copies the Java array into a new
		/// managed one.
		/// </summary>
		public unsafe byte[] FeatureData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceFeature']/method[@name='getFeatureData' and count(parameter)=0]"
			[Register ("getFeatureData", "()[B", "")]
			get {
				const string __id = "getFeatureData.()[B";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}
	}
}
