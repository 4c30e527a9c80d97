/*
 * Wraps the Java MethodId class. Each property makes one JNI call on the wrapped object and
 * converts the result by kind: TypeId references become managed TypeId wrappers, the name becomes
 * a managed string, the boolean is returned as is, and the parameter list becomes a managed IList.
 * The type parameters D and R exist only in the JavaTypeParameters attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='MethodId']"
    [global::Android.Runtime.Register("com/google/dexmaker/MethodId", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "D", "R" })]
    public sealed partial class MethodId : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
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

        // Internal constructor, so outside the assembly a MethodId comes only from Java calls.
        internal MethodId(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='MethodId']/method[@name='getDeclaringType' and count(parameter)=0]"
        public unsafe global::Com.Google.Dexmaker.TypeId DeclaringType
        {
            [Register("getDeclaringType", "()Lcom/google/dexmaker/TypeId;", "GetGetDeclaringTypeHandler")]
            get
            {
                const string __id = "getDeclaringType.()Lcom/google/dexmaker/TypeId;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The declaring type is wrapped as a new TypeId that owns the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='MethodId']/method[@name='isConstructor' and count(parameter)=0]"
        public unsafe bool IsConstructor
        {
            [Register("isConstructor", "()Z", "GetIsConstructorHandler")]
            get
            {
                const string __id = "isConstructor.()Z";

                try
                {
                    // A primitive boolean comes back directly, so there is no reference to convert
                    // or release.
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='MethodId']/method[@name='getName' and count(parameter)=0]"
        public unsafe string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The Java string is copied into a managed string, and its local reference is
                // released by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='MethodId']/method[@name='getParameters' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.TypeId> Parameters
        {
            [Register("getParameters", "()Ljava/util/List;", "GetGetParametersHandler")]
            get
            {
                const string __id = "getParameters.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The result is a JavaList over the returned Java list, not a managed copy, so
                // reads through the IList go back through JNI.
                return global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.TypeId>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='MethodId']/method[@name='getReturnType' and count(parameter)=0]"
        public unsafe global::Com.Google.Dexmaker.TypeId ReturnType
        {
            [Register("getReturnType", "()Lcom/google/dexmaker/TypeId;", "GetGetReturnTypeHandler")]
            get
            {
                const string __id = "getReturnType.()Lcom/google/dexmaker/TypeId;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The return type is wrapped as a TypeId that owns the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Shared JNI binding for MethodId, used by every property getter above.
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/MethodId", typeof(MethodId));
    }
}
