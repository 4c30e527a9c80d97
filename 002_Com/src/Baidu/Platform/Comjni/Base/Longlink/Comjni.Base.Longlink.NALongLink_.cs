/*
 * Exposes the static methods of the Java class registered below to C#, each one a thin JNI call
 * through the shared _members table. Create takes no arguments and returns a long. Init, Register,
 * UnRegister, Start, Stop, SendData, SendFileData and Release each take a long as their first
 * argument, and OnJNILongLinkDataCallback takes none. Arguments are converted by type: strings
 * become Java strings freed after the call, byte arrays are copied to Java and copied back
 * afterwards, the file list becomes a Java list, and Java objects are passed by their existing
 * handle. It derives from JNIBaseApi and has no overridable members or callback handlers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Base.Longlink
{
    [global::Android.Runtime.RegisterAttribute("com/baidu/platform/comjni/base/longlink/NALongLink", DoNotGenerateAcw=true)]
    public class NALongLink : JNIBaseApi
    {
        /// <summary>
        /// Table for this Java class used by every static call below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/base/longlink/NALongLink", typeof (NALongLink));

        /// <summary>
        /// JNI class handle; 'new' hides the base's class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points inherited call helpers at this class's table rather than the base's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Marks this binding as the boundary used when deciding on nonvirtual calls for subclass
        /// instances.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says who owns the
        /// reference.
        /// </summary>
        protected NALongLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/constructor[@name='NALongLink' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe NALongLink () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer created from the Java side already has its handle, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() makes a subclass create its own Java class; the local reference is
                // taken over before the Java constructor runs.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("create", "()J", "")]
        public static unsafe long Create()
        {
            // Static call with no argument array; returns Java's long unchanged.
            var __rm = _members.StaticMethods.InvokeInt64Method ("create.()J", null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='init' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("init", "(JLjava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool Init(long p0, string? p1, string? p2)
        {
            // Two local string references, both deleted in finally after the Java init call, even
            // if that call throws.
            var native_p1 = JNIEnv.NewString (p1);
            var native_p2 = JNIEnv.NewString (p2);
            try {
                // Slot order matches (J, String, String): the long, then p1, then p2.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("init.(JLjava/lang/String;Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='onJNILongLinkDataCallback' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute("onJNILongLinkDataCallback", "(III[BZ)Z", "")]
        public static unsafe bool OnJNILongLinkDataCallback(int p0, int p1, int p2, byte[]? p3, bool p4)
        {
            // NewArray copies the managed bytes into a new Java byte[] held as a local reference.
            var native_p3 = JNIEnv.NewArray (p3);
            try {
                // Slots follow (I, I, I, byte[], Z): three ints, then the array, then the bool.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (p4);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("onJNILongLinkDataCallback.(III[BZ)Z", __args);
                return __rm;
            } finally {
                // After Java returns, CopyArray writes the Java array's contents back into p3, so
                // bytes changed by Java are visible to the caller: if Java sets element 0 to 7,
                // p3[0] is 7 afterwards. Both copy and delete are skipped when p3 is null.
                if (p3 != null) {
                    JNIEnv.CopyArray (native_p3, p3);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='register' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
        [global::Android.Runtime.RegisterAttribute("register", "(JILjava/lang/Object;)Z", "")]
        public static unsafe bool Register(long p0, int p1, global::Java.Lang.Object? p2)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // A null p2 is sent as a null Java reference. Otherwise the wrapper's existing handle
            // is passed, so no new reference is created and nothing needs deleting afterwards.
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("register.(JILjava/lang/Object;)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='release' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute("release", "(J)I", "")]
        public static unsafe int Release(long p0)
        {
            // One long in, Java's int result out unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeInt32Method ("release.(J)I", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='sendData' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
        [global::Android.Runtime.RegisterAttribute("sendData", "(JII[B)I", "")]
        public static unsafe int SendData(long p0, int p1, int p2, byte[]? p3)
        {
            // Same copy-in, copy-back array handling as OnJNILongLinkDataCallback; the Java int
            // result is returned unchanged.
            var native_p3 = JNIEnv.NewArray (p3);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                var __rm = _members.StaticMethods.InvokeInt32Method ("sendData.(JII[B)I", __args);
                return __rm;
            } finally {
                if (p3 != null) {
                    JNIEnv.CopyArray (native_p3, p3);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='sendFileData' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.ArrayList']]"
        [global::Android.Runtime.RegisterAttribute("sendFileData", "(JIILjava/lang/String;Ljava/util/ArrayList;)I", "")]
        public static unsafe int SendFileData(long p0, int p1, int p2, string? p3, global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Longlink.LongLinkFileData?>? p4)
        {
            // The string and the list both become local references that the finally frees.
            var native_p3 = JNIEnv.NewString (p3);
            // Converts the managed list into a Java list reference to match the ArrayList
            // parameter; unlike the byte arrays, no copy-back step follows the call.
            var native_p4 = JavaList<global::Com.Baidu.Platform.Comapi.Longlink.LongLinkFileData>.ToLocalJniHandle (p4);
            try {
                // Slots follow (J, I, I, String, ArrayList).
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (native_p4);
                var __rm = _members.StaticMethods.InvokeInt32Method ("sendFileData.(JIILjava/lang/String;Ljava/util/ArrayList;)I", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='start' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute("start", "(J)Z", "")]
        public static unsafe bool Start(long p0)
        {
            // Passes the long to Java start and returns its boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("start.(J)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute("stop", "(J)Z", "")]
        public static unsafe bool Stop(long p0)
        {
            // Same layout as Start: one long in, boolean out.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("stop.(J)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.longlink']/class[@name='NALongLink']/method[@name='unRegister' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
        [global::Android.Runtime.RegisterAttribute("unRegister", "(JILjava/lang/Object;)Z", "")]
        public static unsafe bool UnRegister(long p0, int p1, global::Java.Lang.Object? p2)
        {
            // Same argument layout as Register: the long, the int, then the object's handle or
            // null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("unRegister.(JILjava/lang/Object;)Z", __args);
            return __rm;
        }

    }
}
