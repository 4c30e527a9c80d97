/*
 * Binds a Java class as a managed peer that derives from JNIBaseApi and adds only a parameterless
 * constructor. The shared _members table finds the Java class by its JNI name. class_ref,
 * JniPeerMembers, ThresholdClass and ThresholdType all read from that one table, so they always
 * describe the same Java class and managed type.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Msgcenter
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.msgcenter']/class[@name='NAMsgCenter']"
    [global::Android.Runtime.Register("com/baidu/platform/comjni/map/msgcenter/NAMsgCenter", DoNotGenerateAcw = true)]
    public class NAMsgCenter : global::Com.Baidu.Platform.Comjni.JNIBaseApi
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NAMsgCenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/baidu/platform/comjni/map/msgcenter/NAMsgCenter", typeof(NAMsgCenter));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.map.msgcenter']/class[@name='NAMsgCenter']/constructor[@name='NAMsgCenter' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe NAMsgCenter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this peer is already bound to a Java object, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for signature ()V using the runtime type. SetHandle then
            // adopts the local reference, and only after that does FinishCreateInstance run the
            // Java constructor on this peer.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
