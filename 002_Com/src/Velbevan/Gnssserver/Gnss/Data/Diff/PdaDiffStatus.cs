/*
 * Wraps a Java Parcelable object that holds two enum-typed values: a source type and a status of
 * type `EnumPdaDiffStatus`. Each Java instance method has a managed member that calls into Java,
 * plus a static callback and a lazily cached delegate that let Java call back into a managed
 * subclass override. The Register attribute on each member names its callback's handler. The
 * parcel members, together with the static `Creator`, let Android write the object into a Parcel
 * and rebuild it from one. All calls go through the shared `_members` table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Diff {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/diff/PdaDiffStatus", DoNotGenerateAcw=true)]
	public partial class PdaDiffStatus : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Android reads the Java CREATOR field to rebuild instances from a Parcel. This
				// property only wraps it for managed callers.
				IntPtr __ret = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle;
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class, resolved through `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's lookup table to the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `InvokeVirtual*` compares the instance's runtime type with the type given here. For a
		/// managed subclass whose override calls base, it then makes a nonvirtual Java call, so the
		/// call does not bounce back through the `n_` callback forever.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type used for the runtime-type comparison described above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object rather than creating a new one. `transfer` decides
		/// who owns the reference.
		/// </summary>
		protected PdaDiffStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getter callback. It is built only on the first request.
		/// </summary>
		static Delegate cb_getEnumDiffSourceType;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method as its connector. When a managed
		/// subclass overrides the property, the runtime calls it to obtain the function it binds to
		/// the Java method.
		/// </summary>
		static Delegate GetGetEnumDiffSourceTypeHandler ()
		{
			// Created once and then reused. `CreateDelegate` wraps `n_GetEnumDiffSourceType` so it
			// can be handed to JNI.
			if (cb_getEnumDiffSourceType == null)
				cb_getEnumDiffSourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnumDiffSourceType);
			return cb_getEnumDiffSourceType;
		}

		/// <summary>
		/// Runs when Java calls `getEnumDiffSourceType` on an object backed by a managed subclass.
		/// It finds the managed object for the Java `this` and reads the property, which can be an
		/// override.
		/// </summary>
		static IntPtr n_GetEnumDiffSourceType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI caller and must not be
			// released here. The `!` only silences nullability warnings and adds no check.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to Java, because the wrapper keeps its own
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.EnumDiffSourceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, built on first use like the getter's.
		/// </summary>
		static Delegate cb_setEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_;
#pragma warning disable 0169
		static Delegate GetSetEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_Handler ()
		{
			if (cb_setEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_ == null)
				cb_setEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_);
			return cb_setEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_;
		}

		/// <summary>
		/// Java-to-managed path for `setEnumDiffSourceType`: it wraps the Java `this` and the
		/// argument, then assigns through the possibly overridden setter.
		/// </summary>
		static void n_SetEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument becomes a null managed value. The `!` adds no runtime check.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumDiffSourceType p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumDiffSourceType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnumDiffSourceType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/method[@name='getEnumDiffSourceType' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumDiffSourceType EnumDiffSourceType {
			[Register ("getEnumDiffSourceType", "()Lcom/velbevan/gnssserver/gnss/data/diff/EnumDiffSourceType;", "GetGetEnumDiffSourceTypeHandler")]
			get {
				const string __id = "getEnumDiffSourceType.()Lcom/velbevan/gnssserver/gnss/data/diff/EnumDiffSourceType;";
				// Calls Java's `getEnumDiffSourceType`. Whether dispatch is virtual or nonvirtual
				// depends on the `ThresholdType` comparison.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumDiffSourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnumDiffSourceType", "(Lcom/velbevan/gnssserver/gnss/data/diff/EnumDiffSourceType;)V", "GetSetEnumDiffSourceType_Lcom_velbevan_gnssserver_gnss_data_diff_EnumDiffSourceType_Handler")]
			set {
				const string __id = "setEnumDiffSourceType.(Lcom/velbevan/gnssserver/gnss/data/diff/EnumDiffSourceType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as handle zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same callback pattern for the status property. The member name `EnumPdaDiffStatue`
		/// mirrors the Java method name, which the JNI keys below must match exactly.
		/// </summary>
		static Delegate cb_getEnumPdaDiffStatue;
#pragma warning disable 0169
		static Delegate GetGetEnumPdaDiffStatueHandler ()
		{
			if (cb_getEnumPdaDiffStatue == null)
				cb_getEnumPdaDiffStatue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnumPdaDiffStatue);
			return cb_getEnumPdaDiffStatue;
		}

		/// <summary>
		/// Java-to-managed getter path for the status, so that a managed override is what Java
		/// sees.
		/// </summary>
		static IntPtr n_GetEnumPdaDiffStatue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnumPdaDiffStatue);
		}
#pragma warning restore 0169

		static Delegate cb_setEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_;
#pragma warning disable 0169
		static Delegate GetSetEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_Handler ()
		{
			if (cb_setEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_ == null)
				cb_setEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_);
			return cb_setEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_;
		}

		/// <summary>
		/// Java-to-managed setter path for the status. It wraps the argument and assigns it through
		/// the managed property.
		/// </summary>
		static void n_SetEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnumPdaDiffStatue = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/method[@name='getEnumPdaDiffStatue' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus EnumPdaDiffStatue {
			[Register ("getEnumPdaDiffStatue", "()Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;", "GetGetEnumPdaDiffStatueHandler")]
			get {
				const string __id = "getEnumPdaDiffStatue.()Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;";
				// Calls Java's `getEnumPdaDiffStatue` through the table and wraps the returned
				// enum reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.EnumPdaDiffStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnumPdaDiffStatue", "(Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;)V", "GetSetEnumPdaDiffStatue_Lcom_velbevan_gnssserver_gnss_data_diff_EnumPdaDiffStatus_Handler")]
			set {
				const string __id = "setEnumPdaDiffStatue.(Lcom/velbevan/gnssserver/gnss/data/diff/EnumPdaDiffStatus;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null status is passed to Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/constructor[@name='PdaDiffStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PdaDiffStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and the runtime is now
			// building its managed counterpart. Returning here avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// `GetType()` lets a managed subclass get an instance of its own Java counterpart
				// class rather than the base Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before `FinishCreateInstance` runs the Java constructor,
				// so any callbacks into overridden members during construction already find this
				// managed object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/constructor[@name='PdaDiffStatus' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PdaDiffStatus (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor, for objects that were first
			// created on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to the Java constructor as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The constructor signature string selects the Java constructor that takes a
				// Parcel, used to rebuild state from parceled data.
				var o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the `describeContents` callback.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a managed override of `DescribeContents` and returns its int result
		/// unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns whatever flag bits the Java `describeContents` implementation reports.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the `readFromParcel` callback.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java-to-managed path for `readFromParcel`. The Parcel is wrapped without taking over the
		/// caller's reference.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Forwards the Parcel to Java's `readFromParcel`, sending handle zero when it is null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the `writeToParcel` callback, which takes an extra int flags
		/// argument.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed path for `writeToParcel`. It wraps the Parcel and passes the flags on to
		/// a possible managed override.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The int is cast straight to the flags enum. Bits that match no named value pass
			// through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.diff']/class[@name='PdaDiffStatus']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flags are converted back to the plain int that the Java signature expects.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Lookup table keyed by the Java class name and shared by every member above. It is static
		/// readonly, so it is ready before first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/diff/PdaDiffStatus", typeof (PdaDiffStatus));
	}
}
