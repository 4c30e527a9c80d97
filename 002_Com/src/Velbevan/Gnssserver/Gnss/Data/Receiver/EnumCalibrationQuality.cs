/*
 * Exposes a Java enum of calibration quality levels to .NET through JNI, with the same call path
 * EnumBaudrate uses. The static _members table finds each Java method or field by a
 * "name.signature" key, and results are wrapped with GetObject or GetArray. The four quality
 * constants, lookups by integer or by name, and the full list are all fetched from Java on each
 * call, and Value reads back the integer a constant carries.
 */
using Android.Runtime;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
    [global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality", DoNotGenerateAcw = true)]
    sealed public class EnumCalibrationQuality : global::Java.Lang.Enum
    {
        
        /// <summary>
        /// Asks the Java valueOf(int) for the constant that matches an integer. The Java side sets
        /// which integers are accepted and what happens for others.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality ValueOf(int p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", __args);
            return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Looks up a constant by its exact, case-sensitive Java name, so
        /// ValueOf("CALIBRATION_QUALITY_GOOD") gives the constant behind CalibrationQualityGood. A
        /// name that matches no constant makes Java throw.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality ValueOf(string p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the temporary Java string even when valueOf throws, so failed lookups do
                // not leak local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Lists the constants in Java declaration order, in a new array on each call. That order
        /// need not match the alphabetical order of the properties below.
        /// </summary>
        [global::Android.Runtime.Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", null);
            return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality[])global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality));
        }

        /// <summary>
        /// Handle of this enum's Java class, hiding the one inherited from Java.Lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so instances come from wrapping handles that Java returns. transfer tells the
        /// base class who owns javaReference.
        /// </summary>
        internal EnumCalibrationQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Every member depends on this table, so its JNI class path must match the Java class
        /// exactly.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality", typeof (EnumCalibrationQuality));
        /// <summary>
        /// Each constant getter re-reads its Java static field on every access and wraps it, so
        /// keep the result when it is used inside a loop.
        /// </summary>
        [global::Android.Runtime.Register ("CALIBRATION_QUALITY_BAD")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityBad {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_BAD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("CALIBRATION_QUALITY_GOOD")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityGood {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_GOOD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("CALIBRATION_QUALITY_NONE")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityNone {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [global::Android.Runtime.Register ("CALIBRATION_QUALITY_NORMAL")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityNormal {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_NORMAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Calls the Java getValue() virtually on each read. The integer is defined in Java and not
        /// in this class.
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
