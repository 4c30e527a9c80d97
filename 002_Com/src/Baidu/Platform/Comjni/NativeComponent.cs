using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni']/class[@name='NativeComponent']"
	[global::Android.Runtime.Register ("com/baidu/platform/comjni/NativeComponent", DoNotGenerateAcw=true)]
	public abstract partial class NativeComponent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/NativeComponent", typeof (NativeComponent));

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

		protected NativeComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni']/class[@name='NativeComponent']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()J", "GetCreateHandler")]
		public abstract long Create ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni']/class[@name='NativeComponent']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()I", "GetDisposeHandler")]
		public new abstract int Dispose ();
	}
}
