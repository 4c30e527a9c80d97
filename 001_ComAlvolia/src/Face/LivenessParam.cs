/*
 * Wraps a Java object holding one float threshold, so managed code can create it and read or set
 * the threshold through JNI. Every call resolves its Java method through the shared _members table
 * by a "name.signature" key. The getter and setter call into Java. The n_ callbacks, with
 * delegates that the Get...Handler methods cache, let a Java call on the property reach a managed
 * subclass's override of RgbThreshold.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face
{
    [Register("com/alvolia/face/LivenessParam", DoNotGenerateAcw = true)]
    public class LivenessParam : Java.Lang.Object
    {
        /// <summary>
        /// Keyed by the JNI class name, this table resolves and caches the method IDs used by the
        /// constructor and the property below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/alvolia/face/LivenessParam", typeof(LivenessParam));

        static Delegate cb_getRgbThreshold;
        static Delegate cb_setRgbThreshold_F;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes over the reference passed in.
        /// </summary>
        protected LivenessParam(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(F)V", "")]
        public unsafe LivenessParam(float rgbThreshold) : base(new IntPtr(), JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object and this managed peer is
            // being attached to it; only otherwise is a new Java object built here.
            if (!(base.Handle != IntPtr.Zero))
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(rgbThreshold);
                // Creation is split in two steps. When the runtime type is a managed subclass, the
                // object is allocated first, bound by SetHandle, and only then constructed in
                // FinishCreateInstance, so the handle exists before Java constructor code runs.
                var res = _members.InstanceMethods.StartCreateInstance("(F)V", base.GetType(), arguments);
                // TransferLocalRef makes this peer own the new object and releases the local
                // reference it arrived in.
                base.SetHandle(res.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(F)V", this, arguments);
            }
        }

        static Delegate GetGetRgbThresholdHandler()
        {
            // Built on first use and cached, so later lookups reuse one delegate; JNINativeWrapper
            // wraps n_GetRgbThreshold so that managed exceptions are handled before control
            // returns to Java.
            if (cb_getRgbThreshold == null)
                cb_getRgbThreshold = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetRgbThreshold));
            return cb_getRgbThreshold;
        }

        static float n_GetRgbThreshold(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller still owns native__this; calling the
            // virtual property runs any managed override.
            return Java.Lang.Object.GetObject<LivenessParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RgbThreshold;
        }

        static Delegate GetSetRgbThreshold_FHandler()
        {
            if (cb_setRgbThreshold_F == null)
                cb_setRgbThreshold_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetRgbThreshold_F));
            return cb_setRgbThreshold_F;
        }

        static void n_SetRgbThreshold_F(IntPtr jnienv, IntPtr native__this, float rgbThreshold)
        {
            Java.Lang.Object.GetObject<LivenessParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RgbThreshold = rgbThreshold;
        }

        public virtual unsafe float RgbThreshold
        {
            [Register("getRgbThreshold", "()F", "GetGetRgbThresholdHandler")]
            get
            {
                // The getter takes no arguments, so a null argument pointer is passed; the Java
                // float comes back as a single.
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getRgbThreshold.()F", this, null);
            }
            [Register("setRgbThreshold", "(F)V", "GetSetRgbThreshold_FHandler")]
            set
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRgbThreshold.(F)V", this, arguments);
            }
        }
    }
}
