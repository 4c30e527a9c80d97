/*
 * Lets .NET code use a Java enum of serial baud rates by passing every member through JNI to the
 * Java class. All members share the static _members table. It holds the Java class reference and
 * finds methods and fields by a "name.signature" key, and C# sets it up before its first use, so
 * no call order is needed. Constants come from the static properties, from ValueOf or from Values,
 * and each of these asks Java for the object and wraps the returned local reference in a managed
 * EnumBaudrate with GetObject. Value reads back the integer a constant carries, with a JNI call on
 * every access.
 */
using Android.Runtime;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
    /// <summary>
    /// DoNotGenerateAcw = true marks this as a wrapper around an existing Java class, so no Java
    /// callable wrapper is built for it. The Register string must equal the Java class path, or the
    /// runtime cannot map Java objects of that class to this type.
    /// </summary>
    [global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate", DoNotGenerateAcw = true)]
    sealed public class EnumBaudrate : global::Java.Lang.Enum
    {
        
        /// <summary>
        /// Looks up a constant by integer through the Java static method valueOf(int). The Java
        /// side decides which constant an integer selects and what happens for an integer that
        /// matches none.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate ValueOf(int p0)
        {
            // The single argument is packed into a stack-allocated JniArgumentValue array, which
            // lives only for this call and needs no freeing.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            // The key joins the Java method name and its JNI signature with a dot. "(I)" means one
            // int parameter, and the text after the parenthesis is the return type, so any
            // mismatch with the Java declaration makes the lookup fail at run time.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", __args);
            // TransferLocalRef hands the returned local reference to GetObject, which takes over
            // releasing it, so this method must not delete it again.
            return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Looks up a constant by its Java name, so ValueOf("BAUDRATE_9600") yields the same Java
        /// constant as the Baudrate9600 property. The match is exact and case-sensitive, and a name
        /// that matches no constant makes Java's enum valueOf throw.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate ValueOf(string p0)
        {
            // The .NET string is copied into a new Java string held by a JNI local reference,
            // which this method owns and must release.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting in finally frees the Java string even when valueOf throws. JNI local
                // reference slots are limited, so leaking one per call in a long loop could use
                // them all up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Returns every constant in Java declaration order, as Java's values() lists them. Java
        /// builds a fresh array on each call, so callers may change the result, but they should
        /// keep it if they need it often.
        /// </summary>
        [global::Android.Runtime.Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", null);
            // GetArray turns the Java array into a managed array of EnumBaudrate wrappers, picking
            // the element type from the typeof argument, and takes ownership of the array's local
            // reference.
            return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate[])global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate));
        }

        /// <summary>
        /// Handle of the Java class reference kept by _members. The new modifier hides the
        /// class_ref inherited from Java.Lang.Enum, so code in this assembly gets this class and
        /// not the base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's own member table for calls made through an instance, so
        /// they resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java class
        /// and managed type this wrapper stands for. The runtime compares them with an object's
        /// real type to choose between a virtual and a non-virtual call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, such as the handles GetObject and GetArray receive
        /// above. Java enum constants cannot be created from .NET, and transfer says whether the
        /// wrapper takes over the handle.
        /// </summary>
        internal EnumBaudrate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once from the JNI class path and the managed type. Every member of this class goes
        /// through it, so the path must match the Java class exactly.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate", typeof (EnumBaudrate));
        /// <summary>
        /// Each constant property reads the Java static field of the same name on every access and
        /// wraps the result. The key holds the field name and its JNI type, and nothing is cached,
        /// so each get costs one JNI field read.
        /// </summary>
        [global::Android.Runtime.Register ("BAUDRATE_115200")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate115200 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_115200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// The properties are ordered by name as text, so Baudrate12000 follows Baudrate115200.
        /// This order says nothing about the order Values() returns or about the int that each
        /// constant's Value gives.
        /// </summary>
        [global::Android.Runtime.Register ("BAUDRATE_12000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate12000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_12000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_128000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate128000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_128000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_14400")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate14400 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_14400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_16800")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate16800 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_16800.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_19200")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate19200 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_19200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_21600")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate21600 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_21600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_2400")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate2400 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_2400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_24000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate24000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_24000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_256000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate256000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_256000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_26400")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate26400 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_26400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_28800")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate28800 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_28800.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_31200")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate31200 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_31200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_33600")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate33600 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_33600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_36000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate36000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_36000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_38400")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate38400 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_38400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_4800")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate4800 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_4800.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_512000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate512000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_512000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_56000")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate56000 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_56000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("BAUDRATE_57600")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate57600 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_57600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// The field name in the Register attribute and in the lookup key must match the Java
        /// constant exactly, as BAUDRATE_9600 does here. A typo fails only at run time, when the
        /// getter is first used.
        /// </summary>
        [global::Android.Runtime.Register ("BAUDRATE_9600")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate9600 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_9600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Returns the integer the Java constant reports through its getValue() method. No copy is
        /// kept, so every read is a JNI call, and this code does not tie the number to the rate in
        /// the constant's name.
        /// </summary>
        public unsafe int Value {
            [global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }
        
    }
}
