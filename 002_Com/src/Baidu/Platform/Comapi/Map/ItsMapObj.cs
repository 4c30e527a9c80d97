/*
 * Exposes the four public instance fields of a Java map object as read-write properties. Each
 * accessor goes through _members.InstanceFields using a "name.signature" key, for example
 * "tTrafficEnd.J". Object and string fields pass through local references that are released after
 * a set, while the two long fields pass values directly. One constructor wraps an existing handle,
 * and the other creates a new Java instance with the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
    [Register("com/baidu/platform/comapi/map/ItsMapObj", DoNotGenerateAcw = true)]
    public class ItsMapObj : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='ItsMapObj']/field[@name='baseMapObj']"
		[Register("baseMapObj")]
		public global::Com.Baidu.Platform.Comapi.Map.MapObj BaseMapObj {
			get {
				const string __id = "baseMapObj.Lcom/baidu/platform/comapi/map/MapObj;";
		
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The getter receives a local reference, and TransferLocalRef makes the returned
				// wrapper its owner.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapObj> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "baseMapObj.Lcom/baidu/platform/comapi/map/MapObj;";
				// The field stores its own reference to the object, so the temporary local handle
				// is deleted in finally, even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='ItsMapObj']/field[@name='strTrafficDetail']"
		[Register("strTrafficDetail")]
		public string StrTrafficDetail {
			get {
				const string __id = "strTrafficDetail.Ljava/lang/String;";
		
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a managed string and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "strTrafficDetail.Ljava/lang/String;";
				// NewString creates a Java string as a local reference, which is released in
				// finally after the field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='ItsMapObj']/field[@name='tTrafficEnd']"
		[Register("tTrafficEnd")]
		public long TTrafficEnd {
			get {
				// J is the JNI code for long, so this field is read and written as a plain 64-bit
				// value with no references involved.
				const string __id = "tTrafficEnd.J";
		
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "tTrafficEnd.J";
		
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='ItsMapObj']/field[@name='tTrafficStart']"
		[Register("tTrafficStart")]
		public long TTrafficStart {
			get {
				const string __id = "tTrafficStart.J";
		
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "tTrafficStart.J";
		
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/ItsMapObj", typeof (ItsMapObj));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected ItsMapObj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "()V", "")]
		public unsafe ItsMapObj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means this instance is already bound to a Java object, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle sits between StartCreateInstance and FinishCreateInstance so that the
			// wrapper is bound to the new Java object, and owns its local reference, before
			// construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
