/*
 * Wraps a Java parcelable object that holds five double values (Gdop, Hdop, Pdop, Tdop and Vdop)
 * so managed code can use it through JNI. The values live only in the Java object. Each managed
 * property or method forwards to the Java method of the same name, looked up by a "name.signature"
 * string in the shared _members table. Calls from Java to managed code go the other way: an n_
 * static method, reached through the delegate its Get...Handler returns, finds the managed peer
 * and calls its virtual member, so managed overrides answer Java calls. A constructor must create
 * and bind the Java instance before any member is used.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw = true means no callable wrapper
    /// class is produced for this type, so the existing Java class is used as is.
    /// </summary>
    [Register("com/velbevan/gnssserver/gnss/data/receiver/DopsInfo", DoNotGenerateAcw = true)]
    public class DopsInfo : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// JNI lookup table for the Java class that every constructor, property and method here
        /// goes through; it caches the class reference and resolves members by their
        /// "name.signature" strings.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/DopsInfo", typeof(DopsInfo));

        /// <summary>
        /// Delegate caches for the Java-to-managed callbacks; each starts null and is filled the
        /// first time its Get...Handler is called, then reused.
        /// </summary>
        static Delegate cb_getGdop;
        static Delegate cb_setGdop_D;
        static Delegate cb_getHdop;
        static Delegate cb_setHdop_D;
        static Delegate cb_getPdop;
        static Delegate cb_setPdop_D;
        static Delegate cb_getTdop;
        static Delegate cb_setTdop_D;
        static Delegate cb_getVdop;
        static Delegate cb_setVdop_D;
        static Delegate cb_describeContents;
        static Delegate cb_readFromParcel_Landroid_os_Parcel_;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // Reads the static CREATOR field from the Java class on every access; Android uses
                // this object to rebuild instances from a Parcel.
                JniObjectReference value = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local JNI reference to the returned wrapper, which
                // then owns and releases it.
                return Java.Lang.Object.GetObject<IParcelableCreator>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same peer type that _members holds.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type this binding stands for, so calls on a managed subclass can be dispatched
        /// correctly.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        protected DopsInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe DopsInfo(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, for example
            // when Java created it first, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Landroid/os/Parcel;)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null parcel is passed to Java as a null reference rather than throwing here.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // StartCreateInstance uses GetType() so a managed subclass gets an instance of its own
            // Java peer class; the handle must be set before FinishCreateInstance so the completed
            // Java object is tied to this wrapper.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Passes the five doubles to the Java (DDDDD) constructor in order p0 to p4; the Java
        /// constructor decides which value each one sets.
        /// </summary>
        [Register(".ctor", "(DDDDD)V", "")]
        public unsafe DopsInfo(double p0, double p1, double p2, double p3, double p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(DDDDD)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            args[2] = new JniArgumentValue(p2);
            args[3] = new JniArgumentValue(p3);
            args[4] = new JniArgumentValue(p4);
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Creates the Java object with its no-argument constructor; the same handle check and
        /// start, bind, finish order as the other constructors applies.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe DopsInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "()V";
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Named in the Register attribute on the Gdop getter; when Java methods are bound to a
        /// managed subclass, this supplies the delegate for getGdop.
        /// JNINativeWrapper.CreateDelegate wraps n_GetGdop so managed exceptions are handled at the
        /// JNI boundary.
        /// </summary>
        static Delegate GetGetGdopHandler()
        {
            if (cb_getGdop == null)
                cb_getGdop = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetGdop));
            return cb_getGdop;
        }

        /// <summary>
        /// Entry point when Java calls getGdop: looks up the managed peer for native__this without
        /// taking ownership of the reference and returns its virtual Gdop, so an override supplies
        /// the value.
        /// </summary>
        static double n_GetGdop(IntPtr jnienv, IntPtr native__this)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Gdop;
        }

        static Delegate GetSetGdop_DHandler()
        {
            if (cb_setGdop_D == null)
                cb_setGdop_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetGdop_D));
            return cb_setGdop_D;
        }

        /// <summary>
        /// Java-side setGdop lands here and is routed to the managed Gdop setter of the peer, which
        /// may be overridden.
        /// </summary>
        static void n_SetGdop_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Gdop = p0;
        }

        /// <summary>
        /// Nothing is cached on the managed side: each get calls Java getGdop and each set calls
        /// setGdop, so values written from either side are seen at once.
        /// </summary>
        public virtual unsafe double Gdop
        {
            [Register("getGdop", "()D", "GetGetGdopHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getGdop.()D", this, null);
            }
            [Register("setGdop", "(D)V", "GetSetGdop_DHandler")]
            set
            {
                // One stack-allocated JNI argument holds the new value for the (D)V call; it lives
                // only for this call.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGdop.(D)V", this, args);
            }
        }

        /// <summary>
        /// Same lazy delegate setup as the Gdop handler, here for getHdop.
        /// </summary>
        static Delegate GetGetHdopHandler()
        {
            if (cb_getHdop == null)
                cb_getHdop = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetHdop));
            return cb_getHdop;
        }

        static double n_GetHdop(IntPtr jnienv, IntPtr native__this)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Hdop;
        }

        static Delegate GetSetHdop_DHandler()
        {
            if (cb_setHdop_D == null)
                cb_setHdop_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetHdop_D));
            return cb_setHdop_D;
        }

        static void n_SetHdop_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Hdop = p0;
        }

        /// <summary>
        /// Forwards reads and writes to Java getHdop and setHdop in the same way as Gdop.
        /// </summary>
        public virtual unsafe double Hdop
        {
            [Register("getHdop", "()D", "GetGetHdopHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getHdop.()D", this, null);
            }
            [Register("setHdop", "(D)V", "GetSetHdop_DHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setHdop.(D)V", this, args);
            }
        }

        /// <summary>
        /// Lazily builds and caches the getPdop callback delegate.
        /// </summary>
        static Delegate GetGetPdopHandler()
        {
            if (cb_getPdop == null)
                cb_getPdop = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetPdop));
            return cb_getPdop;
        }

        static double n_GetPdop(IntPtr jnienv, IntPtr native__this)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Pdop;
        }

        static Delegate GetSetPdop_DHandler()
        {
            if (cb_setPdop_D == null)
                cb_setPdop_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetPdop_D));
            return cb_setPdop_D;
        }

        static void n_SetPdop_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Pdop = p0;
        }

        /// <summary>
        /// Pdop reads and writes go straight to the Java getPdop and setPdop methods.
        /// </summary>
        public virtual unsafe double Pdop
        {
            [Register("getPdop", "()D", "GetGetPdopHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getPdop.()D", this, null);
            }
            [Register("setPdop", "(D)V", "GetSetPdop_DHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPdop.(D)V", this, args);
            }
        }

        /// <summary>
        /// Lazily builds and caches the getTdop callback delegate.
        /// </summary>
        static Delegate GetGetTdopHandler()
        {
            if (cb_getTdop == null)
                cb_getTdop = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetTdop));
            return cb_getTdop;
        }

        static double n_GetTdop(IntPtr jnienv, IntPtr native__this)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Tdop;
        }

        static Delegate GetSetTdop_DHandler()
        {
            if (cb_setTdop_D == null)
                cb_setTdop_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetTdop_D));
            return cb_setTdop_D;
        }

        static void n_SetTdop_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Tdop = p0;
        }

        /// <summary>
        /// Tdop reads and writes go straight to the Java getTdop and setTdop methods.
        /// </summary>
        public virtual unsafe double Tdop
        {
            [Register("getTdop", "()D", "GetGetTdopHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getTdop.()D", this, null);
            }
            [Register("setTdop", "(D)V", "GetSetTdop_DHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTdop.(D)V", this, args);
            }
        }

        /// <summary>
        /// Lazily builds and caches the getVdop callback delegate.
        /// </summary>
        static Delegate GetGetVdopHandler()
        {
            if (cb_getVdop == null)
                cb_getVdop = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetVdop));
            return cb_getVdop;
        }

        static double n_GetVdop(IntPtr jnienv, IntPtr native__this)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Vdop;
        }

        static Delegate GetSetVdop_DHandler()
        {
            if (cb_setVdop_D == null)
                cb_setVdop_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetVdop_D));
            return cb_setVdop_D;
        }

        static void n_SetVdop_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Vdop = p0;
        }

        /// <summary>
        /// Vdop reads and writes go straight to the Java getVdop and setVdop methods.
        /// </summary>
        public virtual unsafe double Vdop
        {
            [Register("getVdop", "()D", "GetGetVdopHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getVdop.()D", this, null);
            }
            [Register("setVdop", "(D)V", "GetSetVdop_DHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setVdop.(D)V", this, args);
            }
        }

        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Routes Java describeContents to the managed peer so an override decides the returned
        /// int.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // Returns the Java describeContents result unchanged; the bits it may hold are those
            // that Android's Parcelable contract defines.
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ReadFromParcel_Landroid_os_Parcel_));
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Parcel is wrapped without taking ownership, since Java still owns the reference
            // for the duration of the call.
            Parcel parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ReadFromParcel(parcel);
        }

        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel(Parcel p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Null is sent to Java as a null reference; the Java readFromParcel decides how the
            // values are read back.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, args);
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            DopsInfo self = Java.Lang.Object.GetObject<DopsInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The raw int from Java is cast straight to ParcelableWriteFlags; C# keeps any bits
            // that have no named enum member.
            ParcelableWriteFlags flags = (ParcelableWriteFlags)native_p1;
            self.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue((int)p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        }
    }
}
