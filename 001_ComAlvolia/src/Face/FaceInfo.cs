using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceInfo']"
	[global::Android.Runtime.Register ("com/alvolia/face/FaceInfo", DoNotGenerateAcw=true)]
	public sealed class FaceInfo : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/FaceInfo", typeof (FaceInfo));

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

		internal FaceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Graphics.Rect Rect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceInfo']/method[@name='getRect' and count(parameter)=0]"
			[Register ("getRect", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getRect.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
