/*
 * Adds the static methods of the engine's Java class to the NAEngine partial class, using the
 * _members table declared in the other part. Several Java methods share the names a and b, so each
 * C# overload passes its own JNI signature string, and C# overload resolution on the argument
 * types decides which Java method runs. Strings and the string array become local Java references
 * that are deleted after the call, while the Context is passed by its existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Engine
{
    public partial class NAEngine
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("a", "()V", "")]
        public static unsafe void A()
        {
            // No arguments and no result; null stands for the argument array.
            _members.StaticMethods.InvokeVoidMethod ("a.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=2]"
        [global::Android.Runtime.RegisterAttribute("a", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool A(global::Android.Content.Context p0, string p1)
        {
            // Only the string needs a local reference; the Context below reuses its wrapper's
            // handle and is not deleted.
            var native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null Context reaches Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
            // The call sits inside the try, so the string reference is freed even when the Java
            // call throws.
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("a.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
            return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute("a", "(Z)V", "")]
        public static unsafe void A(bool p0)
        {
            // The bool and int overloads of A differ only in their signature strings, (Z)V versus
            // (I)V, so A(true) and A(1) reach different Java methods.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.StaticMethods.InvokeVoidMethod ("a.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("a", "(I)V", "")]
        public static unsafe void A(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.StaticMethods.InvokeVoidMethod ("a.(I)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("a", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void A(int p0, string p1, string p2)
        {
            // Slots follow (I, String, String); both string references are freed in finally.
            var native_p1 = JNIEnv.NewString (p1);
            var native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.StaticMethods.InvokeVoidMethod ("a.(ILjava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("a", "(Ljava/lang/String;)V", "")]
        public static unsafe void A(string p0)
        {
            // One local string reference, freed after the call.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.StaticMethods.InvokeVoidMethod ("a.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
        [global::Android.Runtime.RegisterAttribute("a", "([Ljava/lang/String;)V", "")]
        public static unsafe void A(string[] p0)
        {
            // NewArray builds a Java String[] holding p0's strings, as a local reference.
            var native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.StaticMethods.InvokeVoidMethod ("a.([Ljava/lang/String;)V", __args);
            } finally {
                // Copies the Java array's elements back into p0, so strings Java replaced show up
                // in the caller's array, then frees the array reference; both steps are skipped
                // for a null p0.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='b' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("b", "()Z", "")]
        public static unsafe bool B()
        {
            // b()Z and b(I)V are different Java methods; this one returns Java's boolean
            // unchanged.
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("b.()Z", null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='b' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("b", "(I)V", "")]
        public static unsafe void B(int p0)
        {
            // Single int slot for the (I)V form of b.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.StaticMethods.InvokeVoidMethod ("b.(I)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='c' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("c", "()Z", "")]
        public static unsafe bool C()
        {
            // No arguments; returns Java's boolean unchanged.
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("c.()Z", null);
            return __rm;
        }
    }
}
