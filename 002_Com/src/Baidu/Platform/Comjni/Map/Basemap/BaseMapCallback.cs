/*
 * Wraps a Java callback class from the map library so managed code can create instances of it and
 * call two of its static methods. The overridden properties let the Java.Lang.Object base find the
 * Java class and managed type through _members. The public constructor creates the Java object and
 * attaches it to this wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comjni.Map.Basemap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='BaseMapCallback']"
	[global::Android.Runtime.RegisterAttribute ("com/baidu/platform/comjni/map/basemap/BaseMapCallback", DoNotGenerateAcw=true)]
	public class BaseMapCallback : global::Java.Lang.Object
	{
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected BaseMapCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/map/basemap/BaseMapCallback", typeof (BaseMapCallback));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='BaseMapCallback']/constructor[@name='BaseMapCallback' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BaseMapCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The order matters: StartCreateInstance obtains the Java object, SetHandle takes
				// ownership of its local reference, and FinishCreateInstance completes
				// construction once the wrapper holds the handle.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='BaseMapCallback']/method[@name='release' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("release", "(J)V", "")]
		public static unsafe void Release (long p0)
		{
			// Signature (J)V: p0 is passed as a Java long. The call goes through StaticMethods, so
			// it needs no instance.
			const string __id = "release.(J)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='BaseMapCallback']/method[@name='reqLayerData' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("reqLayerData", "(Landroid/os/Bundle;JI)I", "")]
		public static unsafe int ReqLayerData (global::Android.OS.Bundle? p0, long p1, int p2)
		{
			const string __id = "reqLayerData.(Landroid/os/Bundle;JI)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null Bundle is sent as a null reference. The handle is lent rather than
				// created, so nothing is freed afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

	}
}
