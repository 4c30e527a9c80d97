/*
 * Lets C# code use a Java face-processing class through JNI. Each public member packs its
 * arguments into a JNI argument array and calls the Java method of the same name through the
 * shared member table _members. It then returns the int or object that Java gives back. Methods a
 * managed subclass can override also have a static n_ thunk and a Get...Handler that builds and
 * caches that thunk's delegate, so Java calls on a subclass instance reach the override. Byte
 * arrays cross as copies that are copied back after the call. Every local JNI reference created
 * for an argument is deleted in a finally block.
 */
using Android.Runtime;
using Com.Alvolia.Face.Enums;
using Com.Alvolia.Face.Model;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Alvolia.Face
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']"
    [Register("com/alvolia/face/FaceEngine", DoNotGenerateAcw = true)]
    public class FaceEngine : Java.Lang.Object
    {

        /// <summary>
        /// Register binds this C# constant to the Java static field ASF_AGE. Because it is a C#
        /// const, its value is copied into each assembly that uses it at compile time, so a change
        /// here reaches callers only after they are rebuilt.
        /// </summary>
        [Register("ASF_AGE")]
        public const int AsfAge = 8;

        [Register("ASF_FACE3DANGLE")]
        public const int AsfFace3dangle = 32;

        /// <summary>
        /// The nonzero values from AsfAge up to AsfLiveness are each a distinct power of two, so
        /// OR-ing several never overlaps. For example, AsfFaceDetect | AsfAge | AsfGender = 1 | 8 |
        /// 16 = 25, and 25 &amp; AsfAge gives 8 rather than 0.
        /// </summary>
        [Register("ASF_FACE_DETECT")]
        public const int AsfFaceDetect = 1;

        /// <summary>
        /// No flag shown here uses the value 2, so there is a gap between AsfFaceDetect (1) and
        /// AsfFaceRecognition (4).
        /// </summary>
        [Register("ASF_FACE_RECOGNITION")]
        public const int AsfFaceRecognition = 4;

        [Register("ASF_GENDER")]
        public const int AsfGender = 16;

        /// <summary>
        /// AsfLiveness skips 64. All six single-bit flags together OR to 1 + 4 + 8 + 16 + 32 + 128
        /// = 189.
        /// </summary>
        [Register("ASF_LIVENESS")]
        public const int AsfLiveness = 128;

        /// <summary>
        /// AsfNone is 0, so OR-ing it into a combination changes nothing, and AND-ing any value
        /// with it gives 0.
        /// </summary>
        [Register("ASF_NONE")]
        public const int AsfNone = 0;

        /// <summary>
        /// The AsfOc constants are plain codes from 1 to 12, not bits, and their values overlap the
        /// flag set above. AsfOc0 equals AsfFaceDetect (1) and AsfOc150 equals AsfAge (8), so an
        /// int holding one of them cannot tell which group it came from.
        /// </summary>
        [Register("ASF_OC_0")]
        public const int AsfOc0 = 1;

        /// <summary>
        /// The codes do not rise with the angle in the name. The 0, 90, 270 and 180 constants take
        /// 1 to 4, then 30, 60, 120, 150, 210, 240, 300 and 330 take 5 to 12. No arithmetic on the
        /// angle gives the code, so pick it by name.
        /// </summary>
        [Register("ASF_OC_120")]
        public const int AsfOc120 = 7;

        [Register("ASF_OC_150")]
        public const int AsfOc150 = 8;

        /// <summary>
        /// AsfOc180 is 4 while AsfOc270 is 3, so sorting these constants by value puts 270 before
        /// 180.
        /// </summary>
        [Register("ASF_OC_180")]
        public const int AsfOc180 = 4;

        [Register("ASF_OC_210")]
        public const int AsfOc210 = 9;

        [Register("ASF_OC_240")]
        public const int AsfOc240 = 10;

        [Register("ASF_OC_270")]
        public const int AsfOc270 = 3;

        [Register("ASF_OC_30")]
        public const int AsfOc30 = 5;

        [Register("ASF_OC_300")]
        public const int AsfOc300 = 11;

        [Register("ASF_OC_330")]
        public const int AsfOc330 = 12;

        [Register("ASF_OC_60")]
        public const int AsfOc60 = 6;

        [Register("ASF_OC_90")]
        public const int AsfOc90 = 2;

        /// <summary>
        /// No method in this class checks an int argument against any of these constants. Width,
        /// height, format and mask ints are forwarded to Java unchanged.
        /// </summary>
        [Register("CP_PAF_BGR24")]
        public const int CpPafBgr24 = 513;

        [Register("CP_PAF_NV21")]
        public const int CpPafNv21 = 2050;
        /// <summary>
        /// Each cb_ field caches the delegate that JNINativeWrapper.CreateDelegate builds for one
        /// overridable Java method. It starts null and is filled on the first call to the matching
        /// Get...Handler. The static reference then keeps that delegate alive while Java may still
        /// call through it.
        /// </summary>
        private static Delegate cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_;
        /// <summary>
        /// Java overloads need separate fields because their delegates differ in shape. This one
        /// wraps a thunk taking five IntPtrs, without the compare-model argument.
        /// </summary>
        private static Delegate cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_;
        /// <summary>
        /// The field names spell out the JNI signature so overloads stay distinct; arrayBIII stands
        /// for a byte array followed by three ints.
        /// </summary>
        private static Delegate cb_detectFaces_arrayBIIILjava_util_List_;
        private static Delegate cb_detectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_;
        private static Delegate cb_extractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_;
        private static Delegate cb_extractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_;
        private static Delegate cb_getAge_Ljava_util_List_;
        private static Delegate cb_getFace3DAngle_Ljava_util_List_;
        private static Delegate cb_getGender_Ljava_util_List_;
        private static Delegate cb_getLiveness_Ljava_util_List_;
        /// <summary>
        /// The init delegate takes three object handles and three ints after the JNI environment
        /// and the receiver, matching the six parameters of Init.
        /// </summary>
        private static Delegate cb_init_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_III;
        private static Delegate cb_process_arrayBIIILjava_util_List_I;
        private static Delegate cb_process_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_I;
        private static Delegate cb_setLivenessParam_Lcom_alvolia_face_LivenessParam_;
        /// <summary>
        /// cb_unInit wraps the only thunk that takes nothing beyond the JNI environment and the
        /// receiver.
        /// </summary>
        private static Delegate cb_unInit;
        /// <summary>
        /// Returns the JNI handle of the Java class this type wraps, read from the shared member
        /// table. The new modifier hides the base member of the same name, so code here gets this
        /// class rather than the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes every base-class Java.Interop operation on this instance use the
        /// FaceEngine member table instead of the base one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together mark the boundary class for dispatch. The
        /// runtime compares an instance's type against them to tell a plain FaceEngine from a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                // ManagedPeerType is typeof(FaceEngine), the type given when _members was built.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one returned from
        /// Java. The transfer argument says whether the wrapper takes over the given reference or
        /// only copies it. Subclasses keep a constructor of this shape so such wrapping can still
        /// find one.
        /// </summary>
        protected FaceEngine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/constructor[@name='FaceEngine' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe FaceEngine() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this instance is being built around an existing Java
            // object, as when Java constructs a subclass and the runtime makes its managed peer.
            // Returning here stops a second Java object from being created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() rather than typeof(FaceEngine) lets a managed subclass get an
                // instance of its own Java class, which is what lets Java reach its overrides.
                // StartCreateInstance and FinishCreateInstance work as a pair, and both must run.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // The handle is stored between the two creation steps, so this instance is
                // registered as the peer before construction finishes. TransferLocalRef turns the
                // local reference into one this object owns.
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static getter with no receiver; the Java method runs on the class itself.
        /// </summary>
        public static unsafe Com.Alvolia.Face.Enums.RuntimeABI RuntimeABI
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getRuntimeABI' and count(parameter)=0]"
            [Register("getRuntimeABI", "()Lcom/alvolia/face/enums/RuntimeABI;", "GetGetRuntimeABIHandler")]
            get
            {
                // _members looks up the Java method by this name-plus-signature key and caches it.
                // The text must match the Java declaration exactly, or the lookup fails when the
                // member is first used.
                const string __id = "getRuntimeABI.()Lcom/alvolia/face/enums/RuntimeABI;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // TransferLocalRef makes the wrapper own the returned local reference, so it
                    // is released with the wrapper. A Java null comes back as a C# null.
                    return global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Enums.RuntimeABI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='activeOnline' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register("activeOnline", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "")]
        public static unsafe int ActiveOnline(global::Android.Content.Context context, string appId, string sdkKey)
        {
            // ActiveOnline is static, so no managed override can intercept it, which is why its
            // Register entry names no handler.
            const string __id = "activeOnline.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I";
            // Both strings become Java strings whose local references this method owns. They are
            // deleted in finally whether the Java call returns or throws.
            IntPtr native_appId = Android.Runtime.JNIEnv.NewString(appId);
            IntPtr native_sdkKey = Android.Runtime.JNIEnv.NewString(sdkKey);
            try
            {
                // stackalloc keeps the JNI argument slots on the stack, so no managed heap is used
                // for them. The slot order must match the Java parameter order.
                var __args = stackalloc JniArgumentValue[3];
                // A null context is passed as IntPtr.Zero, which Java sees as null; what happens
                // next is up to the Java method.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_appId);
                __args[2] = new JniArgumentValue(native_sdkKey);
                // The int result is returned unchanged; this wrapper gives it no meaning of its
                // own.
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_appId);
                Android.Runtime.JNIEnv.DeleteLocalRef(native_sdkKey);
            }
        }

        /// <summary>
        /// Returns the cached delegate for this overload, building it on first use. The runtime
        /// asks for it by the name given in the method's Register attribute when a managed subclass
        /// overrides CompareFaceFeature. Java calls to that override then arrive through the n_
        /// thunk below.
        /// </summary>
        private static Delegate GetCompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_Handler()
        {
            // CreateDelegate wraps the thunk so that managed exceptions thrown inside it are dealt
            // with at the JNI boundary instead of unwinding through Java frames.
            if (cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_ == null)
                cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_CompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_);
            return cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_;
        }

        /// <summary>
        /// Runs when Java calls compareFaceFeature on an instance that has a managed peer. Every
        /// handle is wrapped with DoNotTransfer because the Java caller still owns those
        /// references, so the wrappers must not delete them.
        /// </summary>
        private static int n_CompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_(IntPtr jnienv, IntPtr native__this, IntPtr native_feature1, IntPtr native_feature2, IntPtr native_compareModel, IntPtr native_faceSimilar)
        {
            // Passing jnienv finds the existing managed peer for the Java receiver, so __this is
            // the actual subclass instance whose override gets called.
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceFeature feature1 = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceFeature>(native_feature1, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceFeature feature2 = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceFeature>(native_feature2, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.Enums.CompareModel compareModel = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Enums.CompareModel>(native_compareModel, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceSimilar faceSimilar = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceSimilar>(native_faceSimilar, JniHandleOwnership.DoNotTransfer);
            // This call is virtual, so it lands in the subclass override. If that override calls
            // base, the base method goes back to Java without dispatching to the override again.
            int __ret = __this.CompareFaceFeature(feature1, feature2, compareModel, faceSimilar);
            return __ret;
        }

        /// <summary>
        /// The third Register argument names the handler method the runtime uses to hook a managed
        /// override into Java.
        /// </summary>
        [Register("compareFaceFeature", "(Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/enums/CompareModel;Lcom/alvolia/face/FaceSimilar;)I", "GetCompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_enums_CompareModel_Lcom_alvolia_face_FaceSimilar_Handler")]
        public unsafe virtual int CompareFaceFeature(global::Com.Alvolia.Face.FaceFeature feature1, global::Com.Alvolia.Face.FaceFeature feature2, global::Com.Alvolia.Face.Enums.CompareModel compareModel, global::Com.Alvolia.Face.FaceSimilar faceSimilar)
        {
            const string __id = "compareFaceFeature.(Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/enums/CompareModel;Lcom/alvolia/face/FaceSimilar;)I";
            try
            {
                // The four slots follow the Java signature: the two features, the compare model,
                // then the result object. A null in any of them becomes a Java null.
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((feature1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature1).Handle);
                __args[1] = new JniArgumentValue((feature2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature2).Handle);
                __args[2] = new JniArgumentValue((compareModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)compareModel).Handle);
                // faceSimilar is passed as a handle to the same Java object. Values the Java
                // method writes into it can be read through the managed wrapper afterwards without
                // any copy.
                __args[3] = new JniArgumentValue((faceSimilar == null) ? IntPtr.Zero : ((global::Java.Lang.Object)faceSimilar).Handle);
                // InvokeVirtualInt32Method uses normal virtual dispatch when this object's type is
                // FaceEngine itself. For a managed subclass it calls FaceEngine's Java method
                // nonvirtually, which stops base calls from an override from looping back into
                // that override.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same lazy pattern as the four-argument overload, with its own cache field because its
        /// thunk takes one handle fewer.
        /// </summary>
        private static Delegate GetCompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_Handler()
        {
            if (cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_ == null)
                cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_CompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_);
            return cb_compareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_;
        }

        /// <summary>
        /// Thunk for the overload without a compare model. It wraps three handles and calls the
        /// three-argument managed overload, not the four-argument one.
        /// </summary>
        private static int n_CompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_(IntPtr jnienv, IntPtr native__this, IntPtr native_feature1, IntPtr native_feature2, IntPtr native_faceSimilar)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceFeature feature1 = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceFeature>(native_feature1, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceFeature feature2 = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceFeature>(native_feature2, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceSimilar faceSimilar = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceSimilar>(native_faceSimilar, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.CompareFaceFeature(feature1, feature2, faceSimilar);
            return __ret;
        }

        [Register("compareFaceFeature", "(Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceSimilar;)I", "GetCompareFaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceFeature_Lcom_alvolia_face_FaceSimilar_Handler")]
        public unsafe virtual int CompareFaceFeature(global::Com.Alvolia.Face.FaceFeature feature1, global::Com.Alvolia.Face.FaceFeature feature2, global::Com.Alvolia.Face.FaceSimilar faceSimilar)
        {
            // This key differs from the four-argument overload only in its signature text, and
            // that text is what keeps the two Java overloads apart.
            const string __id = "compareFaceFeature.(Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceSimilar;)I";
            try
            {
                // Three slots: the two features in order, then the result object.
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((feature1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature1).Handle);
                __args[1] = new JniArgumentValue((feature2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature2).Handle);
                __args[2] = new JniArgumentValue((faceSimilar == null) ? IntPtr.Zero : ((global::Java.Lang.Object)faceSimilar).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The delegate type lists the JNI environment, receiver, array handle, three ints, list
        /// handle and int result, one entry per thunk parameter in order. Changing the thunk's
        /// parameters means changing this cast to match.
        /// </summary>
        private static Delegate GetDetectFaces_arrayBIIILjava_util_List_Handler()
        {
            if (cb_detectFaces_arrayBIIILjava_util_List_ == null)
                cb_detectFaces_arrayBIIILjava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr, int>)n_DetectFaces_arrayBIIILjava_util_List_);
            return cb_detectFaces_arrayBIIILjava_util_List_;
        }

        /// <summary>
        /// Thunk for Java calls to the byte-array overload. The image bytes are copied into a new
        /// managed array and the override runs on that copy. Any changes are then copied back so
        /// the Java caller's array sees them.
        /// </summary>
        private static int n_DetectFaces_arrayBIIILjava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height, int format, IntPtr native_faceInfoList)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new byte[]; a Java null gives a null array,
            // which the check below skips.
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // FromJniHandle wraps the Java list without copying it, so entries the override adds
            // or changes land directly in the Java caller's list.
            global::System.Collections.Generic.IList<Com.Alvolia.Face.FaceInfo> faceInfoList = global::Android.Runtime.JavaList<Com.Alvolia.Face.FaceInfo>.FromJniHandle(native_faceInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.DetectFaces(data, width, height, format, faceInfoList);
            // The copy back runs only on a normal return; if the override throws, the Java array
            // keeps its original bytes.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='detectFaces' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.util.List&lt;com.alvolia.face.FaceInfo&gt;']]"
        [Register("detectFaces", "([BIIILjava/util/List;)I", "GetDetectFaces_arrayBIIILjava_util_List_Handler")]
        public unsafe virtual int DetectFaces(byte[] data, int width, int height, int format, global::System.Collections.Generic.IList<global::Com.Alvolia.Face.FaceInfo> faceInfoList)
        {
            // Key for the five-parameter Java overload; [B is the JNI code for byte[].
            const string __id = "detectFaces.([BIIILjava/util/List;)I";
            // NewArray makes a Java byte[] holding a copy of data, so the Java method works on
            // that copy and not on the managed array.
            IntPtr native_data = JNIEnv.NewArray(data);
            // ToLocalJniHandle reuses the Java list behind a JavaList<FaceInfo>. For any other
            // IList it builds a new Java list from the items, and nothing is copied back. Entries
            // Java adds therefore reach the caller only when the caller passed a
            // JavaList<FaceInfo>.
            IntPtr native_faceInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.FaceInfo>.ToLocalJniHandle(faceInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[5];
                // Argument order must match the Java signature: bytes, width, height, format, then
                // the list.
                __args[0] = new JniArgumentValue(native_data);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(format);
                __args[4] = new JniArgumentValue(native_faceInfoList);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // The bytes are copied back before the local reference is deleted, because the
                // Java array cannot be read once its reference is gone, so these two calls must
                // stay in this order. Both run even when the Java call throws.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }

                // The list reference is released outside the data check because it was created
                // whether or not data is null.
                JNIEnv.DeleteLocalRef(native_faceInfoList);
            }
        }

        /// <summary>
        /// Delegate for the image-object overload: two handles after the receiver, and no array
        /// copy step.
        /// </summary>
        private static Delegate GetDetectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_Handler()
        {
            if (cb_detectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_ == null)
                cb_detectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_DetectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_);
            return cb_detectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed entry for the AlvoLiaImageInfo overload. Both arguments stay owned by
        /// the Java caller.
        /// </summary>
        private static int n_DetectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_alvoLiaImageInfo, IntPtr native_faceInfoList)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.Model.AlvoLiaImageInfo alvoLiaImageInfo = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Model.AlvoLiaImageInfo>(native_alvoLiaImageInfo, JniHandleOwnership.DoNotTransfer);
            // As in the byte-array thunk, the list is wrapped in place, so the override writes
            // straight into the Java list.
            global::System.Collections.Generic.IList<Com.Alvolia.Face.FaceInfo> faceInfoList = global::Android.Runtime.JavaList<Com.Alvolia.Face.FaceInfo>.FromJniHandle(native_faceInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.DetectFaces(alvoLiaImageInfo, faceInfoList);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='detectFaces' and count(parameter)=2 and parameter[1][@type='com.alvolia.face.model.AlvoLiaImageInfo'] and parameter[2][@type='java.util.List&lt;com.alvolia.face.FaceInfo&gt;']]"
        [Register("detectFaces", "(Lcom/alvolia/face/model/AlvoLiaImageInfo;Ljava/util/List;)I", "GetDetectFaces_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_Handler")]
        public unsafe virtual int DetectFaces(global::Com.Alvolia.Face.Model.AlvoLiaImageInfo alvoLiaImageInfo, global::System.Collections.Generic.IList<global::Com.Alvolia.Face.FaceInfo> faceInfoList)
        {
            // Unlike the byte-array overload there is nothing to copy back, because the image
            // object crosses by handle and Java reads the same object the caller holds.
            const string __id = "detectFaces.(Lcom/alvolia/face/model/AlvoLiaImageInfo;Ljava/util/List;)I";
            // Same list rule as DetectFaces(byte[], ...): only a JavaList<FaceInfo> reaches Java
            // as the caller's own list.
            IntPtr native_faceInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.FaceInfo>.ToLocalJniHandle(faceInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((alvoLiaImageInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)alvoLiaImageInfo).Handle);
                __args[1] = new JniArgumentValue(native_faceInfoList);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Only the list reference was created here; the image handle belongs to its
                // wrapper and is not deleted.
                JNIEnv.DeleteLocalRef(native_faceInfoList);
            }
        }

        /// <summary>
        /// Delegate for extractFaceFeature with raw bytes; its shape puts three ints between the
        /// array handle and the two object handles.
        /// </summary>
        private static Delegate GetExtractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_Handler()
        {
            if (cb_extractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_ == null)
                cb_extractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, int>)n_ExtractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_);
            return cb_extractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_;
        }

        /// <summary>
        /// Thunk for Java calls to the byte-array extractFaceFeature. It follows the same copy-in,
        /// call, copy-back sequence as the detectFaces thunk, with faceInfo and feature wrapped as
        /// borrowed references.
        /// </summary>
        private static int n_ExtractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_(IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height, int format, IntPtr native_faceInfo, IntPtr native_feature)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            Com.Alvolia.Face.FaceInfo faceInfo = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceInfo>(native_faceInfo, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceFeature feature = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceFeature>(native_feature, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ExtractFaceFeature(data, width, height, format, faceInfo, feature);
            // The copy back carries any edits the override made to the image bytes, and it runs
            // only after a normal return.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='extractFaceFeature' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.alvolia.face.FaceInfo'] and parameter[6][@type='com.alvolia.face.FaceFeature']]"
        [Register("extractFaceFeature", "([BIIILcom/alvolia/face/FaceInfo;Lcom/alvolia/face/FaceFeature;)I", "GetExtractFaceFeature_arrayBIIILcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_Handler")]
        public unsafe virtual int ExtractFaceFeature(byte[] data, int width, int height, int format, global::Com.Alvolia.Face.FaceInfo faceInfo, global::Com.Alvolia.Face.FaceFeature feature)
        {
            const string __id = "extractFaceFeature.([BIIILcom/alvolia/face/FaceInfo;Lcom/alvolia/face/FaceFeature;)I";
            // Only the array needs a new Java object. faceInfo and feature are already Java
            // objects and go in by handle, so whatever Java writes into feature can be read
            // through the caller's wrapper.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                var __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_data);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(format);
                __args[4] = new JniArgumentValue((faceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)faceInfo).Handle);
                __args[5] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // With no list handle here, this finally deals only with the array: copy back
                // first, then delete.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
            }
        }

        private static Delegate GetExtractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_Handler()
        {
            if (cb_extractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_ == null)
                cb_extractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_ExtractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_);
            return cb_extractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_;
        }

        /// <summary>
        /// Thunk for the image-object overload of extractFaceFeature; all three arguments are
        /// borrowed Java objects, so there is nothing to copy back.
        /// </summary>
        private static int n_ExtractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_(IntPtr jnienv, IntPtr native__this, IntPtr native_alvoLiaImageInfo, IntPtr native_faceInfo, IntPtr native_feature)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.Model.AlvoLiaImageInfo alvoLiaImageInfo = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Model.AlvoLiaImageInfo>(native_alvoLiaImageInfo, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceInfo faceInfo = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceInfo>(native_faceInfo, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.FaceFeature feature = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceFeature>(native_feature, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ExtractFaceFeature(alvoLiaImageInfo, faceInfo, feature);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='extractFaceFeature' and count(parameter)=3 and parameter[1][@type='com.alvolia.face.model.AlvoLiaImageInfo'] and parameter[2][@type='com.alvolia.face.FaceInfo'] and parameter[3][@type='com.alvolia.face.FaceFeature']]"
        [Register("extractFaceFeature", "(Lcom/alvolia/face/model/AlvoLiaImageInfo;Lcom/alvolia/face/FaceInfo;Lcom/alvolia/face/FaceFeature;)I", "GetExtractFaceFeature_Lcom_alvolia_face_model_AlvoLiaImageInfo_Lcom_alvolia_face_FaceInfo_Lcom_alvolia_face_FaceFeature_Handler")]
        public unsafe virtual int ExtractFaceFeature(global::Com.Alvolia.Face.Model.AlvoLiaImageInfo alvoLiaImageInfo, global::Com.Alvolia.Face.FaceInfo faceInfo, global::Com.Alvolia.Face.FaceFeature feature)
        {
            const string __id = "extractFaceFeature.(Lcom/alvolia/face/model/AlvoLiaImageInfo;Lcom/alvolia/face/FaceInfo;Lcom/alvolia/face/FaceFeature;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                // Three handles and no local references created, which is why the finally has
                // nothing to release.
                __args[0] = new JniArgumentValue((alvoLiaImageInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)alvoLiaImageInfo).Handle);
                __args[1] = new JniArgumentValue((faceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)faceInfo).Handle);
                __args[2] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getActiveFileInfo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.alvolia.face.ActiveFileInfo']]"
        [Register("getActiveFileInfo", "(Landroid/content/Context;Lcom/alvolia/face/ActiveFileInfo;)I", "")]
        public static unsafe int GetActiveFileInfo(global::Android.Content.Context context, global::Com.Alvolia.Face.ActiveFileInfo activeFileInfo)
        {
            // Static like ActiveOnline, so its Register entry names no handler and subclasses
            // cannot override it. activeFileInfo goes in by handle, so anything Java stores in it
            // is visible through the caller's wrapper on return.
            const string __id = "getActiveFileInfo.(Landroid/content/Context;Lcom/alvolia/face/ActiveFileInfo;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((activeFileInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activeFileInfo).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The age, 3D-angle, gender and liveness readers share one shape, a single list parameter
        /// and an int result, so their delegates are all Func&lt;IntPtr, IntPtr, IntPtr, int&gt;.
        /// </summary>
        private static Delegate GetGetAge_Ljava_util_List_Handler()
        {
            if (cb_getAge_Ljava_util_List_ == null)
                cb_getAge_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetAge_Ljava_util_List_);
            return cb_getAge_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the Java list in place and hands it to GetAge, so an override fills the Java
        /// caller's list.
        /// </summary>
        private static int n_GetAge_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_ageInfoList)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<Com.Alvolia.Face.AgeInfo> ageInfoList = global::Android.Runtime.JavaList<Com.Alvolia.Face.AgeInfo>.FromJniHandle(native_ageInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetAge(ageInfoList);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getAge' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.alvolia.face.AgeInfo&gt;']]"
        [Register("getAge", "(Ljava/util/List;)I", "GetGetAge_Ljava_util_List_Handler")]
        public unsafe virtual int GetAge(global::System.Collections.Generic.IList<global::Com.Alvolia.Face.AgeInfo> ageInfoList)
        {
            const string __id = "getAge.(Ljava/util/List;)I";
            // Same list rule as DetectFaces: entries Java adds are seen by the caller only if
            // ageInfoList is a JavaList<AgeInfo>. For any other list they go into a temporary Java
            // copy.
            IntPtr native_ageInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.AgeInfo>.ToLocalJniHandle(ageInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ageInfoList);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // The local list reference is released even if the Java call throws.
                JNIEnv.DeleteLocalRef(native_ageInfoList);
            }
        }

        private static Delegate GetGetFace3DAngle_Ljava_util_List_Handler()
        {
            if (cb_getFace3DAngle_Ljava_util_List_ == null)
                cb_getFace3DAngle_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetFace3DAngle_Ljava_util_List_);
            return cb_getFace3DAngle_Ljava_util_List_;
        }

        private static int n_GetFace3DAngle_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_face3DAngleList)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped in place, like the other single-list reader thunks.
            global::System.Collections.Generic.IList<Com.Alvolia.Face.Face3DAngle> face3DAngleList = global::Android.Runtime.JavaList<Com.Alvolia.Face.Face3DAngle>.FromJniHandle(native_face3DAngleList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetFace3DAngle(face3DAngleList);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getFace3DAngle' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.alvolia.face.Face3DAngle&gt;']]"
        [Register("getFace3DAngle", "(Ljava/util/List;)I", "GetGetFace3DAngle_Ljava_util_List_Handler")]
        public unsafe virtual int GetFace3DAngle(global::System.Collections.Generic.IList<global::Com.Alvolia.Face.Face3DAngle> face3DAngleList)
        {
            const string __id = "getFace3DAngle.(Ljava/util/List;)I";
            // This list handle follows the same reuse-or-copy rule as GetAge.
            IntPtr native_face3DAngleList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.Face3DAngle>.ToLocalJniHandle(face3DAngleList);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_face3DAngleList);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_face3DAngleList);
            }
        }

        private static Delegate GetGetGender_Ljava_util_List_Handler()
        {
            if (cb_getGender_Ljava_util_List_ == null)
                cb_getGender_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetGender_Ljava_util_List_);
            return cb_getGender_Ljava_util_List_;
        }

        private static int n_GetGender_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_genderInfoList)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<Com.Alvolia.Face.GenderInfo> genderInfoList = global::Android.Runtime.JavaList<Com.Alvolia.Face.GenderInfo>.FromJniHandle(native_genderInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetGender(genderInfoList);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getGender' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.alvolia.face.GenderInfo&gt;']]"
        [Register("getGender", "(Ljava/util/List;)I", "GetGetGender_Ljava_util_List_Handler")]
        public unsafe virtual int GetGender(global::System.Collections.Generic.IList<global::Com.Alvolia.Face.GenderInfo> genderInfoList)
        {
            const string __id = "getGender.(Ljava/util/List;)I";
            // Same list handling as GetAge; only the element type differs.
            IntPtr native_genderInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.GenderInfo>.ToLocalJniHandle(genderInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_genderInfoList);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_genderInfoList);
            }
        }

        private static Delegate GetGetLiveness_Ljava_util_List_Handler()
        {
            if (cb_getLiveness_Ljava_util_List_ == null)
                cb_getLiveness_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetLiveness_Ljava_util_List_);
            return cb_getLiveness_Ljava_util_List_;
        }

        private static int n_GetLiveness_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_livenessInfoList)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped in place like the other reader thunks, so an override writes into the Java
            // caller's list.
            global::System.Collections.Generic.IList<Com.Alvolia.Face.LivenessInfo> livenessInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.LivenessInfo>.FromJniHandle(native_livenessInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetLiveness(livenessInfoList);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getLiveness' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.alvolia.face.LivenessInfo&gt;']]"
        [Register("getLiveness", "(Ljava/util/List;)I", "GetGetLiveness_Ljava_util_List_Handler")]
        public unsafe virtual int GetLiveness(global::System.Collections.Generic.IList<global::Com.Alvolia.Face.LivenessInfo> livenessInfoList)
        {
            const string __id = "getLiveness.(Ljava/util/List;)I";
            // Same reuse-or-copy rule; pass a JavaList<LivenessInfo> to read what Java writes.
            IntPtr native_livenessInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.LivenessInfo>.ToLocalJniHandle(livenessInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_livenessInfoList);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_livenessInfoList);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='getVersion' and count(parameter)=1 and parameter[1][@type='com.alvolia.face.VersionInfo']]"
        [Register("getVersion", "(Lcom/alvolia/face/VersionInfo;)I", "")]
        public static unsafe int GetVersion(global::Com.Alvolia.Face.VersionInfo versionInfo)
        {
            // Static call with versionInfo passed as a handle. Whatever Java writes into that
            // object is read through the same wrapper afterwards, and the int result is returned
            // unchanged.
            const string __id = "getVersion.(Lcom/alvolia/face/VersionInfo;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((versionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)versionInfo).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for init: after the JNI environment and receiver come three handles (context,
        /// detect mode and orientation priority), then three ints, in Java parameter order.
        /// </summary>
        private static Delegate GetInit_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_IIIHandler()
        {
            if (cb_init_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_III == null)
                cb_init_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int>)n_Init_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_III);
            return cb_init_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_III;
        }

        /// <summary>
        /// Thunk for Java calls to init on a managed subclass. The context and both enum objects
        /// are borrowed, and the three ints arrive by value.
        /// </summary>
        private static int n_Init_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_III(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_detectMode, IntPtr native_detectFaceOrientPriority, int detectFaceScaleVal, int detectFaceMaxNum, int combinedMask)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject turns the context handle into an Android Context wrapper, reusing an
            // existing peer when there is one.
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.Enums.DetectMode detectMode = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Enums.DetectMode>(native_detectMode, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.Enums.DetectFaceOrientPriority detectFaceOrientPriority = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Enums.DetectFaceOrientPriority>(native_detectFaceOrientPriority, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Init(context, detectMode, detectFaceOrientPriority, detectFaceScaleVal, detectFaceMaxNum, combinedMask);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='init' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.alvolia.face.enums.DetectMode'] and parameter[3][@type='com.alvolia.face.enums.DetectFaceOrientPriority'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register("init", "(Landroid/content/Context;Lcom/alvolia/face/enums/DetectMode;Lcom/alvolia/face/enums/DetectFaceOrientPriority;III)I", "GetInit_Landroid_content_Context_Lcom_alvolia_face_enums_DetectMode_Lcom_alvolia_face_enums_DetectFaceOrientPriority_IIIHandler")]
        public unsafe virtual int Init(global::Android.Content.Context context, global::Com.Alvolia.Face.Enums.DetectMode detectMode, global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority detectFaceOrientPriority, int detectFaceScaleVal, int detectFaceMaxNum, int combinedMask)
        {
            const string __id = "init.(Landroid/content/Context;Lcom/alvolia/face/enums/DetectMode;Lcom/alvolia/face/enums/DetectFaceOrientPriority;III)I";
            try
            {
                // Six slots: the three object handles first, then detectFaceScaleVal,
                // detectFaceMaxNum and combinedMask as plain ints, none of them range-checked
                // here.
                var __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((detectMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)detectMode).Handle);
                __args[2] = new JniArgumentValue((detectFaceOrientPriority == null) ? IntPtr.Zero : ((global::Java.Lang.Object)detectFaceOrientPriority).Handle);
                __args[3] = new JniArgumentValue(detectFaceScaleVal);
                __args[4] = new JniArgumentValue(detectFaceMaxNum);
                __args[5] = new JniArgumentValue(combinedMask);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        private static Delegate GetProcess_arrayBIIILjava_util_List_IHandler()
        {
            if (cb_process_arrayBIIILjava_util_List_I == null)
                cb_process_arrayBIIILjava_util_List_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr, int, int>)n_Process_arrayBIIILjava_util_List_I);
            return cb_process_arrayBIIILjava_util_List_I;
        }

        /// <summary>
        /// Thunk for the byte-array process overload. It uses the same copy-in, call, copy-back
        /// flow as the detectFaces thunk, with combinedMask passed through by value.
        /// </summary>
        private static int n_Process_arrayBIIILjava_util_List_I(IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height, int format, IntPtr native_faceInfoList, int combinedMask)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::System.Collections.Generic.IList<Com.Alvolia.Face.FaceInfo> faceInfoList = global::Android.Runtime.JavaList<Com.Alvolia.Face.FaceInfo>.FromJniHandle(native_faceInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Process(data, width, height, format, faceInfoList, combinedMask);
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='process' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.util.List&lt;com.alvolia.face.FaceInfo&gt;'] and parameter[6][@type='int']]"
        [Register("process", "([BIIILjava/util/List;I)I", "GetProcess_arrayBIIILjava_util_List_IHandler")]
        public unsafe virtual int Process(byte[] data, int width, int height, int format, global::System.Collections.Generic.IList<global::Com.Alvolia.Face.FaceInfo> faceInfoList, int combinedMask)
        {
            const string __id = "process.([BIIILjava/util/List;I)I";
            // As in DetectFaces, the bytes go to Java as a copy and come back in finally, and the
            // list follows the reuse-or-copy rule.
            IntPtr native_data = JNIEnv.NewArray(data);
            IntPtr native_faceInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.FaceInfo>.ToLocalJniHandle(faceInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_data);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(format);
                __args[4] = new JniArgumentValue(native_faceInfoList);
                // combinedMask is the last Java parameter, and its bits are forwarded exactly as
                // given.
                __args[5] = new JniArgumentValue(combinedMask);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // The array is copied back and deleted before the list reference is deleted, and
                // both steps run on success and on exception.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }

                JNIEnv.DeleteLocalRef(native_faceInfoList);
            }
        }

        private static Delegate GetProcess_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_IHandler()
        {
            if (cb_process_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_I == null)
                cb_process_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int>)n_Process_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_I);
            return cb_process_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_I;
        }

        /// <summary>
        /// Thunk for the image-object process overload: two borrowed handles and the mask by value.
        /// </summary>
        private static int n_Process_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_I(IntPtr jnienv, IntPtr native__this, IntPtr native_alvoLiaImageInfo, IntPtr native_faceInfoList, int combinedMask)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.Model.AlvoLiaImageInfo alvoLiaImageInfo = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.Model.AlvoLiaImageInfo>(native_alvoLiaImageInfo, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<Com.Alvolia.Face.FaceInfo> faceInfoList = global::Android.Runtime.JavaList<Com.Alvolia.Face.FaceInfo>.FromJniHandle(native_faceInfoList, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Process(alvoLiaImageInfo, faceInfoList, combinedMask);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='process' and count(parameter)=3 and parameter[1][@type='com.alvolia.face.model.AlvoLiaImageInfo'] and parameter[2][@type='java.util.List&lt;com.alvolia.face.FaceInfo&gt;'] and parameter[3][@type='int']]"
        [Register("process", "(Lcom/alvolia/face/model/AlvoLiaImageInfo;Ljava/util/List;I)I", "GetProcess_Lcom_alvolia_face_model_AlvoLiaImageInfo_Ljava_util_List_IHandler")]
        public unsafe virtual int Process(global::Com.Alvolia.Face.Model.AlvoLiaImageInfo alvoLiaImageInfo, global::System.Collections.Generic.IList<global::Com.Alvolia.Face.FaceInfo> faceInfoList, int combinedMask)
        {
            const string __id = "process.(Lcom/alvolia/face/model/AlvoLiaImageInfo;Ljava/util/List;I)I";
            // Only the list needs a local reference; the image object already has a handle.
            IntPtr native_faceInfoList = global::Android.Runtime.JavaList<global::Com.Alvolia.Face.FaceInfo>.ToLocalJniHandle(faceInfoList);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((alvoLiaImageInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)alvoLiaImageInfo).Handle);
                __args[1] = new JniArgumentValue(native_faceInfoList);
                __args[2] = new JniArgumentValue(combinedMask);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_faceInfoList);
            }
        }

        private static Delegate GetSetLivenessParam_Lcom_alvolia_face_LivenessParam_Handler()
        {
            if (cb_setLivenessParam_Lcom_alvolia_face_LivenessParam_ == null)
                cb_setLivenessParam_Lcom_alvolia_face_LivenessParam_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_SetLivenessParam_Lcom_alvolia_face_LivenessParam_);
            return cb_setLivenessParam_Lcom_alvolia_face_LivenessParam_;
        }

        /// <summary>
        /// The borrowed livenessParam handle is wrapped and passed to the override.
        /// </summary>
        private static int n_SetLivenessParam_Lcom_alvolia_face_LivenessParam_(IntPtr jnienv, IntPtr native__this, IntPtr native_livenessParam)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Alvolia.Face.LivenessParam livenessParam = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.LivenessParam>(native_livenessParam, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetLivenessParam(livenessParam);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='setLivenessParam' and count(parameter)=1 and parameter[1][@type='com.alvolia.face.LivenessParam']]"
        [Register("setLivenessParam", "(Lcom/alvolia/face/LivenessParam;)I", "GetSetLivenessParam_Lcom_alvolia_face_LivenessParam_Handler")]
        public unsafe virtual int SetLivenessParam(global::Com.Alvolia.Face.LivenessParam livenessParam)
        {
            const string __id = "setLivenessParam.(Lcom/alvolia/face/LivenessParam;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null livenessParam is sent as a Java null; no check is made here.
                __args[0] = new JniArgumentValue((livenessParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object)livenessParam).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Smallest delegate shape: the JNI environment and the receiver only.
        /// </summary>
        private static Delegate GetUnInitHandler()
        {
            if (cb_unInit == null)
                cb_unInit = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_UnInit);
            return cb_unInit;
        }

        /// <summary>
        /// Thunk for Java calls to unInit on a managed subclass; there are no arguments to wrap.
        /// </summary>
        private static int n_UnInit(IntPtr jnienv, IntPtr native__this)
        {
            Com.Alvolia.Face.FaceEngine __this = global::Java.Lang.Object.GetObject<Com.Alvolia.Face.FaceEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.UnInit();
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='FaceEngine']/method[@name='unInit' and count(parameter)=0]"
        [Register("unInit", "()I", "GetUnInitHandler")]
        public unsafe virtual int UnInit()
        {
            const string __id = "unInit.()I";
            try
            {
                // null stands for an empty argument list, so a method with no parameters needs no
                // stackalloc.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shared member table behind every call in this class. It is keyed by the JNI class name,
        /// which must equal the name in the class's Register attribute, and typed to FaceEngine,
        /// which supplies ThresholdType. Static initializers run before any static member is used,
        /// so the table exists before the first constructor or method call. The new modifier hides
        /// the base class's own table.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/alvolia/face/FaceEngine", typeof(FaceEngine));
    }
}
