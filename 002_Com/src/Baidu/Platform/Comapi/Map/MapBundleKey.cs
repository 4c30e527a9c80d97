/*
 * Exposes a Java class and its four nested classes to .NET as managed peer types through the
 * Android.Runtime and Java.Interop binding layer, so .NET code can read their constants and create
 * Java instances. Each peer class keeps a static JniPeerMembers object built from its JNI class
 * name, and its class handle, threshold properties and constructors all go through that object.
 * The numeric and string constants are C# consts that copy the Java field values; nothing is read
 * from Java when they are used. The outer class and every nested class follow the same pattern.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapBundleKey", DoNotGenerateAcw=true)]
	public class MapBundleKey : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle, taken from
		/// _members, so code in this type gets the Java class registered in the Register attribute
		/// rather than the base Java object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this class's member table; field and method lookups made for this
		/// instance resolve against the JNI class named in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle that the base runtime compares against the instance's real Java
		/// class, to tell whether the object is exactly this bound type or a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; if GetType() differs from this type, the
		/// instance is a managed subclass, and the runtime can treat calls on it differently.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether it takes over the given reference or must leave it alone.
		/// </summary>
		protected MapBundleKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is initialised, and read by class_ref, JniPeerMembers,
		/// ThresholdType and the constructor. The JNI name string must match the Register attribute
		/// on the class, or lookups will target a different Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapBundleKey", typeof (MapBundleKey));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey']/constructor[@name='MapBundleKey' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapBundleKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means the Java side
			// already supplied the instance; creating another would leave this peer pointing at a
			// second object.
			if (Handle != IntPtr.Zero)
				return;

			// First step of a fixed three-step sequence: obtains a new Java object for the
			// no-argument signature "()V", passing GetType() so a managed subclass gets its own
			// Java type rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference from the previous step. This must happen
			// before FinishCreateInstance, which receives this and needs a valid Handle on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Last step: runs the Java no-argument constructor on the object whose handle was just
			// set, which completes construction on the Java side.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.MapLayerType']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapBundleKey$MapLayerType", DoNotGenerateAcw=true)]
		public class MapLayerType : global::Java.Lang.Object {
			/// <summary>
			/// Each integer constant copies the Java field named in its Register attribute. The 42
			/// values here are all distinct and cover 0 through 41 exactly, with EmapUndefine as 0.
			/// They are listed alphabetically, not in numeric order, so check the existing numbers
			/// before adding one. Because they are const, callers compile the number in, and a
			/// change here has no effect until those callers are rebuilt.
			/// </summary>
			[global::Android.Runtime.Register ("EMAP_BACKG")]
			public const int EmapBackg = (int) 1;

			[global::Android.Runtime.Register ("EMAP_BACKGMARK")]
			public const int EmapBackgmark = (int) 4;

			[global::Android.Runtime.Register ("EMAP_BUSLINE")]
			public const int EmapBusline = (int) 17;

			[global::Android.Runtime.Register ("EMAP_BUS_STATION")]
			public const int EmapBusStation = (int) 32;

			[global::Android.Runtime.Register ("EMAP_CALDIS")]
			public const int EmapCaldis = (int) 19;

			[global::Android.Runtime.Register ("EMAP_COMPASS")]
			public const int EmapCompass = (int) 20;

			[global::Android.Runtime.Register ("EMAP_COMPPOI")]
			public const int EmapComppoi = (int) 28;

			[global::Android.Runtime.Register ("EMAP_FAV")]
			public const int EmapFav = (int) 15;

			[global::Android.Runtime.Register ("EMAP_FRIEND")]
			public const int EmapFriend = (int) 10;

			[global::Android.Runtime.Register ("EMAP_FRIENDPOPUP")]
			public const int EmapFriendpopup = (int) 22;

			[global::Android.Runtime.Register ("EMAP_GRAPHICS")]
			public const int EmapGraphics = (int) 36;

			[global::Android.Runtime.Register ("EMAP_HEATMAP_CHILDITEM")]
			public const int EmapHeatmapChilditem = (int) 34;

			[global::Android.Runtime.Register ("EMAP_INDOOR")]
			public const int EmapIndoor = (int) 24;

			[global::Android.Runtime.Register ("EMAP_INDOORBACKG")]
			public const int EmapIndoorbackg = (int) 8;

			[global::Android.Runtime.Register ("EMAP_INDOORBACKG_MARK")]
			public const int EmapIndoorbackgMark = (int) 9;

			[global::Android.Runtime.Register ("EMAP_ITEM")]
			public const int EmapItem = (int) 27;

			[global::Android.Runtime.Register ("EMAP_ITSROUTE")]
			public const int EmapItsroute = (int) 13;

			[global::Android.Runtime.Register ("EMAP_JSONSTRING")]
			public const int EmapJsonstring = (int) 40;

			[global::Android.Runtime.Register ("EMAP_LOCAL_LIMIT")]
			public const int EmapLocalLimit = (int) 41;

			[global::Android.Runtime.Register ("EMAP_LOCATION")]
			public const int EmapLocation = (int) 7;

			[global::Android.Runtime.Register ("EMAP_LOCPOPUP")]
			public const int EmapLocpopup = (int) 23;

			[global::Android.Runtime.Register ("EMAP_MARK")]
			public const int EmapMark = (int) 16;

			[global::Android.Runtime.Register ("EMAP_MCAR_LABEL")]
			public const int EmapMcarLabel = (int) 31;

			[global::Android.Runtime.Register ("EMAP_NAVI_NODE")]
			public const int EmapNaviNode = (int) 25;

			[global::Android.Runtime.Register ("EMAP_NAVI_ROUTE")]
			public const int EmapNaviRoute = (int) 26;

			[global::Android.Runtime.Register ("EMAP_POI")]
			public const int EmapPoi = (int) 14;

			[global::Android.Runtime.Register ("EMAP_POI_CHILDITEM")]
			public const int EmapPoiChilditem = (int) 33;

			[global::Android.Runtime.Register ("EMAP_POI_DYNAMCI_MAP")]
			public const int EmapPoiDynamciMap = (int) 37;

			[global::Android.Runtime.Register ("EMAP_POPUP")]
			public const int EmapPopup = (int) 21;

			[global::Android.Runtime.Register ("EMAP_PROTECTED")]
			public const int EmapProtected = (int) 11;

			[global::Android.Runtime.Register ("EMAP_RGC")]
			public const int EmapRgc = (int) 18;

			[global::Android.Runtime.Register ("EMAP_ROUTE")]
			public const int EmapRoute = (int) 12;

			[global::Android.Runtime.Register ("EMAP_ROUTE_POI_MAP")]
			public const int EmapRoutePoiMap = (int) 38;

			[global::Android.Runtime.Register ("EMAP_SATELLITE")]
			public const int EmapSatellite = (int) 2;

			[global::Android.Runtime.Register ("EMAP_SATELLITEMARK")]
			public const int EmapSatellitemark = (int) 5;

			[global::Android.Runtime.Register ("EMAP_SHARELOCATIONBUBBLE")]
			public const int EmapSharelocationbubble = (int) 29;

			[global::Android.Runtime.Register ("EMAP_STREETROUTE")]
			public const int EmapStreetroute = (int) 35;

			[global::Android.Runtime.Register ("EMAP_STREET_POPUP")]
			public const int EmapStreetPopup = (int) 30;

			[global::Android.Runtime.Register ("EMAP_TRAFFICE")]
			public const int EmapTraffice = (int) 3;

			[global::Android.Runtime.Register ("EMAP_TRAFFICEEVENT")]
			public const int EmapTrafficeevent = (int) 6;

			/// <summary>
			/// Zero is taken by this entry, so a default or uninitialised int compares equal to
			/// EmapUndefine rather than to a real layer.
			/// </summary>
			[global::Android.Runtime.Register ("EMAP_UNDEFINE")]
			public const int EmapUndefine = (int) 0;

			[global::Android.Runtime.Register ("EMAP_WALK_SEARCH_MAP")]
			public const int EmapWalkSearchMap = (int) 39;

			/// <summary>
			/// Same pattern as the outer class, but reads from this nested type's own _members, so
			/// it returns the handle of the nested Java class registered with the $MapLayerType
			/// suffix.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Compared by the runtime against the instance's real class, like the outer class's
			/// ThresholdClass, but for this nested type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object of the nested type; transfer decides who owns the
			/// reference.
			/// </summary>
			protected MapLayerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Its JNI name uses the $ form that JNI uses for nested classes; that string must stay
			/// equal to the Register attribute above MapLayerType.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapBundleKey$MapLayerType", typeof (MapLayerType));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.MapLayerType']/constructor[@name='MapBundleKey.MapLayerType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MapLayerType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java side already provided this instance, the same rule
				// as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Set the handle first, then run the Java constructor, in the same order as in the
				// outer class, because FinishCreateInstance needs the handle on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.MapObjKey']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapBundleKey$MapObjKey", DoNotGenerateAcw=true)]
		public class MapObjKey : global::Java.Lang.Object {
			/// <summary>
			/// Each string constant copies the Java field named in its Register attribute. Values
			/// are short and are not unique, so code that looks up a constant by its string value
			/// can match more than one name.
			/// </summary>
			[global::Android.Runtime.Register ("AD_LOG")]
			public const string AdLog = (string) "ad_log";

			[global::Android.Runtime.Register ("CLICK_ACTION")]
			public const string ClickAction = (string) "clickaction";

			[global::Android.Runtime.Register ("EX_JSON")]
			public const string ExJson = (string) "exjson";

			[global::Android.Runtime.Register ("OBJ_AD")]
			public const string ObjAd = (string) "ad";

			[global::Android.Runtime.Register ("OBJ_AD_STYLE")]
			public const string ObjAdStyle = (string) "ad_style";

			[global::Android.Runtime.Register ("OBJ_ARRAY")]
			public const string ObjArray = (string) "dataset";

			[global::Android.Runtime.Register ("OBJ_BID")]
			public const string ObjBid = (string) "bid";

			[global::Android.Runtime.Register ("OBJ_DIR")]
			public const string ObjDir = (string) "dir";

			[global::Android.Runtime.Register ("OBJ_DIS")]
			public const string ObjDis = (string) "dis";

			[global::Android.Runtime.Register ("OBJ_DY_SRC")]
			public const string ObjDySrc = (string) "dy_src";

			[global::Android.Runtime.Register ("OBJ_DY_STGE")]
			public const string ObjDyStge = (string) "dy_stge";

			[global::Android.Runtime.Register ("OBJ_FOCUSSTYTLE")]
			public const string ObjFocusstytle = (string) "fst";

			[global::Android.Runtime.Register ("OBJ_GEO")]
			public const string ObjGeo = (string) "geo";

			[global::Android.Runtime.Register ("OBJ_GEO_Z")]
			public const string ObjGeoZ = (string) "geoz";

			/// <summary>
			/// ObjIndex and ObjMcarIndex below both hold "in", so the two names refer to the same
			/// key text.
			/// </summary>
			[global::Android.Runtime.Register ("OBJ_INDEX")]
			public const string ObjIndex = (string) "in";

			[global::Android.Runtime.Register ("OBJ_INDOOR_POI")]
			public const string ObjIndoorPoi = (string) "indoorpoi";

			[global::Android.Runtime.Register ("OBJ_LAYER_ID")]
			public const string ObjLayerId = (string) "layerid";

			[global::Android.Runtime.Register ("OBJ_LEVEL")]
			public const string ObjLevel = (string) "level";

			[global::Android.Runtime.Register ("OBJ_MCAR")]
			public const string ObjMcar = (string) "mcar";

			[global::Android.Runtime.Register ("OBJ_MCAR_ID")]
			public const string ObjMcarId = (string) "id";

			/// <summary>
			/// Same value as ObjIndex; changing only one of the two would make them refer to
			/// different keys.
			/// </summary>
			[global::Android.Runtime.Register ("OBJ_MCAR_INDEX")]
			public const string ObjMcarIndex = (string) "in";

			[global::Android.Runtime.Register ("OBJ_MCAR_STATUS")]
			public const string ObjMcarStatus = (string) "status";

			[global::Android.Runtime.Register ("OBJ_NORMALSTYTLE")]
			public const string ObjNormalstytle = (string) "nst";

			[global::Android.Runtime.Register ("OBJ_OFFSET")]
			public const string ObjOffset = (string) "of";

			[global::Android.Runtime.Register ("OBJ_POI_ONLINETYPE")]
			public const string ObjPoiOnlinetype = (string) "onlineType";

			[global::Android.Runtime.Register ("OBJ_PUID")]
			public const string ObjPuid = (string) "puid";

			[global::Android.Runtime.Register ("OBJ_QID")]
			public const string ObjQid = (string) "qid";

			[global::Android.Runtime.Register ("OBJ_RADIUS")]
			public const string ObjRadius = (string) "ris";

			[global::Android.Runtime.Register ("OBJ_RADIUSID")]
			public const string ObjRadiusid = (string) "lrid";

			[global::Android.Runtime.Register ("OBJ_RADIUSID_EX")]
			public const string ObjRadiusidEx = (string) "lsid";

			[global::Android.Runtime.Register ("OBJ_SL_INDEX")]
			public const string ObjSlIndex = (string) "index";

			[global::Android.Runtime.Register ("OBJ_SL_OBJ")]
			public const string ObjSlObj = (string) "obj";

			[global::Android.Runtime.Register ("OBJ_SL_PTX")]
			public const string ObjSlPtx = (string) "ptx";

			[global::Android.Runtime.Register ("OBJ_SL_PTY")]
			public const string ObjSlPty = (string) "pty";

			[global::Android.Runtime.Register ("OBJ_SL_TIME")]
			public const string ObjSlTime = (string) "ts";

			[global::Android.Runtime.Register ("OBJ_SL_VISI")]
			public const string ObjSlVisi = (string) "visible";

			[global::Android.Runtime.Register ("OBJ_SRC")]
			public const string ObjSrc = (string) "src";

			[global::Android.Runtime.Register ("OBJ_SS_ARROW_PANOID")]
			public const string ObjSsArrowPanoid = (string) "pid";

			[global::Android.Runtime.Register ("OBJ_SS_ARROW_ROTATION")]
			public const string ObjSsArrowRotation = (string) "rotation";

			[global::Android.Runtime.Register ("OBJ_SS_ARROW_X")]
			public const string ObjSsArrowX = (string) "x";

			[global::Android.Runtime.Register ("OBJ_SS_ARROW_Y")]
			public const string ObjSsArrowY = (string) "y";

			[global::Android.Runtime.Register ("OBJ_SS_ARROW_Z")]
			public const string ObjSsArrowZ = (string) "z";

			[global::Android.Runtime.Register ("OBJ_SS_DATA")]
			public const string ObjSsData = (string) "customdata";

			[global::Android.Runtime.Register ("OBJ_SS_INDOOR_ID")]
			public const string ObjSsIndoorId = (string) "poiindoorid";

			[global::Android.Runtime.Register ("OBJ_SS_POINAME")]
			public const string ObjSsPoiname = (string) "poiname";

			/// <summary>
			/// Holds "ud", the same value as ObjUid further down, so both names refer to one key.
			/// </summary>
			[global::Android.Runtime.Register ("OBJ_SS_POIUID")]
			public const string ObjSsPoiuid = (string) "ud";

			[global::Android.Runtime.Register ("OBJ_STATISTIC_VALUE")]
			public const string ObjStatisticValue = (string) "statisticValue";

			[global::Android.Runtime.Register ("OBJ_STYLE_ID")]
			public const string ObjStyleId = (string) "style_id";

			[global::Android.Runtime.Register ("OBJ_TEXT")]
			public const string ObjText = (string) "tx";

			[global::Android.Runtime.Register ("OBJ_TRAFFIC_EVENT_DETAIL")]
			public const string ObjTrafficEventDetail = (string) "iedetail";

			[global::Android.Runtime.Register ("OBJ_TRAFFIC_EVENT_END")]
			public const string ObjTrafficEventEnd = (string) "ieend";

			[global::Android.Runtime.Register ("OBJ_TRAFFIC_EVENT_START")]
			public const string ObjTrafficEventStart = (string) "iest";

			[global::Android.Runtime.Register ("OBJ_TYPE")]
			public const string ObjType = (string) "ty";

			/// <summary>
			/// Shares "ud" with ObjSsPoiuid; the Java fields behind them are separate, but the
			/// strings are equal.
			/// </summary>
			[global::Android.Runtime.Register ("OBJ_UID")]
			public const string ObjUid = (string) "ud";

			[global::Android.Runtime.Register ("OBJ_URL")]
			public const string ObjUrl = (string) "url";

			[global::Android.Runtime.Register ("STREET_TYPE")]
			public const string StreetType = (string) "streetType";

			/// <summary>
			/// Returns the JNI handle of the nested MapObjKey class from this type's own _members,
			/// not the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Lets the runtime tell an exact MapObjKey from a managed subclass by comparing this
			/// handle with the instance's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java reference to a MapObjKey object already exists and only needs a
			/// managed wrapper.
			/// </summary>
			protected MapObjKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Must name the same $MapObjKey class as the Register attribute above the type;
			/// class_ref and the constructor both depend on it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapBundleKey$MapObjKey", typeof (MapObjKey));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.MapObjKey']/constructor[@name='MapBundleKey.MapObjKey' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MapObjKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The three steps below follow the same rule as in the outer class. A nonzero
				// Handle means the instance already exists and nothing is created. Otherwise the
				// handle must be set before FinishCreateInstance, which needs it on this.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.OfflineMapKey']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapBundleKey$OfflineMapKey", DoNotGenerateAcw=true)]
		public class OfflineMapKey : global::Java.Lang.Object {
			/// <summary>
			/// "dataset" is also the value of MapObjKey.ObjArray. Several other values here also
			/// repeat strings from MapObjKey: "x", "y", "id" and "status".
			/// </summary>
			[global::Android.Runtime.Register ("OFFLINE_ARRAY")]
			public const string OfflineArray = (string) "dataset";

			[global::Android.Runtime.Register ("OFFLINE_CENTER_X")]
			public const string OfflineCenterX = (string) "x";

			[global::Android.Runtime.Register ("OFFLINE_CENTER_Y")]
			public const string OfflineCenterY = (string) "y";

			[global::Android.Runtime.Register ("OFFLINE_CHILD")]
			public const string OfflineChild = (string) "child";

			/// <summary>
			/// Equal to MapObjKey.ObjMcarId ("id"), so a string on its own does not show which of
			/// the two constants it came from.
			/// </summary>
			[global::Android.Runtime.Register ("OFFLINE_CITYID")]
			public const string OfflineCityid = (string) "id";

			[global::Android.Runtime.Register ("OFFLINE_CITYNAME")]
			public const string OfflineCityname = (string) "name";

			[global::Android.Runtime.Register ("OFFLINE_CITY_TYPE")]
			public const string OfflineCityType = (string) "cty";

			[global::Android.Runtime.Register ("OFFLINE_DOWNLOAD_STATUS")]
			public const string OfflineDownloadStatus = (string) "status";

			[global::Android.Runtime.Register ("OFFLINE_LEVEL")]
			public const string OfflineLevel = (string) "lev";

			[global::Android.Runtime.Register ("OFFLINE_RATION")]
			public const string OfflineRation = (string) "ratio";

			[global::Android.Runtime.Register ("OFFLINE_TOTAL_SIZE")]
			public const string OfflineTotalSize = (string) "size";

			[global::Android.Runtime.Register ("OFFLINE_UPDATE")]
			public const string OfflineUpdate = (string) "up";

			/// <summary>
			/// Gives this nested type its own JNI class handle, read from the OfflineMapKey
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares this handle with the instance's class, as in the other nested
			/// types.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java OfflineMapKey reference without creating a new object.
			/// </summary>
			protected OfflineMapKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Built on first use of the type; the $OfflineMapKey name has to match the Register
			/// attribute, or handle lookups and construction fail.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapBundleKey$OfflineMapKey", typeof (OfflineMapKey));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.OfflineMapKey']/constructor[@name='MapBundleKey.OfflineMapKey' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe OfflineMapKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Leaves an instance alone if the Java side already supplied it; otherwise it
				// creates, binds and constructs a new one in three steps.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.UpdateType']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapBundleKey$UpdateType", DoNotGenerateAcw=true)]
		public class UpdateType : global::Java.Lang.Object {
			/// <summary>
			/// The nonzero values 1, 2, 4 and 8 are each a single distinct bit, and EupdateNone is
			/// 0. Any sum of them can be split back into its parts, for example 6 is 2 plus 4. A
			/// new entry that reuses one of these bits would break that.
			/// </summary>
			[global::Android.Runtime.Register ("ECOMPULSORY_UPDATE")]
			public const int EcompulsoryUpdate = (int) 1;

			[global::Android.Runtime.Register ("EUPDATE_MAPSTATUSCHANGE")]
			public const int EupdateMapstatuschange = (int) 2;

			[global::Android.Runtime.Register ("EUPDATE_MAPSTATUSCHANGELATER")]
			public const int EupdateMapstatuschangelater = (int) 4;

			/// <summary>
			/// Zero sets no bit, so a combined value that includes it is unchanged, and an unset
			/// int reads as EupdateNone.
			/// </summary>
			[global::Android.Runtime.Register ("EUPDATE_NONE")]
			public const int EupdateNone = (int) 0;

			[global::Android.Runtime.Register ("EUPDATE_TIMERESCAP")]
			public const int EupdateTimerescap = (int) 8;

			/// <summary>
			/// Returns the JNI handle of the nested UpdateType Java class from this type's
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares this handle with the instance's class to tell an exact
			/// UpdateType from a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java UpdateType reference already exists and only needs a managed peer.
			/// </summary>
			protected UpdateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Must name the same $UpdateType class as the Register attribute above the type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapBundleKey$UpdateType", typeof (UpdateType));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapBundleKey.UpdateType']/constructor[@name='MapBundleKey.UpdateType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe UpdateType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java object exists and no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				// Same order as in every class here: take ownership of the new reference, then run
				// the "()V" constructor against this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
