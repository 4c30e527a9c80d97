/*
 * Exposes a Java enum of computation indicator constants to .NET through JNI, as EnumBaudrate
 * does. The static _members table finds each Java member by a "name.signature" key, and results
 * are wrapped with GetObject or GetArray. Here a constant is reached through its property, its
 * Java name passed to ValueOf, or the Values() list. Every access makes a fresh JNI call, and
 * _members is the only state kept.
 */
using Android.Runtime;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
    [global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator", DoNotGenerateAcw = true)]
    sealed public class EnumComputationIndicator : global::Java.Lang.Enum
    {
        
        /// <summary>
        /// Finds a constant by its exact Java name, so ValueOf("COMPUTATION_INDICATOR_UNKNOWN")
        /// yields the constant behind ComputationIndicatorUnknown. Names are case-sensitive, and an
        /// unknown one makes Java throw.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ValueOf(string p0)
        {
            // The Java copy of p0 is a local reference owned here. It is released in the finally
            // block whether or not the call succeeds.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Returns all constants in Java declaration order, as a new array on each call. GetArray
        /// wraps each element and takes over the array's local reference.
        /// </summary>
        [global::Android.Runtime.Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", null);
            return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator[])global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator));
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own member table, so calls made through an instance resolve against
        /// this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a handle returned from Java. transfer says whether this wrapper takes over the
        /// reference.
        /// </summary>
        internal EnumComputationIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by every member. The JNI class path here must match the Java class, or every
        /// lookup fails at run time.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator", typeof (EnumComputationIndicator));
        /// <summary>
        /// Each constant getter reads the Java static field named in the key on every access. The
        /// field name string must match the Java constant letter for letter.
        /// </summary>
        [global::Android.Runtime.Register ("COMPUTATION_INDICATOR_MOLODENSKI_ABRIDGED")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorMolodenskiAbridged {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_MOLODENSKI_ABRIDGED.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("COMPUTATION_INDICATOR_MOLODENSKI_BADEKAS")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorMolodenskiBadekas {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_MOLODENSKI_BADEKAS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// The property name mirrors the Java field name
        /// COMPUTATION_INDICATOR_STANDARD_SEVEM_PARAM_APPROXIMATION exactly. Renaming only the
        /// string here, and not the Java field, breaks the lookup at run time.
        /// </summary>
        [global::Android.Runtime.Register ("COMPUTATION_INDICATOR_STANDARD_SEVEM_PARAM_APPROXIMATION")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorStandardSevemParamApproximation {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_STANDARD_SEVEM_PARAM_APPROXIMATION.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("COMPUTATION_INDICATOR_STANDARD_SEVEN_PARAM_STRICT_FORMULA")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorStandardSevenParamStrictFormula {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_STANDARD_SEVEN_PARAM_STRICT_FORMULA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Fetched the same way as the other constants, as an ordinary enum value with its own Java
        /// field.
        /// </summary>
        [global::Android.Runtime.Register ("COMPUTATION_INDICATOR_UNKNOWN")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorUnknown {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
    }
}
