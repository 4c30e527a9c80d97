/*
 * Exposes a Java class's static long-link controls to .NET: starting the link, and adding or
 * removing a callback that the Java side invokes on init. Each static method forwards to the Java
 * static method of the same name through the shared _members table and passes object arguments as
 * raw JNI handles. All behaviour, threading and callback timing therefore live on the Java side.
 * The public constructor creates a new Java instance, while the protected one wraps a Java object
 * that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Baidu.Platform.Comapi.Longlink
{
    [global::Android.Runtime.Register ("com/baidu/platform/comapi/longlink/BNLongLink", DoNotGenerateAcw=true)]
    public class BNLongLink : global::Java.Lang.Object {
		/// <summary>
		/// Single per-class table that looks up the Java class and its members by name and JNI
		/// signature. Every member below goes through it, and class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/longlink/BNLongLink", typeof (BNLongLink));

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
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected BNLongLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='BNLongLink']/constructor[@name='BNLongLink' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BNLongLink () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound when this runs, as when the Java side created the
			// object first, returning here avoids making a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing the runtime type lets a managed subclass get a matching Java object
				// instead of a plain instance of this class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound, taking over the local reference, before
				// FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction can find this managed object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='BNLongLink']/method[@name='initLongLink' and count(parameter)=0]"
		[Register ("initLongLink", "()V", "")]
		public static unsafe void InitLongLink ()
		{
			// The method takes no arguments, so null stands for an empty argument list.
			_members.StaticMethods.InvokeVoidMethod ("initLongLink.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='BNLongLink']/method[@name='registerLongLinkInitCallBack' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.longlink.BNLongLinkInitCallBack']]"
		[Register ("registerLongLinkInitCallBack", "(Lcom/baidu/platform/comapi/longlink/BNLongLinkInitCallBack;)V", "")]
		public static unsafe void RegisterLongLinkInitCallBack (global::Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBack p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is sent as a Java null. A non-null one must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException before any Java call is
			// made.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("registerLongLinkInitCallBack.(Lcom/baidu/platform/comapi/longlink/BNLongLinkInitCallBack;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='BNLongLink']/method[@name='unRegisterLongLinkInitCallBack' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.longlink.BNLongLinkInitCallBack']]"
		[Register ("unRegisterLongLinkInitCallBack", "(Lcom/baidu/platform/comapi/longlink/BNLongLinkInitCallBack;)V", "")]
		public static unsafe void UnRegisterLongLinkInitCallBack (global::Com.Baidu.Platform.Comapi.Longlink.IBNLongLinkInitCallBack p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("unRegisterLongLinkInitCallBack.(Lcom/baidu/platform/comapi/longlink/BNLongLinkInitCallBack;)V", __args);
		}

	}
}
