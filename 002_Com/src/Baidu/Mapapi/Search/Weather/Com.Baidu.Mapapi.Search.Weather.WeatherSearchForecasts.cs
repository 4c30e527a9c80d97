/*
 * Wraps a Java weather forecast object so managed code can read and write its values. Each
 * property accessor and method forwards through the shared _members table to the Java method with
 * the matching name and JNI signature, so the data lives only in the Java object. Calls from Java
 * take the reverse path: each Register attribute names a static handler factory that lazily wraps
 * an n_ method in a delegate, and that method finds the managed peer for the JNI handle and calls
 * the virtual member. Strings cross the boundary as JNI references that are created and released
 * within each call.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Weather
{
    /// <summary>
    /// <para>天气详情，包含日期，温度，风向风力，现象及空气质量信息 天气数据字段可能存在</para>
    /// </summary>
    /// <java-name>com/baidu/mapapi/search/weather/WeatherSearchForecasts</java-name>
    [global::Android.Runtime.Register ("com/baidu/mapapi/search/weather/WeatherSearchForecasts", DoNotGenerateAcw=true)]
    public class WeatherSearchForecasts : global::Java.Lang.Object, global::Android.OS.IParcelable {
        /// <summary>
        /// Reads the Java static CREATOR field on every access instead of caching it. The lookup
        /// key joins the field name with its JNI type descriptor. TransferLocalRef hands the
        /// returned local reference to the wrapper, so the reference is not leaked.
        /// </summary>
        [Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The JNI class reference for the bound Java class, taken from the shared member table. It
        /// is an existing handle owned by _members, not a new reference for the caller.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the member table it uses to resolve method and field IDs
        /// against this Java class rather than a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports this class's Java class handle to the base object. It comes from the same
        /// _members instance as the managed type below, so the two stay consistent.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// The managed type paired with the Java class above, read from the same member table.
        /// </summary>
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Builds a managed peer around an existing Java object, such as one returned from a Java
        /// method. The transfer argument says whether this wrapper takes over the given reference
        /// or leaves it with the caller.
        /// </summary>
        protected WeatherSearchForecasts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe WeatherSearchForecasts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Key naming the no-argument Java constructor by its JNI signature.
            const string __id = "()V";

            // A nonzero handle means a Java object is already attached and is being given its
            // managed peer. Creating a second Java instance would separate this wrapper from that
            // object, so construction stops here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass get an instance of its own Java
            // counterpart class rather than of this one.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The new local reference is handed to the peer, which keeps its own reference from
            // here on.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the Java constructor named by __id. The start
            // step, SetHandle and this finish step must stay in this order, because the finish
            // step works on the handle just set.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Rebuilds an object from a Parcel. Because it is protected, managed code reaches it only
        /// from subclasses.
        /// </summary>
        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe WeatherSearchForecasts (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Key for the Java constructor that takes one android.os.Parcel.
            const string __id = "(Landroid/os/Parcel;)V";

            // Same early return as the default constructor: creation is skipped when a Java object
            // is already attached.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // One argument slot on the stack. It is valid only during this constructor, so it is
            // filled and passed at once.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null parcel is passed as a null JNI reference. Managed code does not check it
            // further, so any rejection comes from the Java constructor.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Same start, set-handle and finish sequence as the default constructor, with the
            // parcel argument passed to both steps.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to getAirQualityIndex. It is null until the handler
        /// factory first runs and is reused after that.
        /// </summary>
        static Delegate cb_getAirQualityIndex;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the AirQualityIndex getter; the runtime calls it when
        /// binding the Java native method to managed code.
        /// </summary>
        static Delegate GetGetAirQualityIndexHandler ()
        {
            // CreateDelegate wraps the managed method so that an exception thrown in managed code
            // goes to the runtime's handler instead of unwinding through native frames.
            if (cb_getAirQualityIndex == null)
                cb_getAirQualityIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAirQualityIndex);
            return cb_getAirQualityIndex;
        }

        /// <summary>
        /// Entry point when Java calls getAirQualityIndex. It resolves the managed peer without
        /// taking ownership, because the reference belongs to the JNI caller. It then reads the
        /// virtual property, so a subclass override supplies the value.
        /// </summary>
        static int n_GetAirQualityIndex (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AirQualityIndex;
        }

        /// <summary>
        /// Cached delegate for Java calls to setAirQualityIndex, built on first request like the
        /// getter's.
        /// </summary>
        static Delegate cb_setAirQualityIndex_I;
        static Delegate GetSetAirQualityIndex_IHandler ()
        {
            if (cb_setAirQualityIndex_I == null)
                cb_setAirQualityIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAirQualityIndex_I);
            return cb_setAirQualityIndex_I;
        }

        /// <summary>
        /// The int from Java is assigned to the property unchanged; no range check is done at this
        /// layer.
        /// </summary>
        static void n_SetAirQualityIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AirQualityIndex = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getDate.
        /// </summary>
        static Delegate cb_getDate;
        static Delegate GetGetDateHandler ()
        {
            if (cb_getDate == null)
                cb_getDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDate);
            return cb_getDate;
        }

        /// <summary>
        /// String getters give Java a new local reference made by JNIEnv.NewString. Returning it
        /// passes that reference to the JNI caller to manage.
        /// </summary>
        static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Date);
        }

        /// <summary>
        /// Cached delegate for Java calls to setDate.
        /// </summary>
        static Delegate cb_setDate_Ljava_lang_String_;
        static Delegate GetSetDate_Ljava_lang_String_Handler ()
        {
            if (cb_setDate_Ljava_lang_String_ == null)
                cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDate_Ljava_lang_String_);
            return cb_setDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java assigns Date on an object that has a managed peer.
        /// </summary>
        static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java characters into a managed string. DoNotTransfer leaves the
            // caller's reference alive, because the reference still belongs to Java.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Date = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getHighestTemp.
        /// </summary>
        static Delegate cb_getHighestTemp;
        static Delegate GetGetHighestTempHandler ()
        {
            if (cb_getHighestTemp == null)
                cb_getHighestTemp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHighestTemp);
            return cb_getHighestTemp;
        }

        /// <summary>
        /// Same int path as AirQualityIndex: look up the peer, then read the virtual property.
        /// </summary>
        static int n_GetHighestTemp (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HighestTemp;
        }

        /// <summary>
        /// Cached delegate for Java calls to setHighestTemp.
        /// </summary>
        static Delegate cb_setHighestTemp_I;
        static Delegate GetSetHighestTemp_IHandler ()
        {
            if (cb_setHighestTemp_I == null)
                cb_setHighestTemp_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHighestTemp_I);
            return cb_setHighestTemp_I;
        }

        /// <summary>
        /// The incoming int is stored through the virtual setter, so an override can intercept the
        /// assignment.
        /// </summary>
        static void n_SetHighestTemp_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HighestTemp = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getLowestTemp.
        /// </summary>
        static Delegate cb_getLowestTemp;
        static Delegate GetGetLowestTempHandler ()
        {
            if (cb_getLowestTemp == null)
                cb_getLowestTemp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLowestTemp);
            return cb_getLowestTemp;
        }

        /// <summary>
        /// Reads LowestTemp through the peer; there is no link to HighestTemp at this layer.
        /// </summary>
        static int n_GetLowestTemp (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LowestTemp;
        }

        /// <summary>
        /// Cached delegate for Java calls to setLowestTemp.
        /// </summary>
        static Delegate cb_setLowestTemp_I;
        static Delegate GetSetLowestTemp_IHandler ()
        {
            if (cb_setLowestTemp_I == null)
                cb_setLowestTemp_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLowestTemp_I);
            return cb_setLowestTemp_I;
        }

        /// <summary>
        /// Passes the int from Java to the virtual LowestTemp setter unchanged.
        /// </summary>
        static void n_SetLowestTemp_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LowestTemp = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getPhenomenonDay.
        /// </summary>
        static Delegate cb_getPhenomenonDay;
        static Delegate GetGetPhenomenonDayHandler ()
        {
            if (cb_getPhenomenonDay == null)
                cb_getPhenomenonDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhenomenonDay);
            return cb_getPhenomenonDay;
        }

        /// <summary>
        /// Copies the managed PhenomenonDay value into a fresh Java string for the caller.
        /// </summary>
        static IntPtr n_GetPhenomenonDay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PhenomenonDay);
        }

        /// <summary>
        /// Cached delegate for Java calls to setPhenomenonDay.
        /// </summary>
        static Delegate cb_setPhenomenonDay_Ljava_lang_String_;
        static Delegate GetSetPhenomenonDay_Ljava_lang_String_Handler ()
        {
            if (cb_setPhenomenonDay_Ljava_lang_String_ == null)
                cb_setPhenomenonDay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhenomenonDay_Ljava_lang_String_);
            return cb_setPhenomenonDay_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument into a managed string before assigning it, leaving the
        /// argument reference with Java.
        /// </summary>
        static void n_SetPhenomenonDay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PhenomenonDay = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getPhenomenonNight.
        /// </summary>
        static Delegate cb_getPhenomenonNight;
        static Delegate GetGetPhenomenonNightHandler ()
        {
            if (cb_getPhenomenonNight == null)
                cb_getPhenomenonNight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhenomenonNight);
            return cb_getPhenomenonNight;
        }

        /// <summary>
        /// Night and day values are separate properties, each with its own handler pair.
        /// </summary>
        static IntPtr n_GetPhenomenonNight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PhenomenonNight);
        }

        /// <summary>
        /// Cached delegate for Java calls to setPhenomenonNight.
        /// </summary>
        static Delegate cb_setPhenomenonNight_Ljava_lang_String_;
        static Delegate GetSetPhenomenonNight_Ljava_lang_String_Handler ()
        {
            if (cb_setPhenomenonNight_Ljava_lang_String_ == null)
                cb_setPhenomenonNight_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhenomenonNight_Ljava_lang_String_);
            return cb_setPhenomenonNight_Ljava_lang_String_;
        }

        /// <summary>
        /// Same string-in path as setPhenomenonDay, targeting PhenomenonNight.
        /// </summary>
        static void n_SetPhenomenonNight_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PhenomenonNight = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getWeek.
        /// </summary>
        static Delegate cb_getWeek;
        static Delegate GetGetWeekHandler ()
        {
            if (cb_getWeek == null)
                cb_getWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWeek);
            return cb_getWeek;
        }

        /// <summary>
        /// Returns Week to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetWeek (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Week);
        }

        /// <summary>
        /// Cached delegate for Java calls to setWeek.
        /// </summary>
        static Delegate cb_setWeek_Ljava_lang_String_;
        static Delegate GetSetWeek_Ljava_lang_String_Handler ()
        {
            if (cb_setWeek_Ljava_lang_String_ == null)
                cb_setWeek_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeek_Ljava_lang_String_);
            return cb_setWeek_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the argument and assigns Week through the virtual setter.
        /// </summary>
        static void n_SetWeek_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Week = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getWindDirectionDay.
        /// </summary>
        static Delegate cb_getWindDirectionDay;
        static Delegate GetGetWindDirectionDayHandler ()
        {
            if (cb_getWindDirectionDay == null)
                cb_getWindDirectionDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindDirectionDay);
            return cb_getWindDirectionDay;
        }

        /// <summary>
        /// Returns WindDirectionDay to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetWindDirectionDay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.WindDirectionDay);
        }

        /// <summary>
        /// Cached delegate for Java calls to setWindDirectionDay.
        /// </summary>
        static Delegate cb_setWindDirectionDay_Ljava_lang_String_;
        static Delegate GetSetWindDirectionDay_Ljava_lang_String_Handler ()
        {
            if (cb_setWindDirectionDay_Ljava_lang_String_ == null)
                cb_setWindDirectionDay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWindDirectionDay_Ljava_lang_String_);
            return cb_setWindDirectionDay_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the argument and assigns WindDirectionDay through the virtual setter.
        /// </summary>
        static void n_SetWindDirectionDay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WindDirectionDay = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getWindDirectionNight.
        /// </summary>
        static Delegate cb_getWindDirectionNight;
        static Delegate GetGetWindDirectionNightHandler ()
        {
            if (cb_getWindDirectionNight == null)
                cb_getWindDirectionNight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindDirectionNight);
            return cb_getWindDirectionNight;
        }

        /// <summary>
        /// Returns WindDirectionNight to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetWindDirectionNight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.WindDirectionNight);
        }

        /// <summary>
        /// Cached delegate for Java calls to setWindDirectionNight.
        /// </summary>
        static Delegate cb_setWindDirectionNight_Ljava_lang_String_;
        static Delegate GetSetWindDirectionNight_Ljava_lang_String_Handler ()
        {
            if (cb_setWindDirectionNight_Ljava_lang_String_ == null)
                cb_setWindDirectionNight_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWindDirectionNight_Ljava_lang_String_);
            return cb_setWindDirectionNight_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the argument and assigns WindDirectionNight through the virtual setter.
        /// </summary>
        static void n_SetWindDirectionNight_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WindDirectionNight = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getWindPowerDay.
        /// </summary>
        static Delegate cb_getWindPowerDay;
        static Delegate GetGetWindPowerDayHandler ()
        {
            if (cb_getWindPowerDay == null)
                cb_getWindPowerDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindPowerDay);
            return cb_getWindPowerDay;
        }

        /// <summary>
        /// Wind power crosses as text, not a number, so whatever scale it uses stays inside the
        /// string.
        /// </summary>
        static IntPtr n_GetWindPowerDay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.WindPowerDay);
        }

        /// <summary>
        /// Cached delegate for Java calls to setWindPowerDay.
        /// </summary>
        static Delegate cb_setWindPowerDay_Ljava_lang_String_;
        static Delegate GetSetWindPowerDay_Ljava_lang_String_Handler ()
        {
            if (cb_setWindPowerDay_Ljava_lang_String_ == null)
                cb_setWindPowerDay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWindPowerDay_Ljava_lang_String_);
            return cb_setWindPowerDay_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the argument and assigns WindPowerDay through the virtual setter.
        /// </summary>
        static void n_SetWindPowerDay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WindPowerDay = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to getWindPowerNight.
        /// </summary>
        static Delegate cb_getWindPowerNight;
        static Delegate GetGetWindPowerNightHandler ()
        {
            if (cb_getWindPowerNight == null)
                cb_getWindPowerNight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindPowerNight);
            return cb_getWindPowerNight;
        }

        /// <summary>
        /// Returns WindPowerNight to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetWindPowerNight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.WindPowerNight);
        }

        /// <summary>
        /// Cached delegate for Java calls to setWindPowerNight.
        /// </summary>
        static Delegate cb_setWindPowerNight_Ljava_lang_String_;
        static Delegate GetSetWindPowerNight_Ljava_lang_String_Handler ()
        {
            if (cb_setWindPowerNight_Ljava_lang_String_ == null)
                cb_setWindPowerNight_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWindPowerNight_Ljava_lang_String_);
            return cb_setWindPowerNight_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the argument and assigns WindPowerNight through the virtual setter.
        /// </summary>
        static void n_SetWindPowerNight_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WindPowerNight = p0;
        }

        /// <summary>
        /// Cached delegate for Java calls to describeContents, part of the Parcelable contract.
        /// </summary>
        static Delegate cb_describeContents;
#pragma warning disable 0169
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Forwards to the virtual DescribeContents. By default that calls the Java implementation;
        /// a subclass override replaces it.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }

        /// <summary>
        /// Cached delegate for Java calls to writeToParcel.
        /// </summary>
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Entry point when Java asks this object to write itself into a Parcel. The object and the
        /// parcel are both wrapped without taking their references.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The raw int becomes ParcelableWriteFlags by a plain cast, so bits with no named enum
            // member pass through unchanged.
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
            __this.WriteToParcel (p0, p1);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchForecasts']/method[@name='describeContents' and count(parameter)=0]"
        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            // The name.signature key lets _members look up and cache the Java method ID. The
            // arguments are null because the method takes none.
            int res = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
            return res;
        }

        /// <summary>
        /// Each read and write crosses into Java. Nothing is cached on the managed side, so every
        /// read makes the JNI call again.
        /// </summary>
        public virtual unsafe int AirQualityIndex {
            [Register ("getAirQualityIndex", "()I", "GetGetAirQualityIndexHandler")]
            get {
                int res = _members.InstanceMethods.InvokeVirtualInt32Method ("getAirQualityIndex.()I", this, null);
                return res;
            }
            [Register ("setAirQualityIndex", "(I)V", "GetSetAirQualityIndex_IHandler")]
            set {
                // The value is stored in one stack argument slot and passed straight through, so
                // Java receives exactly this int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAirQualityIndex.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Date is held as text in the Java object; this wrapper does no parsing or format check.
        /// </summary>
        public virtual unsafe string Date {
            [Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
            get {
                // The Java method returns a local reference to its string.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/lang/String;", this, null);
                // TransferLocalRef makes GetString delete that local reference after copying, so
                // repeated reads do not fill the JNI local reference table.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
            set {
                // A fresh Java string is created for each assignment.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// HighestTemp and LowestTemp are separate Java ints. The wrapper does not check that one
        /// is above the other, and it does not convert units.
        /// </summary>
        public virtual unsafe int HighestTemp {
            [Register ("getHighestTemp", "()I", "GetGetHighestTempHandler")]
            get {
                int res = _members.InstanceMethods.InvokeVirtualInt32Method ("getHighestTemp.()I", this, null);
                return res;
            }
            [Register ("setHighestTemp", "(I)V", "GetSetHighestTemp_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setHighestTemp.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Same int get and set path as HighestTemp, through its own Java methods.
        /// </summary>
        public virtual unsafe int LowestTemp {
            [Register ("getLowestTemp", "()I", "GetGetLowestTempHandler")]
            get {
                int res = _members.InstanceMethods.InvokeVirtualInt32Method ("getLowestTemp.()I", this, null);
                return res;
            }
            [Register ("setLowestTemp", "(I)V", "GetSetLowestTemp_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setLowestTemp.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Day and night conditions are separate Java values, each with its own getter and setter.
        /// </summary>
        public virtual unsafe string PhenomenonDay {
            [Register ("getPhenomenonDay", "()Ljava/lang/String;", "GetGetPhenomenonDayHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPhenomenonDay.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPhenomenonDay", "(Ljava/lang/String;)V", "GetSetPhenomenonDay_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPhenomenonDay.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same local-reference handling as PhenomenonDay: copy and delete on read, create and
        /// delete on write.
        /// </summary>
        public virtual unsafe string PhenomenonNight {
            [Register ("getPhenomenonNight", "()Ljava/lang/String;", "GetGetPhenomenonNightHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPhenomenonNight.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPhenomenonNight", "(Ljava/lang/String;)V", "GetSetPhenomenonNight_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPhenomenonNight.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Week is passed as the text Java returns; no day-of-week computation is done here from
        /// Date.
        /// </summary>
        public virtual unsafe string Week {
            [Register ("getWeek", "()Ljava/lang/String;", "GetGetWeekHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWeek.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setWeek", "(Ljava/lang/String;)V", "GetSetWeek_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setWeek.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Wind direction, day and night, follows the same string pattern; no normalization happens
        /// in managed code.
        /// </summary>
        public virtual unsafe string WindDirectionDay {
            [Register ("getWindDirectionDay", "()Ljava/lang/String;", "GetGetWindDirectionDayHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWindDirectionDay.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setWindDirectionDay", "(Ljava/lang/String;)V", "GetSetWindDirectionDay_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setWindDirectionDay.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public virtual unsafe string WindDirectionNight {
            [Register ("getWindDirectionNight", "()Ljava/lang/String;", "GetGetWindDirectionNightHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWindDirectionNight.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setWindDirectionNight", "(Ljava/lang/String;)V", "GetSetWindDirectionNight_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setWindDirectionNight.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Wind power is a string here rather than a number, so any scale stays in the text as Java
        /// returns it.
        /// </summary>
        public virtual unsafe string WindPowerDay {
            [Register ("getWindPowerDay", "()Ljava/lang/String;", "GetGetWindPowerDayHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWindPowerDay.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setWindPowerDay", "(Ljava/lang/String;)V", "GetSetWindPowerDay_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setWindPowerDay.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Last of the string properties, with the same create-use-delete handling in the setter.
        /// </summary>
        public virtual unsafe string WindPowerNight {
            [Register ("getWindPowerNight", "()Ljava/lang/String;", "GetGetWindPowerNightHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWindPowerNight.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setWindPowerNight", "(Ljava/lang/String;)V", "GetSetWindPowerNight_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setWindPowerNight.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchForecasts']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            // Key for writeToParcel with a Parcel and an int flags argument.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null parcel becomes a null JNI reference; the Java method decides what happens
            // then.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The flags cross as their int value, the reverse of the cast in
            // n_WriteToParcel_Landroid_os_Parcel_I.
            __args [1] = new JniArgumentValue ((int) p1);
            // A virtual invoke, so an override of writeToParcel on the Java side runs.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Built once during type initialization from the Java class name. Each property, method,
        /// constructor and the CREATOR field looks itself up through it, so the name must match the
        /// Java class or lookups fail on first use.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/baidu/mapapi/search/weather/WeatherSearchForecasts", typeof (WeatherSearchForecasts));
    }
}
