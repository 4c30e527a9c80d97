/*
 * Wraps a Java class whose static GetStableUdid method takes an Android Context and returns a
 * string that is computed on the Java side. The managed code only passes the context's existing
 * handle and converts the result, so it creates no Java reference that it would later have to
 * delete. The public constructor builds a plain Java instance, but the static method does not use
 * it.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Qualatia.Pelmetra.Alleria.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='UdidUtil']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/util/UdidUtil", DoNotGenerateAcw=true)]
	public class UdidUtil : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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

		protected UdidUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='UdidUtil']/constructor[@name='UdidUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UdidUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so the body returns without
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, attaches it, then runs the Java
				// constructor; the handle must be set before FinishCreateInstance.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='UdidUtil']/method[@name='getStableUdid' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getStableUdid", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetStableUdid (global::Android.Content.Context context)
		{
			const string __id = "getStableUdid.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed on as a null Java reference rather than rejected here.
				// Otherwise the wrapper's own handle is passed, and because no new reference is
				// made, the finally block has nothing to delete.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result's local reference is released after copying, and a null Java string
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member table binding the Java class name to UdidUtil.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/qualatia/pelmetra/alleria/util/UdidUtil", typeof (UdidUtil));

	}
}
