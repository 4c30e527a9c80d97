/*
 * Exposes a Java indoor point-of-interest search result object to C# through JNI, so managed code
 * and Java share one underlying object. Each property accessor or method calls its Java
 * counterpart by JNI signature through the shared _members table. Lists are converted with
 * JavaList, and ints pass through unchanged. For calls coming the other way, each Register
 * attribute names a static Get...Handler that builds and caches a delegate to an n_ method, which
 * finds the managed peer for the Java object and forwards to the virtual member. A constructor
 * must first create and bind the Java instance, because every call uses its handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Baidu.Mapapi.Search.Poi
{
    [global::Android.Runtime.RegisterAttribute("com/baidu/mapapi/search/poi/PoiIndoorResult", DoNotGenerateAcw = true)]
    public class PoiIndoorResult : global::Com.Baidu.Mapapi.Search.Core.SearchResult, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Single per-class table that holds the JNI class reference and caches method and field
        /// lookups by keys such as "getPageNum.()I". Every Java call in this class resolves through
        /// it, so each key must match the Java name and signature exactly, or the lookup fails at
        /// run time.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/baidu/mapapi/search/poi/PoiIndoorResult", typeof(PoiIndoorResult));

        /// <summary>
        /// The cb_ fields hold the delegates built by the matching Get...Handler methods. Each
        /// starts null, is created on first request, and is then reused, so there is one delegate
        /// per member rather than one per callback.
        /// </summary>
        static Delegate cb_getArrayPoiInfo;
        static Delegate cb_setArrayPoiInfo_Ljava_util_List_;
        static Delegate cb_getPageNum;
        static Delegate cb_setPageNum_I;
        static Delegate cb_getPoiNum;
        static Delegate cb_setPoiNum_I;
        static Delegate cb_getmArrayPoiInfo;
        static Delegate cb_setmArrayPoiInfo_Ljava_util_List_;

        [global::Android.Runtime.Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                // Reads the static CREATOR field using its JNI type signature. GetObject is told
                // TransferLocalRef, so it takes over the local reference returned by
                // GetObjectValue and releases it, instead of leaving it in the local reference
                // table.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle taken from _members, exposed internally for code that needs the
        /// jclass directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, these report this class's Java handle and managed type to
        /// the base class, which uses them when it invokes members on this peer.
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
                return _members.ManagedPeerType;
            }
        }


        /// <summary>
        /// Wraps an already existing Java object instead of creating a new one; transfer decides
        /// whether this wrapper takes ownership of javaReference. GetObject relies on this
        /// constructor when Java hands back an instance of this class.
        /// </summary>
        protected PoiIndoorResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        [global::Android.Runtime.Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected PoiIndoorResult(global::Android.OS.Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor received IntPtr.Zero, so a handle is normally unset here; if
            // one is already present, a Java instance exists and creating another would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Parcel becomes a null JNI reference rather than throwing; how the Java
                // constructor handles null is up to Java.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Passing this.GetType() lets a managed subclass get its own matching Java type.
                // SetHandle must bind the new reference before FinishCreateInstance runs the Java
                // constructor, so any callback made during construction can find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
            }
        }


        /// <summary>
        /// Same three-step create, bind and finish sequence as the Parcel constructor, keyed by the
        /// ERRORNO signature; a null p0 is likewise passed as a null reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/baidu/mapapi/search/core/SearchResult$ERRORNO;)V", "")]
        public PoiIndoorResult(global::Com.Baidu.Mapapi.Search.Core.SearchResult.ERRORNO p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/baidu/mapapi/search/core/SearchResult$ERRORNO;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/baidu/mapapi/search/core/SearchResult$ERRORNO;)V", this, __args);
            }
        }


        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public PoiIndoorResult() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // The no-argument Java constructor needs no argument block, so null is passed for
                // both start and finish.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Supplies the callback delegate named in the ArrayPoiInfo getter's Register attribute;
        /// the null check makes creation lazy and one-time.
        /// </summary>
        static Delegate GetGetArrayPoiInfoHandler()
        {
            if (cb_getArrayPoiInfo == null)
                cb_getArrayPoiInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetArrayPoiInfo);
            return cb_getArrayPoiInfo;
        }

        static IntPtr n_GetArrayPoiInfo(IntPtr jnienv, IntPtr native__this)
        {
            // The this reference belongs to the Java caller, so DoNotTransfer makes the lookup
            // borrow it without deleting it.
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a new local JNI reference, which is returned to Java
            // as the method result.
            return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.ToLocalJniHandle(__this.ArrayPoiInfo);
        }

        static Delegate GetSetArrayPoiInfo_Ljava_util_List_Handler()
        {
            if (cb_setArrayPoiInfo_Ljava_util_List_ == null)
                cb_setArrayPoiInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetArrayPoiInfo_Ljava_util_List_);
            return cb_setArrayPoiInfo_Ljava_util_List_;
        }

        static void n_SetArrayPoiInfo_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrows Java's list argument with DoNotTransfer, because the caller still owns
            // native_p0 and it must not be deleted here.
            global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ArrayPoiInfo = p0;
        }

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo> ArrayPoiInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorResult']/method[@name='getArrayPoiInfo' and count(parameter)=0]"
            [Register("getArrayPoiInfo", "()Ljava/util/List;", "GetGetArrayPoiInfoHandler")]
            get
            {
                const string __id = "getArrayPoiInfo.()Ljava/util/List;";

                // Virtual invocation, so a Java override of getArrayPoiInfo runs. FromJniHandle
                // takes ownership of the returned local reference with TransferLocalRef, so it is
                // released together with the wrapper.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorResult']/method[@name='setArrayPoiInfo' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.baidu.mapapi.search.poi.PoiIndoorInfo&gt;']]"
            [Register("setArrayPoiInfo", "(Ljava/util/List;)V", "GetSetArrayPoiInfo_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setArrayPoiInfo.(Ljava/util/List;)V";
                // Creates a local Java list reference for the managed value. The finally block
                // deletes it even if the Java call throws. For example, assigning a three-item
                // list creates one list reference, which is freed as soon as setArrayPoiInfo
                // returns.
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetPageNumHandler()
        {
            if (cb_getPageNum == null)
                cb_getPageNum = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPageNum);
            return cb_getPageNum;
        }

        static int n_GetPageNum(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override of PageNum answers Java's
            // getPageNum.
            return __this.PageNum;
        }

        static Delegate GetSetPageNum_IHandler()
        {
            if (cb_setPageNum_I == null)
                cb_setPageNum_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPageNum_I);
            return cb_setPageNum_I;
        }

        static void n_SetPageNum_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PageNum = p0;
        }

        public virtual unsafe int PageNum
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorResult']/method[@name='getPageNum' and count(parameter)=0]"
            [Register("getPageNum", "()I", "GetGetPageNumHandler")]
            get
            {
                const string __id = "getPageNum.()I";

                // An int comes back by value, so unlike the list accessors there is no reference
                // to convert or free.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorResult']/method[@name='setPageNum' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setPageNum", "(I)V", "GetSetPageNum_IHandler")]
            set
            {
                const string __id = "setPageNum.(I)V";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The value is boxed straight into the argument block; no local reference is
                // created, so no finally cleanup is needed.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static Delegate GetGetPoiNumHandler()
        {
            if (cb_getPoiNum == null)
                cb_getPoiNum = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPoiNum);
            return cb_getPoiNum;
        }

        static int n_GetPoiNum(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's getPoiNum to the virtual PoiNum property on the managed peer found
            // for native__this.
            return __this.PoiNum;
        }

        static Delegate GetSetPoiNum_IHandler()
        {
            if (cb_setPoiNum_I == null)
                cb_setPoiNum_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPoiNum_I);
            return cb_setPoiNum_I;
        }

        static void n_SetPoiNum_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PoiNum = p0;
        }

        public virtual unsafe int PoiNum
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorResult']/method[@name='getPoiNum' and count(parameter)=0]"
            [Register("getPoiNum", "()I", "GetGetPoiNumHandler")]
            get
            {
                const string __id = "getPoiNum.()I";

                // Virtual int call on getPoiNum; as with PageNum, the result is returned
                // unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorResult']/method[@name='setPoiNum' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setPoiNum", "(I)V", "GetSetPoiNum_IHandler")]
            set
            {
                const string __id = "setPoiNum.(I)V";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the int directly to setPoiNum with no conversion or range check on the
                // managed side.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static Delegate GetGetmArrayPoiInfoHandler()
        {
            if (cb_getmArrayPoiInfo == null)
                cb_getmArrayPoiInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetmArrayPoiInfo);
            return cb_getmArrayPoiInfo;
        }

        static IntPtr n_GetmArrayPoiInfo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed GetmArrayPoiInfo method, so a subclass override of that method is
            // what Java receives.
            return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.ToLocalJniHandle(__this.GetmArrayPoiInfo());
        }

        [global::Android.Runtime.Register("getmArrayPoiInfo", "()Ljava/util/List;", "GetGetmArrayPoiInfoHandler")]
        [Obsolete("deprecated")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo> GetmArrayPoiInfo()
        {
            const string __id = "getmArrayPoiInfo.()Ljava/util/List;";

            // Calls the Java getmArrayPoiInfo method, which is separate from getArrayPoiInfo. It
            // uses the same ownership rule: the returned local reference is handed to
            // FromJniHandle.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSetmArrayPoiInfo_Ljava_util_List_Handler()
        {
            if (cb_setmArrayPoiInfo_Ljava_util_List_ == null)
                cb_setmArrayPoiInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetmArrayPoiInfo_Ljava_util_List_);
            return cb_setmArrayPoiInfo_Ljava_util_List_;
        }

        static void n_SetmArrayPoiInfo_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the borrowed list to the virtual SetmArrayPoiInfo, so a managed override
            // receives the Java argument.
            __this.SetmArrayPoiInfo(p0);
        }

        [global::Android.Runtime.Register("setmArrayPoiInfo", "(Ljava/util/List;)V", "GetSetmArrayPoiInfo_Ljava_util_List_Handler")]
        [Obsolete("deprecated")]
        public virtual unsafe void SetmArrayPoiInfo(global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo> p0)
        {
            const string __id = "setmArrayPoiInfo.(Ljava/util/List;)V";
            // As in the ArrayPoiInfo setter, the local list reference exists only for this call
            // and is always deleted in finally.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorInfo>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }
}
