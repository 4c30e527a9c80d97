using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/NodeType", DoNotGenerateAcw=true)]
	public partial class NodeType : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='BACKGMARK']"
		[Register ("BACKGMARK")]
		public const int Backgmark = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='BUSLINE']"
		[Register ("BUSLINE")]
		public const int Busline = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='BUSLINE_STOP']"
		[Register ("BUSLINE_STOP")]
		public const int BuslineStop = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='BUSSTATION']"
		[Register ("BUSSTATION")]
		public const int Busstation = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='COMPASS']"
		[Register ("COMPASS")]
		public const int Compass = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='END']"
		[Register ("END")]
		public const int End = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_DYNAMIC_MAP']"
		[Register ("E_DYNAMIC_MAP")]
		public const int EDynamicMap = (int) 5000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_MARKER']"
		[Register ("E_MARKER")]
		public const int EMarker = (int) 90909;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_MCAR_LABEL']"
		[Register ("E_MCAR_LABEL")]
		public const int EMcarLabel = (int) 1239;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_OP_POI']"
		[Register ("E_OP_POI")]
		public const int EOpPoi = (int) 6000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_PARTICLE']"
		[Register ("E_PARTICLE")]
		public const int EParticle = (int) 7000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_POLYLINE']"
		[Register ("E_POLYLINE")]
		public const int EPolyline = (int) 90910;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_STREET_ARROW']"
		[Register ("E_STREET_ARROW")]
		public const int EStreetArrow = (int) 1235;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_STREET_CLICK_JUMP_MOVE']"
		[Register ("E_STREET_CLICK_JUMP_MOVE")]
		public const int EStreetClickJumpMove = (int) 2002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_STREET_INTER_POI']"
		[Register ("E_STREET_INTER_POI")]
		public const int EStreetInterPoi = (int) 1236;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_STREET_POI']"
		[Register ("E_STREET_POI")]
		public const int EStreetPoi = (int) 1234;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_STREET_POI_INNER_BUTTON']"
		[Register ("E_STREET_POI_INNER_BUTTON")]
		public const int EStreetPoiInnerButton = (int) 2000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_STREET_POI_SWITCH_BUTTON']"
		[Register ("E_STREET_POI_SWITCH_BUTTON")]
		public const int EStreetPoiSwitchButton = (int) 2001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_TOPIC_POI']"
		[Register ("E_TOPIC_POI")]
		public const int ETopicPoi = (int) 6060;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_TRACK_SURFACE']"
		[Register ("E_TRACK_SURFACE")]
		public const int ETrackSurface = (int) 6061;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_TRAFFIC_UGC']"
		[Register ("E_TRAFFIC_UGC")]
		public const int ETrafficUgc = (int) 6002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_UNIVERSAL_LAYER']"
		[Register ("E_UNIVERSAL_LAYER")]
		public const int EUniversalLayer = (int) 6018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='E_UNIVERSAL_LAYER_AGGREGATE_POI']"
		[Register ("E_UNIVERSAL_LAYER_AGGREGATE_POI")]
		public const int EUniversalLayerAggregatePoi = (int) 6019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='FAVMARK']"
		[Register ("FAVMARK")]
		public const int Favmark = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='FAVORITEPOI']"
		[Register ("FAVORITEPOI")]
		public const int Favoritepoi = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='HEATMAP_CHILD_AREA']"
		[Register ("HEATMAP_CHILD_AREA")]
		public const int HeatmapChildArea = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='HEATMAP_CHILD_LINE']"
		[Register ("HEATMAP_CHILD_LINE")]
		public const int HeatmapChildLine = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='INDOORMAPPOI']"
		[Register ("INDOORMAPPOI")]
		public const int Indoormappoi = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='ITS_EVENT']"
		[Register ("ITS_EVENT")]
		public const int ItsEvent = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='LOCATION']"
		[Register ("LOCATION")]
		public const int Location = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='NONE']"
		[Register ("NONE")]
		public const int None = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='OPENAPI_DETAIL']"
		[Register ("OPENAPI_DETAIL")]
		public const int OpenapiDetail = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='OPENAPI_MARK_POI']"
		[Register ("OPENAPI_MARK_POI")]
		public const int OpenapiMarkPoi = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='PLOYMERIC_POINT']"
		[Register ("PLOYMERIC_POINT")]
		public const int PloymericPoint = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POI']"
		[Register ("POI")]
		public const int Poi = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POIADDR']"
		[Register ("POIADDR")]
		public const int Poiaddr = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POIBKG']"
		[Register ("POIBKG")]
		public const int Poibkg = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POIRGC']"
		[Register ("POIRGC")]
		public const int Poirgc = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POIRGCSHARE']"
		[Register ("POIRGCSHARE")]
		public const int Poirgcshare = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POISHARE']"
		[Register ("POISHARE")]
		public const int Poishare = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POI_BANK_BRAND']"
		[Register ("POI_BANK_BRAND")]
		public const int PoiBankBrand = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POI_CHILD_AREA']"
		[Register ("POI_CHILD_AREA")]
		public const int PoiChildArea = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POI_CHILD_LINE']"
		[Register ("POI_CHILD_LINE")]
		public const int PoiChildLine = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POI_CHILD_POINT']"
		[Register ("POI_CHILD_POINT")]
		public const int PoiChildPoint = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='POI_ICON_ITEM']"
		[Register ("POI_ICON_ITEM")]
		public const int PoiIconItem = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='REGEO']"
		[Register ("REGEO")]
		public const int Regeo = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='ROUTE_NODE']"
		[Register ("ROUTE_NODE")]
		public const int RouteNode = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='ROUTE_TIP_NODE']"
		[Register ("ROUTE_TIP_NODE")]
		public const int RouteTipNode = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='SEARCH_CENTER']"
		[Register ("SEARCH_CENTER")]
		public const int SearchCenter = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='SHARELOCATION']"
		[Register ("SHARELOCATION")]
		public const int Sharelocation = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='START']"
		[Register ("START")]
		public const int Start = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='STREETPOPUP']"
		[Register ("STREETPOPUP")]
		public const int Streetpopup = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='TRAINLINE']"
		[Register ("TRAINLINE")]
		public const int Trainline = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/field[@name='TRAINSTATION']"
		[Register ("TRAINSTATION")]
		public const int Trainstation = (int) 10;

		/// <summary>
		/// The NodeType values above are C# const fields. Their numbers are compiled into every
		/// caller and are never read from the SDK at run time. If the jar changes a value, callers
		/// stay out of step until this file is updated and they are rebuilt. Two pairs share a
		/// number: HeatmapChildArea and PoiChildArea are both 33, and HeatmapChildLine and
		/// PoiChildLine are both 32. A switch cannot list both names of a pair as cases, because
		/// that is a duplicate case label, and a raw 32 or 33 cannot show which name was meant. No
		/// constant is 0, and None is 26, so a zero-initialized int matches no node type and is not
		/// None. The numbers are neither contiguous nor in declaration order: they run 1 to 27, 31
		/// to 33, 36, 101 to 104, 1234 to 1239, 2000 to 2002, 5000 to 7000, then 90909 and 90910. A
		/// range test such as "value &lt; N" therefore cannot validate a node type; only comparison
		/// against the listed constants can.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members makes the base class resolve its JNI calls against the
		/// Java NodeType class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java NodeType. It creates no new Java object.
		/// </summary>
		protected NodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='NodeType']/constructor[@name='NodeType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NodeType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// NodeType carries only constants, yet this constructor still creates a real Java
			// NodeType. It returns early if a derived type or the runtime has already bound one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer is bound before the Java constructor runs in FinishCreateInstance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// This class name must match the Register attribute on the type. The constants above do
		/// not depend on it, because they never go through JNI.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/map/NodeType", typeof (NodeType));
	}
}
