/*
 * Wraps a Java class so that .NET code can use its integer scene-mode codes and can create
 * instances of it through JNI. Every constant is a C# compile-time value, and its Register
 * attribute maps it to the Java field of the same name. The static _members object finds the Java
 * class, and the overridden peer properties and the public constructor all rely on it.
 */
using Android.Runtime;
using System;

namespace Com.Baidu.Platform.Comapi.Map
{
    [Android.Runtime.RegisterAttribute("com/baidu/platform/comapi/map/MapSceneModeConst", DoNotGenerateAcw = true)]
    public class MapSceneModeConst : Java.Lang.Object
    {
        /// <summary>
        /// One shared peer-members instance per class; it resolves the Java class by its JNI name
        /// and backs every JNI lookup in this type.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/baidu/platform/comapi/map/MapSceneModeConst", typeof(MapSceneModeConst));
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The values are not listed in numeric order and run from 0 to 24 with 21 unused, so range
        /// checks must not assume they are contiguous.
        /// </summary>
        [Register("SCENE_MODE_AINORMAL")]
        public const int SceneModeAinormal = 22;

        [Register("SCENE_MODE_AITRAFFIC")]
        public const int SceneModeAitraffic = 23;

        [Register("SCENE_MODE_BUS")]
        public const int SceneModeBus = 3;

        [Register("SCENE_MODE_CYCLE")]
        public const int SceneModeCycle = 4;

        [Register("SCENE_MODE_FEEDMAP")]
        public const int SceneModeFeedmap = 24;

        [Register("SCENE_MODE_FOOTPRINT")]
        public const int SceneModeFootprint = 6;

        [Register("SCENE_MODE_INDOOR")]
        public const int SceneModeIndoor = 7;

        [Register("SCENE_MODE_NAVI_DAY")]
        public const int SceneModeNaviDay = 8;

        [Register("SCENE_MODE_NAVI_IPO_DAY")]
        public const int SceneModeNaviIpoDay = 16;

        [Register("SCENE_MODE_NAVI_IPO_LOCK_DAY")]
        public const int SceneModeNaviIpoLockDay = 17;

        [Register("SCENE_MODE_NAVI_MINIMAP_DAY")]
        public const int SceneModeNaviMinimapDay = 18;

        [Register("SCENE_MODE_NAVI_MINIMAP_NIGHT")]
        public const int SceneModeNaviMinimapNight = 19;

        [Register("SCENE_MODE_NAVI_NIGHT")]
        public const int SceneModeNaviNight = 9;

        [Register("SCENE_MODE_NAVI_ROUTE_TRAFFIC")]
        public const int SceneModeNaviRouteTraffic = 20;

        [Register("SCENE_MODE_NAVI_TRAFFIC_DAY")]
        public const int SceneModeNaviTrafficDay = 12;

        [Register("SCENE_MODE_NAVI_TRAFFIC_NIGHT")]
        public const int SceneModeNaviTrafficNight = 13;

        [Register("SCENE_MODE_NAVI_TRAFFIC_VIEW_ALL_DAY")]
        public const int SceneModeNaviTrafficViewAllDay = 14;

        [Register("SCENE_MODE_NAVI_TRAFFIC_VIEW_ALL_NIGHT")]
        public const int SceneModeNaviTrafficViewAllNight = 15;

        [Register("SCENE_MODE_NAVI_VIEW_ALL_DAY")]
        public const int SceneModeNaviViewAllDay = 10;

        [Register("SCENE_MODE_NAVI_VIEW_ALL_NIGHT")]
        public const int SceneModeNaviViewAllNight = 11;

        [Register("SCENE_MODE_NORMAL")]
        public const int SceneModeNormal = 0;

        [Register("SCENE_MODE_POI")]
        public const int SceneModePoi = 1;

        [Register("SCENE_MODE_ROUTE")]
        public const int SceneModeRoute = 2;

        [Register("SCENE_MODE_TRAFFIC")]
        public const int SceneModeTraffic = 5;
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The binding runtime uses this class handle and the managed type below to decide when a
        /// call must dispatch through a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a new Java object;
        /// transfer decides who owns and releases that handle.
        /// </summary>
        protected MapSceneModeConst(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        [Register(".ctor", "()V", "")]
        public unsafe MapSceneModeConst() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set during base construction means the Java peer already exists, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Takes ownership of the local reference returned above, turning it into this object's
            // handle before the Java constructor is run.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


    }
}
