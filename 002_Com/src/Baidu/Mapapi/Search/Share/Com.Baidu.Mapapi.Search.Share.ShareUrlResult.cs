/*
 * Wraps a Java search result that carries a share URL and implements Parcelable. Managed code
 * reads and writes Url and calls SetType through virtual Java calls. Java can call managed
 * overrides of getUrl, setUrl and setType through the static n_ methods, whose delegates are
 * created on first request by the handlers named in each Register attribute. Creator exposes
 * Java's CREATOR field, and the protected Parcel constructor builds a Java instance from a Parcel.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Share
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/share/ShareUrlResult", DoNotGenerateAcw=true)]
	public class ShareUrlResult : global::Com.Baidu.Mapapi.Search.Core.SearchResult, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The CREATOR field is fetched on every read and wrapped as the Parcelable creator
				// interface; the wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(Com.Baidu.Mapapi.Search.Share.ShareUrlResult._members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class resolved by _members.
				return Com.Baidu.Mapapi.Search.Share.ShareUrlResult._members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base SearchResult machinery use this class's member table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, and by managed subclasses.
		/// </summary>
		protected ShareUrlResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']/constructor[@name='ShareUrlResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ShareUrlResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The object is allocated for the runtime type, attached to this wrapper, and then
				// the no-argument constructor runs, in that order.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']/constructor[@name='ShareUrlResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ShareUrlResult (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference. The handle is borrowed for
				// these calls only.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature selects the Parcel constructor overload. The same signature and
				// arguments must be given to both StartCreateInstance and FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getUrl callback; it stays null until GetGetUrlHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Mapapi.Search.Share.ShareUrlResult __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.ShareUrlResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Url, which may be overridden, and returns it to Java as a new Java
			// string; a null Url becomes a null reference.
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Share.ShareUrlResult __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.ShareUrlResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string belongs to the caller, so it is copied into a managed string without
			// deleting the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Url = p0;
		}
#pragma warning restore 0169

		static Delegate cb_setType_I;
#pragma warning disable 0169
		static Delegate GetSetType_IHandler ()
		{
			if (cb_setType_I == null)
				cb_setType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetType_I);
			return cb_setType_I;
		}

		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Mapapi.Search.Share.ShareUrlResult __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Share.ShareUrlResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int to the virtual SetType, so a managed override sees calls made from
			// Java.
			__this.SetType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each carry their own Register, so Java's getUrl and setUrl are
		/// bound and can be overridden separately.
		/// </summary>
		public virtual unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and frees the local
					// reference. A null return gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string for the call. The finally block deletes it even if the
				// Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.share']/class[@name='ShareUrlResult']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setType", "(I)V", "GetSetType_IHandler")]
		public virtual unsafe void SetType (int p0)
		{
			// The int is passed to Java unchanged. This wrapper places no limit on its range.
			const string __id = "setType.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Created once when the type is initialized. Every key string in this class resolves
		/// against this Java class through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/share/ShareUrlResult", typeof (ShareUrlResult));
	}
}
