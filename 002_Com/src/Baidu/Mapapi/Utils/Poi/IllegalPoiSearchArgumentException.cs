/*
 * Lets managed code create the Java exception class IllegalPoiSearchArgumentException, a
 * RuntimeException subclass, and wrap existing instances of it. It provides a parameterless
 * constructor and a constructor taking a message string. It also has the protected (IntPtr,
 * JniHandleOwnership) constructor for wrapping an existing Java object. All JNI work goes through
 * the static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Baidu.Mapapi.Utils.Poi
{
	[Register("com/baidu/mapapi/utils/poi/IllegalPoiSearchArgumentException", DoNotGenerateAcw = true)]
	public class IllegalPoiSearchArgumentException : Java.Lang.RuntimeException
	{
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

		protected IllegalPoiSearchArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe IllegalPoiSearchArgumentException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already bound, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe IllegalPoiSearchArgumentException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference and is passed as the single
			// constructor argument.
			var __p0 = JNIEnv.NewString (p0);
			try {
				// The one-slot argument buffer must match the "(Ljava/lang/String;)V" descriptor
				// used in both create calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The message reference is released whether or not creation succeeds.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}
		/// <summary>
		/// Binds this type to the Java exception class; the constructors above resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/utils/poi/IllegalPoiSearchArgumentException", typeof (IllegalPoiSearchArgumentException));
	}
}
