/*
 * Wraps a Java Parcelable object that carries a count, an error value and a status value, so
 * managed code can read and write them through JNI. Each property getter or setter looks up its
 * Java method by name and signature in the shared _members cache and invokes it on the Java object
 * behind Handle, so the data itself lives on the Java side. The n_ static methods carry calls the
 * other way. When Java calls one of these methods on an instance whose managed type overrides it,
 * the runtime gets a delegate from the matching Get...Handler method, finds the managed peer and
 * calls the override. Parcel reading and writing, DescribeContents and CREATOR are all passed
 * straight to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{

	/// <summary>
	/// DoNotGenerateAcw marks the Java class with this name as already existing, so no Java wrapper
	/// class is produced for this type and every member here only forwards to that class.
	/// </summary>
	[Register("com/velbevan/gnssserver/gnss/data/receiver/NetworkStatus", DoNotGenerateAcw = true)]
	public class NetworkStatus : Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Cache of JNI method and field IDs shared by every call in the class. IDs are looked up
		/// once by their name-and-signature strings and then reused. The type argument lets the
		/// runtime tell an instance of exactly this type from one of a managed subclass.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/NetworkStatus", typeof(NetworkStatus));

		/// <summary>
		/// Reads the Java class's static CREATOR field on each access, so each read is a fresh JNI
		/// field lookup. TransferLocalRef gives the local reference to the returned wrapper, which
		/// then owns its release. Android looks up this field to rebuild objects from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator
		{
			get
			{
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// runtime, which uses them when a managed subclass calls down into the Java
		/// implementation.
		/// </summary>
		protected override nint ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected NetworkStatus(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe NetworkStatus() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java object, as happens when Java itself
			// created this instance, return so that no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates an object of the Java class for GetType(), which for a managed subclass is
			// that subclass's own Java class. SetHandle must run before FinishCreateInstance,
			// because Finish works on this and needs its handle to run the Java ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[global::Android.Runtime.Register(".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe NetworkStatus(global::Android.OS.Parcel p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// A null parcel is sent as a zero handle. What the Java constructor then does with it
			// is up to that constructor.
			__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), __args);
			SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate, built on first request. The getter's Register attribute names
		/// GetGetCountHandler, which the runtime calls to get this delegate when it binds a managed
		/// override of getCount. The same pattern repeats for every member below.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount(nint jnienv, nint native__this)
		{
			// Finds the managed peer for the Java this with DoNotTransfer, because the reference
			// belongs to the JNI call. Count is then read virtually, so a managed override gives
			// the answer.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return @__this.Count;
		}
#pragma warning restore 0169

		static Delegate cb_setCount_I;
#pragma warning disable 0169
		static Delegate GetSetCount_IHandler()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate((Action<nint, nint, int>)n_SetCount_I);
			return cb_setCount_I;
		}

		static void n_SetCount_I(nint jnienv, nint native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			@__this.Count = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get and set crosses into Java, and no value is kept on the managed side. When the
		/// instance is a managed subclass, InvokeVirtual makes a non-virtual JNI call to this
		/// class's method, so base.Count called inside an override reaches Java's getCount instead
		/// of looping back into the override.
		/// </summary>
		public virtual unsafe int Count
		{
			[global::Android.Runtime.Register("getCount", "()I", "GetGetCountHandler")]
			get
			{
				const string __id = "getCount.()I";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}

			[global::Android.Runtime.Register("setCount", "(I)V", "GetSetCount_IHandler")]
			set
			{
				const string __id = "setCount.(I)V";
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					// The int goes to setCount unchanged. Any range rule belongs to the Java
					// method.
					__args[0] = new global::Java.Interop.JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetError);
			return cb_getError;
		}

		static nint n_GetError(nint jnienv, nint native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference for the returned object, or a zero
			// handle when Error is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(@__this.Error);
		}
#pragma warning restore 0169

		static Delegate cb_setError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_;
#pragma warning disable 0169
		static Delegate GetSetError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_Handler()
		{
			if (cb_setError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_ == null)
				cb_setError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint>)n_SetError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_);
			return cb_setError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_;
		}

		static void n_SetError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_(nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming enum object is wrapped with DoNotTransfer, since its reference belongs
			// to the JNI call frame and not to this wrapper.
			var @p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNetworkError>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			@__this.Error = @p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNetworkError Error
		{
			[global::Android.Runtime.Register("getError", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;", "GetGetErrorHandler")]
			get
			{
				const string __id = "getError.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;";
				try
				{
					// Wraps the returned Java object and takes over its local reference. A null
					// Java result comes back as a null managed value.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNetworkError>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			[global::Android.Runtime.Register("setError", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;)V", "GetSetError_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkError_Handler")]
			set
			{
				const string __id = "setError.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;)V";
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					// A null value is passed to setError as a zero handle.
					__args[0] = new global::Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetStatus);
			return cb_getStatus;
		}

		static nint n_GetStatus(nint jnienv, nint native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(@__this.Status);
		}
#pragma warning restore 0169

		static Delegate cb_setStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_;
#pragma warning disable 0169
		static Delegate GetSetStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_Handler()
		{
			if (cb_setStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_ == null)
				cb_setStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint>)n_SetStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_);
			return cb_setStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_;
		}

		static void n_SetStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_(nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var @p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNetworkStatus>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			@__this.Status = @p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works exactly like Error, but for the status enum object and its own getStatus and
		/// setStatus methods.
		/// </summary>
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNetworkStatus Status
		{
			[global::Android.Runtime.Register("getStatus", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", "GetGetStatusHandler")]
			get
			{
				const string __id = "getStatus.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;";
				try
				{
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumNetworkStatus>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			[global::Android.Runtime.Register("setStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;)V", "GetSetStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumNetworkStatus_Handler")]
			set
			{
				const string __id = "setStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;)V";
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents(nint jnienv, nint native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return @__this.DescribeContents();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever Java's describeContents reports, which under the Parcelable contract is
		/// a bit mask of special contents.
		/// </summary>
		[global::Android.Runtime.Register("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents()
		{
			const string __id = "describeContents.()I";
			try
			{
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				return __rm;
			}
			finally
			{
			}
		}

		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint>)n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_(nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var @p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			@__this.ReadFromParcel(@p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Refills this existing object from the parcel on the Java side. The Java class decides
		/// which fields are read and in what order.
		/// </summary>
		[global::Android.Runtime.Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel(global::Android.OS.Parcel p0)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int>)n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I(nint jnienv, nint native__this, nint native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus @__this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var @p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The flags arrive as a plain int and are cast without any check, so unknown bits pass
			// through unchanged.
			var @p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
			@__this.WriteToParcel(@p0, @p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the parcel handle and the flags as an int to Java's writeToParcel. What it writes
		/// is what the Parcel constructor and ReadFromParcel read back.
		/// </summary>
		[global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
				__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue((int)p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
			}
		}

	}
}
