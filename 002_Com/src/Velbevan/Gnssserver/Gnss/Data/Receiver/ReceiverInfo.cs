/*
 * Wraps a Java object of class com/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo so managed
 * code can create it, read and write its properties, and pass it through an Android Parcel. Each
 * property accessor and method builds a JNI argument array and calls the Java method through the
 * shared `_members` table, which looks the method up by its "name.signature" string. The static
 * `n_` callbacks go the other way: when Java invokes a method registered with a handler, they find
 * the managed peer for the Java `this` and forward to the virtual member, so managed subclasses
 * can override behaviour. String and object values cross the boundary as JNI references whose
 * ownership is fixed by the `JniHandleOwnership` flag at each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java class for this type, because the Java
    /// class named in the attribute is expected to exist already; the managed type only binds to
    /// it.
    /// </summary>
    [global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo", DoNotGenerateAcw = true)]
    public class ReceiverInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Creates a new Java instance through its no-argument constructor "()V" and attaches this
        /// managed object to it as the peer.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ReceiverInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call stores no handle, so a non-zero Handle here means a peer handle was
            // set during base construction; in that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            // GetType() is passed rather than typeof(ReceiverInfo), so a managed subclass is
            // created with its own Java type where one is registered.
            JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
            // which takes ownership of it, so the caller must not release it separately.
            base.SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object allocated above; the handle must already be
            // set, or the runtime would have no peer to attach this instance to.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// Backed entirely by the Java getBtType/setBtType pair; no value is held on the managed
        /// side, so every read crosses JNI.
        /// </summary>
        public virtual unsafe long BtType
        {
            // The third Register argument names the static method that supplies the callback Java
            // uses when a managed subclass overrides this getter.
            [Register("getBtType", "()J", "GetGetBtTypeHandler")]
            get
            {
                // "()J" is the JNI signature for a method with no arguments returning a Java long,
                // which maps to C# long.
                var value = _members.InstanceMethods.InvokeVirtualInt64Method("getBtType.()J", this, null);
                return value;
            }
            // "(J)V" takes one long and returns void; the handler name lets Java route setter
            // calls to a managed override.
            [Register("setBtType", "(J)V", "GetSetBtType_JHandler")]
            set
            {
                // One stack-allocated slot is enough for the single argument; it is released
                // automatically when the setter returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // When the peer's runtime type is a managed subclass, the runtime calls this Java
                // class's method non-virtually, so a managed override calling base does not loop
                // back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setBtType.(J)V", this, __args);
            }
        }

        /// <summary>
        /// Returns the managed wrapper for whatever ExpireDate object the Java getter returns; null
        /// on the Java side comes back as null here.
        /// </summary>
        public virtual unsafe ExpireDate ExpireDate
        {
            [Register("getExpireDate", "()Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;", "GetGetExpireDateHandler")]
            get
            {
                // The result is a local JNI reference owned by this call until it is handed to
                // GetObject below.
                var ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getExpireDate.()Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;", this, null);
                // TransferLocalRef lets GetObject take over and release the local reference after
                // finding or creating the managed wrapper.
                return GetObject<ExpireDate>(ptr.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The object parameter's JNI signature spells out the full Java class name, so the
            // method is found only if that class and its package match exactly.
            [Register("setExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetSetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument is sent as IntPtr.Zero, which Java receives as a null reference;
                // otherwise the existing handle is passed and ownership stays with the wrapper.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setExpireDate.(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", this, __args);
            }
        }

        /// <summary>
        /// Converts between C# strings and java.lang.String on each access; no copy of the value is
        /// cached here.
        /// </summary>
        public virtual unsafe string FirmwareVersion
        {
            [Register("getFirmwareVersion", "()Ljava/lang/String;", "GetGetFirmwareVersionHandler")]
            get
            {
                // The returned string arrives as a local reference that must be released once
                // converted.
                var ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getFirmwareVersion.()Ljava/lang/String;", this, null);
                // GetString reads the Java string into a managed one and, with TransferLocalRef,
                // deletes the local reference.
                return Android.Runtime.JNIEnv.GetString(ptr.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFirmwareVersion", "(Ljava/lang/String;)V", "GetSetFirmwareVersion_Ljava_lang_String_Handler")]
            set
            {
                // NewString creates a fresh Java string as a local reference that this setter owns
                // and must delete.
                var native_p0 = JNIEnv.NewString(value);
                // The try/finally keeps the local reference from piling up when the Java call
                // throws, which matters because each JNI frame has a limited local-reference
                // capacity.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setFirmwareVersion.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Deleting only after the call is required: Java must still see the string
                    // while setFirmwareVersion runs.
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Same long-valued getter and setter pattern as BtType, mapped to getGSensorType and
        /// setGSensorType.
        /// </summary>
        public virtual unsafe long GSensorType
        {
            [Register("getGSensorType", "()J", "GetGetGSensorTypeHandler")]
            get
            {
                var value = _members.InstanceMethods.InvokeVirtualInt64Method("getGSensorType.()J", this, null);
                return value;
            }
            [Register("setGSensorType", "(J)V", "GetSetGSensorType_JHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGSensorType.(J)V", this, __args);
            }
        }

        /// <summary>
        /// Same long-valued pattern, forwarding to getGprsType and setGprsType.
        /// </summary>
        public virtual unsafe long GprsType
        {
            [Register("getGprsType", "()J", "GetGetGprsTypeHandler")]
            get
            {
                var value = _members.InstanceMethods.InvokeVirtualInt64Method("getGprsType.()J", this, null);
                return value;
            }
            [Register("setGprsType", "(J)V", "GetSetGprsType_JHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGprsType.(J)V", this, __args);
            }
        }

        /// <summary>
        /// Same long-valued pattern, forwarding to getMachineType and setMachineType.
        /// </summary>
        public virtual unsafe long MachineType
        {
            [Register("getMachineType", "()J", "GetGetMachineTypeHandler")]
            get
            {
                var value = _members.InstanceMethods.InvokeVirtualInt64Method("getMachineType.()J", this, null);
                return value;
            }
            [Register("setMachineType", "(J)V", "GetSetMachineType_JHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMachineType.(J)V", this, __args);
            }
        }

        /// <summary>
        /// String-valued property forwarding to getPn and setPn, with the same local-reference
        /// handling as FirmwareVersion.
        /// </summary>
        public virtual unsafe string Pn
        {
            [Register("getPn", "()Ljava/lang/String;", "GetGetPnHandler")]
            get
            {
                var ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getPn.()Ljava/lang/String;", this, null);
                return Android.Runtime.JNIEnv.GetString(ptr.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPn", "(Ljava/lang/String;)V", "GetSetPn_Ljava_lang_String_Handler")]
            set
            {
                var native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPn.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Same long-valued pattern, forwarding to getRadioType and setRadioType.
        /// </summary>
        public virtual unsafe long RadioType
        {
            [Register("getRadioType", "()J", "GetGetRadioTypeHandler")]
            get
            {
                var value = _members.InstanceMethods.InvokeVirtualInt64Method("getRadioType.()J", this, null);
                return value;
            }
            [Register("setRadioType", "(J)V", "GetSetRadioType_JHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRadioType.(J)V", this, __args);
            }
        }

        /// <summary>
        /// String-valued property forwarding to getRegCode and setRegCode; the setter creates and
        /// deletes a temporary Java string on each write.
        /// </summary>
        public virtual unsafe string RegCode
        {
            [Register("getRegCode", "()Ljava/lang/String;", "GetGetRegCodeHandler")]
            get
            {
                var ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getRegCode.()Ljava/lang/String;", this, null);
                return Android.Runtime.JNIEnv.GetString(ptr.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRegCode", "(Ljava/lang/String;)V", "GetSetRegCode_Ljava_lang_String_Handler")]
            set
            {
                var native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRegCode.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// String-valued property forwarding to getSn and setSn, using the same create, call and
        /// delete sequence.
        /// </summary>
        public virtual unsafe string Sn
        {
            [Register("getSn", "()Ljava/lang/String;", "GetGetSnHandler")]
            get
            {
                var ptr = _members.InstanceMethods.InvokeVirtualObjectMethod("getSn.()Ljava/lang/String;", this, null);
                return Android.Runtime.JNIEnv.GetString(ptr.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSn", "(Ljava/lang/String;)V", "GetSetSn_Ljava_lang_String_Handler")]
            set
            {
                var native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSn.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Boolean property whose Java getter uses the is- prefix, so the getter binds to
        /// isUltimate rather than getUltimate.
        /// </summary>
        public virtual unsafe bool Ultimate
        {
            // "()Z" is the JNI signature for a method returning a Java boolean, which maps to C#
            // bool.
            [Register("isUltimate", "()Z", "GetIsUltimateHandler")]
            get
            {
                var value = _members.InstanceMethods.InvokeVirtualBooleanMethod("isUltimate.()Z", this, null);
                return value;
            }
            [Register("setUltimate", "(Z)V", "GetSetUltimate_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUltimate.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Part of the Parcelable contract; the flag value it returns comes entirely from the Java
        /// implementation.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // "()I" returns a Java int, which maps directly to C# int.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
            return __rm;
        }

        /// <summary>
        /// Fills this object from a Parcel by calling the Java readFromParcel method; the order in
        /// which fields are read is set by the Java side and must match what writeToParcel writes.
        /// </summary>
        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel(Android.OS.Parcel p0)
        {
            const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null Parcel is passed to Java as a null reference; what Java does with it is up to
            // the Java method.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Writes this object into a Parcel through the Java writeToParcel method, passing the
        /// Android write flags along.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Android.OS.Parcel p0, [Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // The Java signature takes an int, so the flags enum is cast to its underlying integer
            // value before crossing JNI.
            __args[1] = new JniArgumentValue((int)p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }


        /// <summary>
        /// These fields cache the delegates handed to the runtime for each overridable member, so
        /// each callback wrapper is built once per process and then reused.
        /// </summary>
        private static Delegate cb_getBtType;
        private static Delegate cb_setBtType_J;
        private static Delegate cb_getExpireDate;
        private static Delegate cb_setExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
        private static Delegate cb_getFirmwareVersion;
        private static Delegate cb_setFirmwareVersion_Ljava_lang_String_;
        private static Delegate cb_getGSensorType;
        private static Delegate cb_setGSensorType_J;
        private static Delegate cb_getGprsType;
        private static Delegate cb_setGprsType_J;
        private static Delegate cb_getMachineType;
        private static Delegate cb_setMachineType_J;
        private static Delegate cb_getPn;
        private static Delegate cb_setPn_Ljava_lang_String_;
        private static Delegate cb_getRadioType;
        private static Delegate cb_setRadioType_J;
        private static Delegate cb_getRegCode;
        private static Delegate cb_setRegCode_Ljava_lang_String_;
        private static Delegate cb_getSn;
        private static Delegate cb_setSn_Ljava_lang_String_;
        private static Delegate cb_isUltimate;
        private static Delegate cb_setUltimate_Z;
        private static Delegate cb_describeContents;
        private static Delegate cb_readFromParcel_Landroid_os_Parcel_;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Returns the delegate Java uses to call n_GetBtType; the Register attribute on the BtType
        /// getter names this method.
        /// </summary>
        private static Delegate GetGetBtTypeHandler()
        {
            // The delegate is created only on first use and then kept in the static field, so
            // later lookups return the same instance.
            if (cb_getBtType == null)
                cb_getBtType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetBtType);
            return cb_getBtType;
        }

        /// <summary>
        /// Entry point from Java when getBtType is called on an object whose managed peer overrides
        /// BtType.
        /// </summary>
        private static long n_GetBtType(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the `this` reference belongs to the calling Java
            // frame; the wrapper must not take or delete it.
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual property dispatches to any managed override, which is the
            // purpose of this callback.
            return __this.BtType;
        }

        private static Delegate GetSetBtType_JHandler()
        {
            if (cb_setBtType_J == null)
                cb_setBtType_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetBtType_J);
            return cb_setBtType_J;
        }

        /// <summary>
        /// Setter counterpart of n_GetBtType; the long arrives as a plain value, so no reference
        /// handling is needed.
        /// </summary>
        private static void n_SetBtType_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BtType = p0;
        }

        private static Delegate GetGetExpireDateHandler()
        {
            if (cb_getExpireDate == null)
                cb_getExpireDate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExpireDate);
            return cb_getExpireDate;
        }

        /// <summary>
        /// Returns the managed ExpireDate to Java as a JNI handle.
        /// </summary>
        private static IntPtr n_GetExpireDate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference that the JNI return passes back to
            // the caller.
            return JNIEnv.ToLocalJniHandle(__this.ExpireDate);
        }

        private static Delegate GetSetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler()
        {
            if (cb_setExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ == null)
                cb_setExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_);
            return cb_setExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
        }

        /// <summary>
        /// Java passes the ExpireDate argument as a reference still owned by the caller, so it is
        /// wrapped without taking ownership.
        /// </summary>
        private static void n_SetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero native_p0 gives a null p0, so Java can clear the value through an override.
            var p0 = Java.Lang.Object.GetObject<ExpireDate>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ExpireDate = p0;
        }

        private static Delegate GetGetFirmwareVersionHandler()
        {
            if (cb_getFirmwareVersion == null)
                cb_getFirmwareVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFirmwareVersion);
            return cb_getFirmwareVersion;
        }

        /// <summary>
        /// Returns the managed FirmwareVersion to Java as a newly created Java string.
        /// </summary>
        private static IntPtr n_GetFirmwareVersion(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new local reference is returned rather than deleted, because the JNI return
            // hands it back to the Java caller.
            return JNIEnv.NewString(__this.FirmwareVersion);
        }

        private static Delegate GetSetFirmwareVersion_Ljava_lang_String_Handler()
        {
            if (cb_setFirmwareVersion_Ljava_lang_String_ == null)
                cb_setFirmwareVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFirmwareVersion_Ljava_lang_String_);
            return cb_setFirmwareVersion_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a managed string before calling the managed setter.
        /// </summary>
        private static void n_SetFirmwareVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the argument reference with the Java caller; deleting it here
            // would break the caller's reference.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FirmwareVersion = p0;
        }

        private static Delegate GetGetGSensorTypeHandler()
        {
            if (cb_getGSensorType == null)
                cb_getGSensorType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetGSensorType);
            return cb_getGSensorType;
        }

        private static long n_GetGSensorType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GSensorType;
        }

        private static Delegate GetSetGSensorType_JHandler()
        {
            if (cb_setGSensorType_J == null)
                cb_setGSensorType_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetGSensorType_J);
            return cb_setGSensorType_J;
        }

        private static void n_SetGSensorType_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GSensorType = p0;
        }

        private static Delegate GetGetGprsTypeHandler()
        {
            if (cb_getGprsType == null)
                cb_getGprsType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetGprsType);
            return cb_getGprsType;
        }

        private static long n_GetGprsType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GprsType;
        }

        private static Delegate GetSetGprsType_JHandler()
        {
            if (cb_setGprsType_J == null)
                cb_setGprsType_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetGprsType_J);
            return cb_setGprsType_J;
        }

        private static void n_SetGprsType_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GprsType = p0;
        }

        private static Delegate GetGetMachineTypeHandler()
        {
            if (cb_getMachineType == null)
                cb_getMachineType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetMachineType);
            return cb_getMachineType;
        }

        private static long n_GetMachineType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MachineType;
        }

        private static Delegate GetSetMachineType_JHandler()
        {
            if (cb_setMachineType_J == null)
                cb_setMachineType_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetMachineType_J);
            return cb_setMachineType_J;
        }

        private static void n_SetMachineType_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MachineType = p0;
        }

        private static Delegate GetGetPnHandler()
        {
            if (cb_getPn == null)
                cb_getPn = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPn);
            return cb_getPn;
        }

        private static IntPtr n_GetPn(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Pn);
        }

        private static Delegate GetSetPn_Ljava_lang_String_Handler()
        {
            if (cb_setPn_Ljava_lang_String_ == null)
                cb_setPn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPn_Ljava_lang_String_);
            return cb_setPn_Ljava_lang_String_;
        }

        private static void n_SetPn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Pn = p0;
        }

        private static Delegate GetGetRadioTypeHandler()
        {
            if (cb_getRadioType == null)
                cb_getRadioType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetRadioType);
            return cb_getRadioType;
        }

        private static long n_GetRadioType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RadioType;
        }

        private static Delegate GetSetRadioType_JHandler()
        {
            if (cb_setRadioType_J == null)
                cb_setRadioType_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetRadioType_J);
            return cb_setRadioType_J;
        }

        private static void n_SetRadioType_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RadioType = p0;
        }

        private static Delegate GetGetRegCodeHandler()
        {
            if (cb_getRegCode == null)
                cb_getRegCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRegCode);
            return cb_getRegCode;
        }

        private static IntPtr n_GetRegCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.RegCode);
        }

        private static Delegate GetSetRegCode_Ljava_lang_String_Handler()
        {
            if (cb_setRegCode_Ljava_lang_String_ == null)
                cb_setRegCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetRegCode_Ljava_lang_String_);
            return cb_setRegCode_Ljava_lang_String_;
        }

        private static void n_SetRegCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegCode = p0;
        }

        private static Delegate GetGetSnHandler()
        {
            if (cb_getSn == null)
                cb_getSn = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSn);
            return cb_getSn;
        }

        private static IntPtr n_GetSn(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Sn);
        }

        private static Delegate GetSetSn_Ljava_lang_String_Handler()
        {
            if (cb_setSn_Ljava_lang_String_ == null)
                cb_setSn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSn_Ljava_lang_String_);
            return cb_setSn_Ljava_lang_String_;
        }

        private static void n_SetSn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Sn = p0;
        }

        private static Delegate GetIsUltimateHandler()
        {
            if (cb_isUltimate == null)
                cb_isUltimate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsUltimate);
            return cb_isUltimate;
        }

        /// <summary>
        /// Returns the managed Ultimate value as a Java boolean to a Java caller that reached a
        /// managed override.
        /// </summary>
        private static bool n_IsUltimate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ultimate;
        }

        private static Delegate GetSetUltimate_ZHandler()
        {
            if (cb_setUltimate_Z == null)
                cb_setUltimate_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetUltimate_Z);
            return cb_setUltimate_Z;
        }

        private static void n_SetUltimate_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Ultimate = p0;
        }

        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Forwards a Java describeContents call to the managed virtual method and returns its int
        /// result unchanged.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }

        private static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ReadFromParcel_Landroid_os_Parcel_);
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        /// <summary>
        /// Lets Java-side readFromParcel calls reach a managed override of ReadFromParcel.
        /// </summary>
        private static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Parcel is wrapped without ownership because the Java caller keeps the reference.
            var p0 = Java.Lang.Object.GetObject<Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReadFromParcel(p0);
        }

        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Lets Java-side writeToParcel calls reach a managed override, converting both JNI
        /// arguments to managed types first.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var __this = Java.Lang.Object.GetObject<ReceiverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The int from Java is cast back to the flags enum, reversing the cast made in
            // WriteToParcel.
            var p1 = (Android.OS.ParcelableWriteFlags)native_p1;
            __this.WriteToParcel(p0, p1);
        }

        /// <summary>
        /// Reads the Java class's static CREATOR field on every access, which Android uses to
        /// rebuild objects from a Parcel.
        /// </summary>
        [global::Android.Runtime.Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
            => global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Holds the Java class name and the managed type, and caches the method and field IDs
        /// looked up by every call in this class.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo", typeof(ReceiverInfo));

        /// <summary>
        /// Handle of the Java class itself, taken from the cached peer type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared member table so base-class code resolves methods against this Java
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class the runtime compares against when choosing between virtual and non-virtual
        /// calls for this peer.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass; a peer whose runtime type differs from it is
        /// treated as a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; GetObject&lt;ReceiverInfo&gt; relies on this
        /// constructor, and `transfer` decides whether the wrapper takes ownership of the
        /// reference.
        /// </summary>
        protected ReceiverInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
