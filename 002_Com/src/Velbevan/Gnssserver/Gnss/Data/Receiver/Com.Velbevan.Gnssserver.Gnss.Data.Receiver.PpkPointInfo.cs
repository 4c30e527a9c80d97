/*
 * Exposes a Java Parcelable class with point name and description strings and matching integer
 * length fields to managed code, as a wrapper around a Java object handle. Each managed property
 * and method forwards to the Java method with the same JNI signature through the shared _members
 * peer table, turning strings into JNI local references and back. Calls also run the other way:
 * for each Java method, a static handler lazily builds and caches a delegate around an n_
 * callback. That callback finds the managed peer for the Java object and calls the virtual managed
 * member, so an override in a managed subclass is what Java reaches. Each constructor creates the
 * Java object with StartCreateInstance, SetHandle, then FinishCreateInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {

	/// <summary>
	/// The Register attribute binds this type to the Java class path, and DoNotGenerateAcw=true
	/// stops a Java wrapper from being generated for it, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo", DoNotGenerateAcw=true)]
	public class PpkPointInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached callback delegates, one per Java method; each stays null until its Get...Handler
		/// method first runs, and is reused after that.
		/// </summary>
		static Delegate cb_getPointDescription;
		static Delegate cb_setPointDescription_Ljava_lang_String_;
		static Delegate cb_getPointDescriptionLength;
		static Delegate cb_setPointDescriptionLength_I;
		static Delegate cb_getPointName;
		static Delegate cb_setPointName_Ljava_lang_String_;
		static Delegate cb_getPointNameLength;
		static Delegate cb_setPointNameLength_I;
		static Delegate cb_describeContents;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The static CREATOR field is read again on every access, and the returned local
				// reference is handed to the wrapper, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				// The JNI class reference comes from _members, so it is the same class that all
				// method lookups in this type use.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always describe the
		/// same Java class and managed type as the peer table used for every call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the given reference or leaves it to the caller.
		/// </summary>
		protected PpkPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PpkPointInfo (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so returning here avoids creating
			// a second Java instance for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null parcel is passed to the Java constructor as a Java null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance uses GetType(), so a managed subclass gets an instance of its
			// own registered Java class rather than of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;I)V", "")]
		public unsafe PpkPointInfo (string p0, int p1, string p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that the finally block below deletes, even
			// if instance creation throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Arguments are passed in Java signature order: string, int, string, int. This
				// constructor does not check one argument against another.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PpkPointInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor takes no argument array, so null is passed for it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on the getter names this method, and the runtime calls it by that
		/// name when it links the native getPointDescription to managed code.
		/// </summary>
		static Delegate GetGetPointDescriptionHandler ()
		{
			if (cb_getPointDescription == null)
				cb_getPointDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointDescription);
			return cb_getPointDescription;
		}

		static IntPtr n_GetPointDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns the reference to its own
			// object, and the wrapper must not release it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned new local reference goes back to Java as the method result.
			return JNIEnv.NewString (__this.PointDescription);
		}

		static Delegate GetSetPointDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setPointDescription_Ljava_lang_String_ == null)
				cb_setPointDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointDescription_Ljava_lang_String_);
			return cb_setPointDescription_Ljava_lang_String_;
		}

		static void n_SetPointDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is copied without taking ownership, because the reference
			// belongs to the JNI call frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PointDescription = p0;
		}

		public virtual unsafe string PointDescription {
			[Register ("getPointDescription", "()Ljava/lang/String;", "GetGetPointDescriptionHandler")]
			get {
				// The Java result is a local reference; TransferLocalRef lets GetString release it
				// once the text has been copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPointDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointDescription", "(Ljava/lang/String;)V", "GetSetPointDescription_Ljava_lang_String_Handler")]
			set {
				// The temporary local reference is always deleted in finally, so repeated setter
				// calls do not build up JNI local references.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate GetGetPointDescriptionLengthHandler ()
		{
			if (cb_getPointDescriptionLength == null)
				cb_getPointDescriptionLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointDescriptionLength);
			return cb_getPointDescriptionLength;
		}

		/// <summary>
		/// Java calls reach this callback, which reads the virtual managed property, so a managed
		/// override of PointDescriptionLength is what Java sees.
		/// </summary>
		static int n_GetPointDescriptionLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointDescriptionLength;
		}

		static Delegate GetSetPointDescriptionLength_IHandler ()
		{
			if (cb_setPointDescriptionLength_I == null)
				cb_setPointDescriptionLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointDescriptionLength_I);
			return cb_setPointDescriptionLength_I;
		}

		static void n_SetPointDescriptionLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointDescriptionLength = p0;
		}

		/// <summary>
		/// Nothing here checks that a length matches its string; each int is passed to and from
		/// Java unchanged, with no reference handling needed.
		/// </summary>
		public virtual unsafe int PointDescriptionLength {
			[Register ("getPointDescriptionLength", "()I", "GetGetPointDescriptionLengthHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPointDescriptionLength.()I", this, null);
				return __ret;
			}
			[Register ("setPointDescriptionLength", "(I)V", "GetSetPointDescriptionLength_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointDescriptionLength.(I)V", this, __args);
			}
		}

		/// <summary>
		/// The name getter and setter follow the same pattern as the description pair: a cached
		/// delegate plus a callback into the virtual property.
		/// </summary>
		static Delegate GetGetPointNameHandler ()
		{
			if (cb_getPointName == null)
				cb_getPointName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointName);
			return cb_getPointName;
		}

		static IntPtr n_GetPointName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PointName);
		}

		static Delegate GetSetPointName_Ljava_lang_String_Handler ()
		{
			if (cb_setPointName_Ljava_lang_String_ == null)
				cb_setPointName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointName_Ljava_lang_String_);
			return cb_setPointName_Ljava_lang_String_;
		}

		static void n_SetPointName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PointName = p0;
		}

		public virtual unsafe string PointName {
			[Register ("getPointName", "()Ljava/lang/String;", "GetGetPointNameHandler")]
			get {
				// As with PointDescription, the returned local reference is freed once the text
				// has been copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPointName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointName", "(Ljava/lang/String;)V", "GetSetPointName_Ljava_lang_String_Handler")]
			set {
				// The local reference for the new name is deleted in finally, even if the Java
				// setter throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate GetGetPointNameLengthHandler ()
		{
			if (cb_getPointNameLength == null)
				cb_getPointNameLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointNameLength);
			return cb_getPointNameLength;
		}

		static int n_GetPointNameLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointNameLength;
		}

		static Delegate GetSetPointNameLength_IHandler ()
		{
			if (cb_setPointNameLength_I == null)
				cb_setPointNameLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointNameLength_I);
			return cb_setPointNameLength_I;
		}

		static void n_SetPointNameLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointNameLength = p0;
		}

		/// <summary>
		/// This is a plain int round trip to Java with no range check on the managed side.
		/// </summary>
		public virtual unsafe int PointNameLength {
			[Register ("getPointNameLength", "()I", "GetGetPointNameLengthHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPointNameLength.()I", this, null);
				return __ret;
			}
			[Register ("setPointNameLength", "(I)V", "GetSetPointNameLength_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointNameLength.(I)V", this, __args);
			}
		}

		/// <summary>
		/// This handler lets Java's describeContents reach the managed DescribeContents, including
		/// any override in a subclass.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

#pragma warning disable 0169
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// The value is whatever the Java method returns. It is not computed in managed code.
			int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			return __ret;
		}

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcel is wrapped without taking ownership; Java keeps control of the reference
			// it passed in.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

#pragma warning disable 0169
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null parcel is sent to Java as a null reference rather than being rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to ParcelableWriteFlags without checking it, so any bit values
			// Java passes reach WriteToParcel unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

#pragma warning disable 0169
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flags are cast back to int to fit the Java "I" parameter in the signature.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
		}

		/// <summary>
		/// The peer table for the Java class path, set up when the type is initialised, before any
		/// member above can use it. Every lookup key such as
		/// "writeToParcel.(Landroid/os/Parcel;I)V" must match the Java method exactly, otherwise
		/// the JNI lookup fails when that member is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo", typeof (PpkPointInfo));
	}
}
