/*
 * Wraps a Java Parcelable object that holds a grade as a signed byte and an SNR as an int,
 * forwarding every read and write over JNI to the Java object behind Handle. Properties and
 * Parcelable methods call Java through the shared _members cache. Each n_ static method, paired
 * with a cached delegate, lets a Java call reach a managed override. Besides the default and
 * Parcel constructors, there is one that passes an int and a signed byte to the Java (IB)V
 * constructor.
 */
using Android.OS;
using Android.Runtime;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{

	/// <summary>
	/// The Java class already exists, so no Java wrapper class is produced for this type. Every
	/// member here forwards to that class.
	/// </summary>
	[global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/receiver/ModemSignal", DoNotGenerateAcw = true)]
	public class ModemSignal : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Shared cache of JNI member IDs keyed by name and signature. The type argument lets the
		/// runtime tell a plain ModemSignal from a managed subclass when it dispatches calls.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/ModemSignal", typeof(ModemSignal));

		[global::Android.Runtime.Register("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator
		{
			get
			{
				// Fetches the static CREATOR field anew on every access. The returned wrapper owns
				// the local reference because of TransferLocalRef.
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
		/// Used by the runtime to wrap a Java object that already exists, taking over its reference
		/// or not as transfer says.
		/// </summary>
		protected ModemSignal(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ModemSignal(global::Android.OS.Parcel p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound to this instance, so that no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", ((object)this).GetType(), __args);
			SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
		}

		[global::Android.Runtime.RegisterAttribute(".ctor", "(IB)V", "")]
		public unsafe ModemSignal(int p0, sbyte p1) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
			__args[0] = new global::Java.Interop.JniArgumentValue(p0);
			__args[1] = new global::Java.Interop.JniArgumentValue(p1);
			// Same order as the other constructors: allocate the Java object for GetType(), take
			// its handle, then run the Java constructor with both arguments.
			var __r = _members.InstanceMethods.StartCreateInstance("(IB)V", ((object)this).GetType(), __args);
			SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(IB)V", this, __args);
		}

		/// <summary>
		/// Takes the no-argument Java constructor path. The handle check, then SetHandle before
		/// FinishCreateInstance, keeps the same order as the other constructors.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe ModemSignal() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
			SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Filled on first request by GetGetGradeHandler, which the getter's Register attribute
		/// names. The runtime uses it when a managed subclass overrides Grade.
		/// </summary>
		static Delegate cb_getGrade;
#pragma warning disable 0169
		static Delegate GetGetGradeHandler()
		{
			if (cb_getGrade == null)
				cb_getGrade = JNINativeWrapper.CreateDelegate((Func<global::System.IntPtr, global::System.IntPtr, sbyte>)n_GetGrade);
			return cb_getGrade;
		}

		static sbyte n_GetGrade(IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the Java reference, then reads
			// Grade virtually so an override answers.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Grade;
		}
#pragma warning restore 0169

		static Delegate cb_setGrade_B;
#pragma warning disable 0169
		static Delegate GetSetGrade_BHandler()
		{
			if (cb_setGrade_B == null)
				cb_setGrade_B = JNINativeWrapper.CreateDelegate((Action<global::System.IntPtr, global::System.IntPtr, sbyte>)n_SetGrade_B);
			return cb_setGrade_B;
		}

		static void n_SetGrade_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Grade = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read with InvokeVirtualSByteMethod to match the Java byte return type, so a stored value
		/// of -5 comes back as -5 and not as 251.
		/// </summary>
		public virtual unsafe sbyte Grade
		{
			[global::Android.Runtime.Register("getGrade", "()B", "GetGetGradeHandler")]
			get
			{
				const string __id = "getGrade.()B";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
			[global::Android.Runtime.Register("setGrade", "(B)V", "GetSetGrade_BHandler")]
			set
			{
				const string __id = "setGrade.(B)V";
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					// The sbyte is passed as a Java byte without widening. A managed byte above
					// 127 would have to be cast before it reaches this setter.
					__args[0] = new global::Java.Interop.JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getSnr;
#pragma warning disable 0169
		static Delegate GetGetSnrHandler()
		{
			if (cb_getSnr == null)
				cb_getSnr = JNINativeWrapper.CreateDelegate((Func<global::System.IntPtr, global::System.IntPtr, int>)n_GetSnr);
			return cb_getSnr;
		}

		static int n_GetSnr(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Snr;
		}
#pragma warning restore 0169

		static Delegate cb_setSnr_I;
#pragma warning disable 0169
		static Delegate GetSetSnr_IHandler()
		{
			if (cb_setSnr_I == null)
				cb_setSnr_I = JNINativeWrapper.CreateDelegate((Action<global::System.IntPtr, global::System.IntPtr, int>)n_SetSnr_I);
			return cb_setSnr_I;
		}

		static void n_SetSnr_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Snr = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain int on both sides. Every get and set is a separate JNI call, with no managed
		/// copy of the value.
		/// </summary>
		public virtual unsafe int Snr
		{
			[global::Android.Runtime.Register("getSnr", "()I", "GetGetSnrHandler")]
			get
			{
				const string __id = "getSnr.()I";
				try
				{
					// When the instance is a managed subclass, this call reaches Java's getSnr
					// non-virtually, so base.Snr inside an override does not loop back into it.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
			[global::Android.Runtime.Register("setSnr", "(I)V", "GetSetSnr_IHandler")]
			set
			{
				const string __id = "setSnr.(I)V";
				try
				{
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue(value);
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
				cb_describeContents = JNINativeWrapper.CreateDelegate((Func<global::System.IntPtr, global::System.IntPtr, int>)n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's describeContents result unchanged, a bit mask under the Parcelable
		/// contract.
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
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel(p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A null parcel is sent as a zero handle. The Java readFromParcel decides which fields are
		/// read and in what order.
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
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The int flags are cast to ParcelableWriteFlags without any check, so unknown bits
			// reach WriteToParcel unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
			__this.WriteToParcel(p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the parcel handle and the flags as an int. What Java writes here is what the
		/// Parcel constructor and ReadFromParcel read back.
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
