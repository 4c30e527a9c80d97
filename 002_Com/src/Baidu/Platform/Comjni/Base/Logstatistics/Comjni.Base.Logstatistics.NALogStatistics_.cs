/*
 * Binds the Java class named in the RegisterAttribute below to a managed peer, so C# code can call
 * its instance methods a, create and dispose and its static native* methods through JNI. Every
 * call looks up its Java method in the shared static _members table by the name-plus-signature
 * string it passes. It packs the arguments into a stack-allocated JniArgumentValue array whose
 * order must match that signature, and it frees any Java strings it created once the call returns.
 * The three overridable methods also have a handler pair (Get...Handler and n_...), which the
 * runtime uses when Java calls them on a managed subclass so the call lands in the C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Base.Logstatistics
{
    [global::Android.Runtime.RegisterAttribute("com/baidu/platform/comjni/base/logstatistics/NALogStatistics", DoNotGenerateAcw=true)]
    public class NALogStatistics : NativeComponent
    {
        /// <summary>
        /// Lookup table for this Java class, shared by all instances and by the static methods; the
        /// method IDs behind the strings passed to Invoke* are resolved through it, so a signature
        /// string that does not match the Java method fails at the call, not when the type loads.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/base/logstatistics/NALogStatistics", typeof (NALogStatistics));

        /// <summary>
        /// JNI class handle; 'new' hides the base class's class_ref so code in this type resolves
        /// to this Java class rather than the base's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's table instead of the base's makes the inherited call helpers look
        /// methods up on the right Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType below, this tells the runtime at which Java class and
        /// managed type this binding stops when it decides whether a call on a subclass instance
        /// must be made nonvirtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected NALogStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/constructor[@name='NALogStatistics' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe NALogStatistics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object first and the runtime is
            // building its managed peer through this constructor, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() rather than the fixed type lets a managed subclass create an instance
                // of its own Java class. SetHandle takes over the returned local reference before
                // FinishCreateInstance runs the Java ()V constructor, so any callback made during
                // construction already finds this peer.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of a, built on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_a_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the RegisterAttribute on A; the runtime asks for it when registering natives
        /// for a Java subclass, so that Java calls to a(...) reach the n_A_... method below.
        /// </summary>
        static Delegate GetA_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_a_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_a_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr, bool>) n_A_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_a_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed peer for the incoming object without taking
        /// ownership of the caller's references, turns the three jstrings into .NET strings, and
        /// calls the virtual A so a C# override runs. The ! only silences the nullable warning and
        /// adds no check.
        /// </summary>
        static bool n_A_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            global::Com.Baidu.Platform.Comjni.Base.Logstatistics.NALogStatistics __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Base.Logstatistics.NALogStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
            string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.A (p0, p1, p2, p3, p4);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='a' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("a", "(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetA_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool A(int p0, int p1, string? p2, string? p3, string? p4)
        {
            // Each NewString creates a JNI local reference. The finally deletes all three whether
            // the call returns or throws, so repeated calls do not fill the thread's local
            // reference table.
            var native_p2 = JNIEnv.NewString (p2);
            var native_p3 = JNIEnv.NewString (p3);
            var native_p4 = JNIEnv.NewString (p4);
            try {
                // Slots follow the Java signature (I, I, String, String, String): A(1, 2, "x",
                // "y", "z") puts 1 and 2 in slots 0 and 1 and the three string references in slots
                // 2 to 4.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (native_p4);
                // The call is dispatched virtually in Java unless this is a managed subclass. In
                // that case it is made nonvirtually, so an override that calls base.A reaches
                // Java's method instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("a.(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
            }
        }

        /// <summary>
        /// Same handler pattern as for a: cb_create, GetCreateHandler and n_Create route a Java
        /// call to create() on a subclass into the C# Create override.
        /// </summary>
        static Delegate cb_create;
#pragma warning disable 0169
        static Delegate GetCreateHandler ()
        {
            if (cb_create == null)
                cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Create);
            return cb_create;
        }

        static long n_Create (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Base.Logstatistics.NALogStatistics __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Base.Logstatistics.NALogStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Create ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Handler pair for dispose(); n_Dispose hands the int from the managed Dispose back to
        /// Java unchanged.
        /// </summary>
        static Delegate cb_dispose;
#pragma warning disable 0169
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Dispose);
            return cb_dispose;
        }

        static int n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Base.Logstatistics.NALogStatistics __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Base.Logstatistics.NALogStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dispose ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("create", "()J", "GetCreateHandler")]
        public override unsafe long Create ()
        {
            // Calls Java create() and returns its long as is; nothing here keeps the value, so the
            // caller must hold on to it.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("create.()J", this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='dispose' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("dispose", "()I", "GetDisposeHandler")]
        public override unsafe int Dispose ()
        {
            // Invokes Java dispose() and returns its int; nothing in this method touches the
            // managed wrapper or its Java reference.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("dispose.()I", this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='nativeAddLog' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("nativeAddLog", "(JIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool NativeAddLog(long p0, int p1, int p2, string? p3, string? p4, string? p5)
        {
            // Static, so no instance is involved. Strings are handled as in A, with the long in
            // slot 0, followed by two ints and then the three strings.
            var native_p3 = JNIEnv.NewString (p3);
            var native_p4 = JNIEnv.NewString (p4);
            var native_p5 = JNIEnv.NewString (p5);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (native_p4);
                __args [5] = new JniArgumentValue (native_p5);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("nativeAddLog.(JIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                JNIEnv.DeleteLocalRef (native_p5);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='nativeCreate' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("nativeCreate", "()J", "")]
        public static unsafe long NativeCreate()
        {
            // No arguments, so null is passed in place of an argument array; the long comes back
            // unchanged.
            var __rm = _members.StaticMethods.InvokeInt64Method ("nativeCreate.()J", null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='nativeRelease' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute("nativeRelease", "(J)I", "")]
        public static unsafe int NativeRelease(long p0)
        {
            // Single slot holding the long passed to Java nativeRelease; its int result is
            // returned unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeInt32Method ("nativeRelease.(J)I", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.logstatistics']/class[@name='NALogStatistics']/method[@name='nativeSave' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute("nativeSave", "(J)Z", "")]
        public static unsafe bool NativeSave(long p0)
        {
            // Same one-long layout as NativeRelease, but the Java method returns a boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("nativeSave.(J)Z", __args);
            return __rm;
        }

    }
}
