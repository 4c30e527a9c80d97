/*
 * Makes the Java class com/baidu/platform/comapi/UIMsg and its nested classes usable from C# as
 * Java.Lang.Object peers that mostly carry fixed values: message and event codes, function IDs,
 * error and result codes, GPS, HTTP, offline-data and walking-navigation message kinds, and
 * user-facing tip strings. Every value is a C# const, so the compiler copies it into the calling
 * code and reading it never reaches Java. Each class keeps one static XAPeerMembers table named by
 * its JNI type name, and its class_ref, JniPeerMembers, ThresholdClass and ThresholdType members
 * all read from that table. Instances come either from a protected constructor that wraps a Java
 * object already in hand, or from a public constructor that has the Java side build one in two
 * steps around SetHandle. EventGesture and UIOffType model Java inner classes, so their public
 * constructors take the enclosing instance as an argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg", DoNotGenerateAcw=true)]
	public partial class UIMsg : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='MSG_MAP_PANO_DATA']"
		[global::Android.Runtime.Register ("MSG_MAP_PANO_DATA")]
		public const int MsgMapPanoData = (int) 600;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='MSG_MAP_PANO_ROUTE_DATA']"
		[global::Android.Runtime.Register ("MSG_MAP_PANO_ROUTE_DATA")]
		public const int MsgMapPanoRouteData = (int) 601;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_AR_ENTERING']"
		[global::Android.Runtime.Register ("UI_TIP_AR_ENTERING")]
		public const string UiTipArEntering = (string) "正在进入实景模式...";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_BIKE_ROUTE_NOT_SUPPORT']"
		[global::Android.Runtime.Register ("UI_TIP_BIKE_ROUTE_NOT_SUPPORT")]
		public const string UiTipBikeRouteNotSupport = (string) "由于目的地处在禁行范围内，骑行无法前往，请选用其他交通方式";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_BUS_ACROSS_CITY_NOT_SUPPORT']"
		[global::Android.Runtime.Register ("UI_TIP_BUS_ACROSS_CITY_NOT_SUPPORT")]
		public const string UiTipBusAcrossCityNotSupport = (string) "抱歉，由于跨城未找到合适路线\n建议调整起点后重新规划";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_BUS_INTERNATIONAL_FAIL']"
		[global::Android.Runtime.Register ("UI_TIP_BUS_INTERNATIONAL_FAIL")]
		public const string UiTipBusInternationalFail = (string) "抱歉，由于跨海或跨境，未找到合适路线\n建议调整起点后重新规划";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_BUS_RESULT_NOT_FOUND']"
		[global::Android.Runtime.Register ("UI_TIP_BUS_RESULT_NOT_FOUND")]
		public const string UiTipBusResultNotFound = (string) "抱歉，路线规划失败\n请重新选择起终点进行尝试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_BUS_START_END_TOO_CLOSE']"
		[global::Android.Runtime.Register ("UI_TIP_BUS_START_END_TOO_CLOSE")]
		public const string UiTipBusStartEndTooClose = (string) "距离较近，建议步行前往";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_BUS_SUBWAY_FILTER_NORESULT']"
		[global::Android.Runtime.Register ("UI_TIP_BUS_SUBWAY_FILTER_NORESULT")]
		public const string UiTipBusSubwayFilterNoresult = (string) "抱歉，没有地铁优先方案\n请选择其他出行方案";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_DATA_ANALYSIS_FAILD']"
		[global::Android.Runtime.Register ("UI_TIP_DATA_ANALYSIS_FAILD")]
		public const string UiTipDataAnalysisFaild = (string) "数据解析失败";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_DEFAULT_SERVER_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_DEFAULT_SERVER_ERROR")]
		public const string UiTipDefaultServerError = (string) "路线规划失败，请稍后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_FAVORITE_OFF']"
		[global::Android.Runtime.Register ("UI_TIP_FAVORITE_OFF")]
		public const string UiTipFavoriteOff = (string) "收藏的地点已关闭";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_FAVORITE_ON']"
		[global::Android.Runtime.Register ("UI_TIP_FAVORITE_ON")]
		public const string UiTipFavoriteOn = (string) "收藏的地点已打开";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_FOOT_ROUTE_NOT_SUPPORT']"
		[global::Android.Runtime.Register ("UI_TIP_FOOT_ROUTE_NOT_SUPPORT")]
		public const string UiTipFootRouteNotSupport = (string) "由于目的地处在禁行范围内，步行无法前往，请选用其他交通方式";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_FRIEND_OFF']"
		[global::Android.Runtime.Register ("UI_TIP_FRIEND_OFF")]
		public const string UiTipFriendOff = (string) "好友图层已关闭";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_FRIEND_ON']"
		[global::Android.Runtime.Register ("UI_TIP_FRIEND_ON")]
		public const string UiTipFriendOn = (string) "好友图层已打开";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_GEO_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_GEO_ERROR")]
		public const string UiTipGeoError = (string) "暂时无法获取该点信息";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_GOALS_FAILURE']"
		[global::Android.Runtime.Register ("UI_TIP_GOALS_FAILURE")]
		public const string UiTipGoalsFailure = (string) "未找到该终点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_GOALS_INVALID']"
		[global::Android.Runtime.Register ("UI_TIP_GOALS_INVALID")]
		public const string UiTipGoalsInvalid = (string) "抱歉,未找到该终点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_HIDE_TO_FRIEND']"
		[global::Android.Runtime.Register ("UI_TIP_HIDE_TO_FRIEND")]
		public const string UiTipHideToFriend = (string) "已向好友隐藏了您的位置";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_INDOOR_NOT_IN_BUILDING']"
		[global::Android.Runtime.Register ("UI_TIP_INDOOR_NOT_IN_BUILDING")]
		public const string UiTipIndoorNotInBuilding = (string) "您不在当前建筑内，无法定位";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_INDOOR_NO_GPS']"
		[global::Android.Runtime.Register ("UI_TIP_INDOOR_NO_GPS")]
		public const string UiTipIndoorNoGps = (string) "暂时无法获取当前位置\n请检查网络设置后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_INOODR_ROUTE_NOT_SUPPORT']"
		[global::Android.Runtime.Register ("UI_TIP_INOODR_ROUTE_NOT_SUPPORT")]
		public const string UiTipInoodrRouteNotSupport = (string) "此处不支持室内路线规划";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_INPUT_GOALS']"
		[global::Android.Runtime.Register ("UI_TIP_INPUT_GOALS")]
		public const string UiTipInputGoals = (string) "输入终点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_INPUT_START']"
		[global::Android.Runtime.Register ("UI_TIP_INPUT_START")]
		public const string UiTipInputStart = (string) "输入起点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_INPUT_START_EQUALS_GOAL']"
		[global::Android.Runtime.Register ("UI_TIP_INPUT_START_EQUALS_GOAL")]
		public const string UiTipInputStartEqualsGoal = (string) "起点终点相同";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_LOCATION']"
		[global::Android.Runtime.Register ("UI_TIP_LOCATION")]
		public const string UiTipLocation = (string) "正在获取您的位置";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_LOCATION_CHANGE']"
		[global::Android.Runtime.Register ("UI_TIP_LOCATION_CHANGE")]
		public const string UiTipLocationChange = (string) "设置中我的位置已关闭，请打开";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_LOCATION_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_LOCATION_ERROR")]
		public const string UiTipLocationError = (string) "暂时无法获取您的位置";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_MAX_SCALE']"
		[global::Android.Runtime.Register ("UI_TIP_MAX_SCALE")]
		public const string UiTipMaxScale = (string) "已放大到最大级别";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_MIN_SCALE']"
		[global::Android.Runtime.Register ("UI_TIP_MIN_SCALE")]
		public const string UiTipMinScale = (string) "已缩小到最小级别";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_CONNECT_FAILD']"
		[global::Android.Runtime.Register ("UI_TIP_NET_CONNECT_FAILD")]
		public const string UiTipNetConnectFaild = (string) "网络连接失败，请检查网络设置";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_CORE_MEMORY_ALLOCATE_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_CORE_MEMORY_ALLOCATE_ERROR")]
		public const string UiTipNetCoreMemoryAllocateError = (string) "内核内存错误";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_CORE_TRANS_CODE_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_CORE_TRANS_CODE_ERROR")]
		public const string UiTipNetCoreTransCodeError = (string) "内核转化错误";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_DATA_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_DATA_ERROR")]
		public const string UiTipNetDataError = (string) "网络暂时无法连接，请稍后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_NETWORK_CONNECT_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_NETWORK_CONNECT_ERROR")]
		public const string UiTipNetNetworkConnectError = (string) "网络未连接，请检查网络设置后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_NETWORK_DATA_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_NETWORK_DATA_ERROR")]
		public const string UiTipNetNetworkDataError = (string) "网络暂时无法连接";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_NETWORK_ERROR_404']"
		[global::Android.Runtime.Register ("UI_TIP_NET_NETWORK_ERROR_404")]
		public const string UiTipNetNetworkError404 = (string) "服务异常,请稍后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_NETWORK_GET_CITYID_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_NETWORK_GET_CITYID_ERROR")]
		public const string UiTipNetNetworkGetCityidError = (string) "网络暂时无法连接，请检查网络后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_NETWORK_TIMEOUT_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_NETWORK_TIMEOUT_ERROR")]
		public const string UiTipNetNetworkTimeoutError = (string) "网络暂时无法连接，请稍后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_NOT_CONNECT']"
		[global::Android.Runtime.Register ("UI_TIP_NET_NOT_CONNECT")]
		public const string UiTipNetNotConnect = (string) "网络无法连接";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_RESULT_NOT_FOUND']"
		[global::Android.Runtime.Register ("UI_TIP_NET_RESULT_NOT_FOUND")]
		public const string UiTipNetResultNotFound = (string) "未搜索到结果";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_RESULT_SEARCH_ERR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_RESULT_SEARCH_ERR")]
		public const string UiTipNetResultSearchErr = (string) "搜索出错";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_RP_NOT_SUPPORT_BUS']"
		[global::Android.Runtime.Register ("UI_TIP_NET_RP_NOT_SUPPORT_BUS")]
		public const string UiTipNetRpNotSupportBus = (string) "该城市暂不支持公交";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_RP_NOT_SUPPORT_BUS_2CITY']"
		[global::Android.Runtime.Register ("UI_TIP_NET_RP_NOT_SUPPORT_BUS_2CITY")]
		public const string UiTipNetRpNotSupportBus2city = (string) "抱歉，暂不支持跨城市公交查询";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_RP_NO_BUS_RESULT']"
		[global::Android.Runtime.Register ("UI_TIP_NET_RP_NO_BUS_RESULT")]
		public const string UiTipNetRpNoBusResult = (string) "抱歉，未找到合适的公交方案\n请选择其他出行方式规划路线";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_RP_ST_EN_TOO_NEAR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_RP_ST_EN_TOO_NEAR")]
		public const string UiTipNetRpStEnTooNear = (string) "距离太近，建议步行前往";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_STREET_NODATA_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_STREET_NODATA_ERROR")]
		public const string UiTipNetStreetNodataError = (string) "获取街景数据失败";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_TIMEOUT']"
		[global::Android.Runtime.Register ("UI_TIP_NET_TIMEOUT")]
		public const string UiTipNetTimeout = (string) "网络连接超时，请稍后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_UNDEFINED_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_NET_UNDEFINED_ERROR")]
		public const string UiTipNetUndefinedError = (string) "未定义错误";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NET_USER_CANCEL']"
		[global::Android.Runtime.Register ("UI_TIP_NET_USER_CANCEL")]
		public const string UiTipNetUserCancel = (string) "用户请求取消";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_NEW_VERSION']"
		[global::Android.Runtime.Register ("UI_TIP_NEW_VERSION")]
		public const string UiTipNewVersion = (string) "您目前的版本已是最新版本";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_POI_SEARCH_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_POI_SEARCH_ERROR")]
		public const string UiTipPoiSearchError = (string) "未找到相关结果";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_REQUEST_PARAMS_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_REQUEST_PARAMS_ERROR")]
		public const string UiTipRequestParamsError = (string) "请求参数错误";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SATELLITE_NO']"
		[global::Android.Runtime.Register ("UI_TIP_SATELLITE_NO")]
		public const string UiTipSatelliteNo = (string) "抱歉,当前城市暂无卫星图数据";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SATELLITE_OFF']"
		[global::Android.Runtime.Register ("UI_TIP_SATELLITE_OFF")]
		public const string UiTipSatelliteOff = (string) "卫星图层已关闭";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SATELLITE_ON']"
		[global::Android.Runtime.Register ("UI_TIP_SATELLITE_ON")]
		public const string UiTipSatelliteOn = (string) "卫星图层已打开";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SDCARD_NO_SPACE']"
		[global::Android.Runtime.Register ("UI_TIP_SDCARD_NO_SPACE")]
		public const string UiTipSdcardNoSpace = (string) "检测到当前您的SD卡空间不足，为保证软件的正常使用，建议您腾出空间后再进行下载。";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SEARCHING']"
		[global::Android.Runtime.Register ("UI_TIP_SEARCHING")]
		public const string UiTipSearching = (string) "正在检索";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SEARCH_FAILD']"
		[global::Android.Runtime.Register ("UI_TIP_SEARCH_FAILD")]
		public const string UiTipSearchFaild = (string) "搜索失败";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SEND_EXCEPTION']"
		[global::Android.Runtime.Register ("UI_TIP_SEND_EXCEPTION")]
		public const string UiTipSendException = (string) "网络传输异常";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SERVER_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_SERVER_ERROR")]
		public const string UiTipServerError = (string) "服务异常，请稍后重试";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SERVER_FAILD']"
		[global::Android.Runtime.Register ("UI_TIP_SERVER_FAILD")]
		public const string UiTipServerFaild = (string) "请求服务失败";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SERVER_NOT_SUPPORT_INTERNATIONAL']"
		[global::Android.Runtime.Register ("UI_TIP_SERVER_NOT_SUPPORT_INTERNATIONAL")]
		public const string UiTipServerNotSupportInternational = (string) "抱歉，未找到合适的公交方案，请选择其他出行方式规划路线";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SHOW_TO_FRIEND']"
		[global::Android.Runtime.Register ("UI_TIP_SHOW_TO_FRIEND")]
		public const string UiTipShowToFriend = (string) "已向好友显示了您的位置";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_SIGN_ERROR']"
		[global::Android.Runtime.Register ("UI_TIP_SIGN_ERROR")]
		public const string UiTipSignError = (string) "签名错误";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_START_FAILURE']"
		[global::Android.Runtime.Register ("UI_TIP_START_FAILURE")]
		public const string UiTipStartFailure = (string) "未找到该起点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_START_INVALID']"
		[global::Android.Runtime.Register ("UI_TIP_START_INVALID")]
		public const string UiTipStartInvalid = (string) "抱歉,未找到该起点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_THROUGH_FAILURE']"
		[global::Android.Runtime.Register ("UI_TIP_THROUGH_FAILURE")]
		public const string UiTipThroughFailure = (string) "未找到该途经点";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_TOO_FAR']"
		[global::Android.Runtime.Register ("UI_TIP_TOO_FAR")]
		public const string UiTipTooFar = (string) "起终点距离过远，建议选择其他交通方式";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_TRAFFIC_CHINA_NO']"
		[global::Android.Runtime.Register ("UI_TIP_TRAFFIC_CHINA_NO")]
		public const string UiTipTrafficChinaNo = (string) "请放大到城市查看路况";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_TRAFFIC_NO']"
		[global::Android.Runtime.Register ("UI_TIP_TRAFFIC_NO")]
		public const string UiTipTrafficNo = (string) "抱歉,当前城市暂无实时路况数据";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_TRAFFIC_OFF']"
		[global::Android.Runtime.Register ("UI_TIP_TRAFFIC_OFF")]
		public const string UiTipTrafficOff = (string) "实时路况已关闭";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_TRAFFIC_ON']"
		[global::Android.Runtime.Register ("UI_TIP_TRAFFIC_ON")]
		public const string UiTipTrafficOn = (string) "实时路况已打开";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_YOUR_SEARCH_GOALS']"
		[global::Android.Runtime.Register ("UI_TIP_YOUR_SEARCH_GOALS")]
		public const string UiTipYourSearchGoals = (string) "您要找的终点是:";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_YOUR_SEARCH_GOALS_IN_CITY']"
		[global::Android.Runtime.Register ("UI_TIP_YOUR_SEARCH_GOALS_IN_CITY")]
		public const string UiTipYourSearchGoalsInCity = (string) "您要找的终点在如下城市:";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_YOUR_SEARCH_START']"
		[global::Android.Runtime.Register ("UI_TIP_YOUR_SEARCH_START")]
		public const string UiTipYourSearchStart = (string) "您要找的起点是:";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_YOUR_SEARCH_START_IN_CITY']"
		[global::Android.Runtime.Register ("UI_TIP_YOUR_SEARCH_START_IN_CITY")]
		public const string UiTipYourSearchStartInCity = (string) "您要找的起点在如下城市:";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/field[@name='UI_TIP_YOUR_SEARCH_THROUGH']"
		[global::Android.Runtime.Register ("UI_TIP_YOUR_SEARCH_THROUGH")]
		public const string UiTipYourSearchThrough = (string) "您要找的途经点是:";

		/// <summary>
		/// Static JNI handle for the Java class com/baidu/platform/comapi/UIMsg, read from the peer
		/// type kept in _members. The new modifier hides the inherited class_ref, so code in this
		/// class gets UIMsg's class rather than the base class's. Reading a const such as
		/// MsgMapPanoData (600) or UiTipSearching does not use this handle, because const values
		/// are copied into the caller at compile time.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The reference belongs to the JniType inside _members, so callers can pass it to
				// JNI calls but should not release it. The tip strings above are consts too.
				// UiTipNetDataError and UiTipNetNetworkTimeoutError hold the same text, so
				// comparing a displayed message cannot tell those two apart. Several tips contain
				// \n, so any code that shows them has to handle embedded line breaks.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table for this exact class. Constructor and
		/// member lookups made through a UIMsg instance then resolve against
		/// com/baidu/platform/comapi/UIMsg, not against a base or nested class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table, so all UIMsg instances share one set of JNI lookups
			// instead of each building its own.
			get { return _members; }
		}

		/// <summary>
		/// Java class that marks the boundary between this binding and managed subclasses. Calls on
		/// an instance whose runtime type is exactly UIMsg dispatch normally. Calls on a C#
		/// subclass instance are made non-virtually against this class, so a base call reaches the
		/// Java UIMsg code instead of re-entering a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, read from the same table, so the two cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of that boundary, compared with an instance's runtime type. For UIMsg it is
		/// typeof(UIMsg), fixed when _members is constructed.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per class, created when the type is first initialized and shared by every
		/// instance. The first argument is the JNI name written with slashes, and it must match the
		/// Register attribute on the class; if the two differ, finding the Java class fails the
		/// first time class_ref or a constructor needs it. The second argument ties the table to
		/// UIMsg, which is why ManagedPeerType answers typeof(UIMsg).
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg", typeof (UIMsg));

		/// <summary>
		/// Wraps a Java UIMsg that already exists, for example one handed back from Java code. The
		/// transfer value decides who owns javaReference: TransferLocalRef and TransferGlobalRef
		/// let this peer take it over, while DoNotTransfer leaves it with the caller. No Java
		/// constructor runs here.
		/// </summary>
		protected UIMsg (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg']/constructor[@name='UIMsg' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UIMsg () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero at this point. It
			// is already set when the Java object was created first and this managed object is
			// only being attached to it. Returning in that case stops the constructor from making
			// a second Java UIMsg for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference returned by StartCreateInstance; it is used only until SetHandle
			// takes it over.
			global::Java.Interop.JniObjectReference o;
			// First half of creation for the "()V" constructor. It yields a Java object of the
			// class that matches GetType(), which for a C# subclass of UIMsg is that subclass's
			// own Java class rather than plain UIMsg. The third argument is null because the
			// constructor takes no parameters.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new Java object to this peer. With TransferLocalRef the peer keeps its own
			// lasting reference and releases the local one, which is valid only in the current JNI
			// frame, so o is not used again.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Second half of creation, run after SetHandle so that any call the Java constructor
			// makes into managed code already finds this object. It repeats the "()V" signature
			// from the first half; both calls must name the same constructor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$ErrorNo", DoNotGenerateAcw=true)]
		public partial class ErrorNo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='CORE_MEMORY_ALLOCATE_ERROR']"
			[global::Android.Runtime.Register ("CORE_MEMORY_ALLOCATE_ERROR")]
			public const int CoreMemoryAllocateError = (int) 101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='CORE_TRANS_CODE_ERROR']"
			[global::Android.Runtime.Register ("CORE_TRANS_CODE_ERROR")]
			public const int CoreTransCodeError = (int) 102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='NETWORK_CONNECT_ERROR']"
			[global::Android.Runtime.Register ("NETWORK_CONNECT_ERROR")]
			public const int NetworkConnectError = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='NETWORK_DATA_ERROR']"
			[global::Android.Runtime.Register ("NETWORK_DATA_ERROR")]
			public const int NetworkDataError = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='NETWORK_ERROR_404']"
			[global::Android.Runtime.Register ("NETWORK_ERROR_404")]
			public const int NetworkError404 = (int) 404;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='REQUEST_OK']"
			[global::Android.Runtime.Register ("REQUEST_OK")]
			public const int RequestOk = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='RESULT_NOT_FOUND']"
			[global::Android.Runtime.Register ("RESULT_NOT_FOUND")]
			public const int ResultNotFound = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='RP_NOT_SUPPORT_BUS']"
			[global::Android.Runtime.Register ("RP_NOT_SUPPORT_BUS")]
			public const int RpNotSupportBus = (int) 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='RP_NOT_SUPPORT_BUS_2CITY']"
			[global::Android.Runtime.Register ("RP_NOT_SUPPORT_BUS_2CITY")]
			public const int RpNotSupportBus2city = (int) 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='RP_ST_EN_TOO_NEAR']"
			[global::Android.Runtime.Register ("RP_ST_EN_TOO_NEAR")]
			public const int RpStEnTooNear = (int) 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/field[@name='USER_CANCEL']"
			[global::Android.Runtime.Register ("USER_CANCEL")]
			public const int UserCancel = (int) 1;

			/// <summary>
			/// Handle for the nested Java class UIMsg$ErrorNo, not for the outer UIMsg; each nested
			/// class hides the inherited class_ref with its own. The error codes above, from
			/// RequestOk (0) through NetworkError404 (404), are consts and never read it. Some
			/// share values with other classes: UserCancel (1) equals KEvent.VWmKeydown and
			/// UIGPSStatus.GpsDeviceEnabled, so a bare int does not show which set it came from.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from ErrorNo's own _members. The outer UIMsg._members would give the
					// handle of a different Java class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$ErrorNo, so base-class lookups made through an ErrorNo
			/// instance search this nested class and not UIMsg.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java side of the subclass check. An object whose runtime type is exactly ErrorNo is
			/// called normally; an object of a C# subclass is called non-virtually against
			/// UIMsg$ErrorNo.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.ErrorNo), matched against the runtime type to choose between those two
			/// call styles.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The $ in UIMsg$ErrorNo is how the JVM names a nested class; writing UIMsg.ErrorNo or
			/// UIMsg/ErrorNo would name a Java class that cannot be found. The text must stay equal
			/// to the Register attribute above the class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$ErrorNo", typeof (UIMsg.ErrorNo));

			/// <summary>
			/// Wrap-only constructor for an ErrorNo Java object received from elsewhere. Ownership
			/// of javaReference follows transfer, and no Java constructor runs.
			/// </summary>
			protected ErrorNo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ErrorNo']/constructor[@name='UIMsg.ErrorNo' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ErrorNo () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object came first and this peer is only being
				// attached to it. Without this check, one managed ErrorNo would end up with a
				// second, unconnected Java object.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts creation through ErrorNo's own table with the "()V" signature. GetType()
				// decides which Java class is used, so a C# subclass gets its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the returned local reference; from this point Handle is
				// non-zero.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor on the bound object. Doing this after SetHandle means
				// callbacks made from the Java constructor can reach this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$KEvent", DoNotGenerateAcw=true)]
		public partial class KEvent : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_ADDLOGOBJ']"
			[global::Android.Runtime.Register ("MV_MAP_ADDLOGOBJ")]
			public const int MvMapAddlogobj = (int) 4108;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_CACHEMANAGE']"
			[global::Android.Runtime.Register ("MV_MAP_CACHEMANAGE")]
			public const int MvMapCachemanage = (int) 12289;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_CALDISTANCE']"
			[global::Android.Runtime.Register ("MV_MAP_CALDISTANCE")]
			public const int MvMapCaldistance = (int) 4106;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_CHANGETO2D']"
			[global::Android.Runtime.Register ("MV_MAP_CHANGETO2D")]
			public const int MvMapChangeto2d = (int) 4112;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_CLEANRESAULT']"
			[global::Android.Runtime.Register ("MV_MAP_CLEANRESAULT")]
			public const int MvMapCleanresault = (int) 4101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_CLEARLOCINFO']"
			[global::Android.Runtime.Register ("MV_MAP_CLEARLOCINFO")]
			public const int MvMapClearlocinfo = (int) 65294;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_CLEARSATECACHE']"
			[global::Android.Runtime.Register ("MV_MAP_CLEARSATECACHE")]
			public const int MvMapClearsatecache = (int) 4115;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_GETMAPMODE']"
			[global::Android.Runtime.Register ("MV_MAP_GETMAPMODE")]
			public const int MvMapGetmapmode = (int) 4113;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_GETSAVEFLAX']"
			[global::Android.Runtime.Register ("MV_MAP_GETSAVEFLAX")]
			public const int MvMapGetsaveflax = (int) 4110;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_ITS']"
			[global::Android.Runtime.Register ("MV_MAP_ITS")]
			public const int MvMapIts = (int) 4098;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_LOCATION']"
			[global::Android.Runtime.Register ("MV_MAP_LOCATION")]
			public const int MvMapLocation = (int) 4100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_MOVETOGEO']"
			[global::Android.Runtime.Register ("MV_MAP_MOVETOGEO")]
			public const int MvMapMovetogeo = (int) 4102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_MOVETOGEOBOUND']"
			[global::Android.Runtime.Register ("MV_MAP_MOVETOGEOBOUND")]
			public const int MvMapMovetogeobound = (int) 4104;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_MOVETOSCREEN']"
			[global::Android.Runtime.Register ("MV_MAP_MOVETOSCREEN")]
			public const int MvMapMovetoscreen = (int) 4103;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_RESETOPENGLRES']"
			[global::Android.Runtime.Register ("MV_MAP_RESETOPENGLRES")]
			public const int MvMapResetopenglres = (int) 4111;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_SATELLITE']"
			[global::Android.Runtime.Register ("MV_MAP_SATELLITE")]
			public const int MvMapSatellite = (int) 4114;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_SAVEMAP']"
			[global::Android.Runtime.Register ("MV_MAP_SAVEMAP")]
			public const int MvMapSavemap = (int) 4105;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_SENDPVLOGOBJ']"
			[global::Android.Runtime.Register ("MV_MAP_SENDPVLOGOBJ")]
			public const int MvMapSendpvlogobj = (int) 4117;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_SETMAPMODE']"
			[global::Android.Runtime.Register ("MV_MAP_SETMAPMODE")]
			public const int MvMapSetmapmode = (int) 4109;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_SETRENDER']"
			[global::Android.Runtime.Register ("MV_MAP_SETRENDER")]
			public const int MvMapSetrender = (int) 4116;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_SHOWONMAP']"
			[global::Android.Runtime.Register ("MV_MAP_SHOWONMAP")]
			public const int MvMapShowonmap = (int) 4099;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_ZOOMIN']"
			[global::Android.Runtime.Register ("MV_MAP_ZOOMIN")]
			public const int MvMapZoomin = (int) 4096;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_ZOOMOUT']"
			[global::Android.Runtime.Register ("MV_MAP_ZOOMOUT")]
			public const int MvMapZoomout = (int) 4097;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_MAP_ZOOMTO']"
			[global::Android.Runtime.Register ("MV_MAP_ZOOMTO")]
			public const int MvMapZoomto = (int) 4118;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='MV_SCREENSIZE_CHANGE']"
			[global::Android.Runtime.Register ("MV_SCREENSIZE_CHANGE")]
			public const int MvScreensizeChange = (int) 32;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_A']"
			[global::Android.Runtime.Register ("V_A")]
			public const int VA = (int) 65;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_D']"
			[global::Android.Runtime.Register ("V_D")]
			public const int VD = (int) 68;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_DOWN']"
			[global::Android.Runtime.Register ("V_DOWN")]
			public const int VDown = (int) 19;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_LEFT']"
			[global::Android.Runtime.Register ("V_LEFT")]
			public const int VLeft = (int) 16;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_RIGHT']"
			[global::Android.Runtime.Register ("V_RIGHT")]
			public const int VRight = (int) 18;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_S']"
			[global::Android.Runtime.Register ("V_S")]
			public const int VS = (int) 83;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_UP']"
			[global::Android.Runtime.Register ("V_UP")]
			public const int VUp = (int) 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_W']"
			[global::Android.Runtime.Register ("V_W")]
			public const int VW = (int) 87;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_CANCELREQ']"
			[global::Android.Runtime.Register ("V_WM_CANCELREQ")]
			public const int VWmCancelreq = (int) 35;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_DBCLICK']"
			[global::Android.Runtime.Register ("V_WM_DBCLICK")]
			public const int VWmDbclick = (int) 8195;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_GETLASTCLRSATETIME']"
			[global::Android.Runtime.Register ("V_WM_GETLASTCLRSATETIME")]
			public const int VWmGetlastclrsatetime = (int) 8194;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_KEYDOWN']"
			[global::Android.Runtime.Register ("V_WM_KEYDOWN")]
			public const int VWmKeydown = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_KEYUP']"
			[global::Android.Runtime.Register ("V_WM_KEYUP")]
			public const int VWmKeyup = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_LBUTTONCLICK']"
			[global::Android.Runtime.Register ("V_WM_LBUTTONCLICK")]
			public const int VWmLbuttonclick = (int) 20738;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_LBUTTONDOWN']"
			[global::Android.Runtime.Register ("V_WM_LBUTTONDOWN")]
			public const int VWmLbuttondown = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_LBUTTONLONGCLICK']"
			[global::Android.Runtime.Register ("V_WM_LBUTTONLONGCLICK")]
			public const int VWmLbuttonlongclick = (int) 20737;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_LBUTTONUP']"
			[global::Android.Runtime.Register ("V_WM_LBUTTONUP")]
			public const int VWmLbuttonup = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_LONGPRESS']"
			[global::Android.Runtime.Register ("V_WM_LONGPRESS")]
			public const int VWmLongpress = (int) 48;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_MOUSEMOVE']"
			[global::Android.Runtime.Register ("V_WM_MOUSEMOVE")]
			public const int VWmMousemove = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_ONFING']"
			[global::Android.Runtime.Register ("V_WM_ONFING")]
			public const int VWmOnfing = (int) 34;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_RBUTTONCLICK']"
			[global::Android.Runtime.Register ("V_WM_RBUTTONCLICK")]
			public const int VWmRbuttonclick = (int) 20739;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_ROTATE']"
			[global::Android.Runtime.Register ("V_WM_ROTATE")]
			public const int VWmRotate = (int) 8193;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_ROTATEMOVE']"
			[global::Android.Runtime.Register ("V_WM_ROTATEMOVE")]
			public const int VWmRotatemove = (int) 81;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/field[@name='V_WM_TRACKBALLMOVE']"
			[global::Android.Runtime.Register ("V_WM_TRACKBALLMOVE")]
			public const int VWmTrackballmove = (int) 38;

			/// <summary>
			/// Handle for UIMsg$KEvent. Its consts mix several groups. The MvMap codes run from
			/// MvMapZoomin (4096) to MvMapZoomto (4118), with 4107 not among them. There are small
			/// window codes such as VWmKeydown (1) and VWmLbuttondown (4), and larger ones such as
			/// VWmLbuttonlongclick (20737) and VWmLbuttonclick (20738). Because these are compiled
			/// into callers as literals, a different value on the Java side is not seen by C# until
			/// the const here is changed.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from KEvent's own _members, not from the outer class's table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base class resolve members on UIMsg$KEvent for KEvent instances. The table
			/// is static, so all instances share its lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Boundary class for KEvent. C# subclasses of KEvent get non-virtual calls against
			/// UIMsg$KEvent, which keeps a base call from re-entering a managed override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.KEvent), taken from _members rather than written out, so it stays in
			/// step with the table's second constructor argument.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$KEvent, using the $ nested-class separator. It must match the
			/// Register attribute, or the Java class lookup fails on first use.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$KEvent", typeof (UIMsg.KEvent));

			/// <summary>
			/// Wraps an existing Java KEvent. Nothing is built on the Java side, and transfer
			/// decides whether this peer now owns javaReference.
			/// </summary>
			protected KEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KEvent']/constructor[@name='UIMsg.KEvent' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe KEvent () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means an existing Java object is being activated;
				// the early return prevents a second Java KEvent.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// First creation step for the "()V" constructor. Passing GetType() rather than
				// typeof(KEvent) lets a C# subclass be backed by its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Hands the local reference to the peer so the object stays reachable after the
				// current JNI frame ends. After this, Handle refers to the new object.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes the Java construction with the same "()V" signature, now that the
				// object is bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$KFunc", DoNotGenerateAcw=true)]
		public partial class KFunc : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_GBS']"
			[global::Android.Runtime.Register ("FUN_ID_GBS")]
			public const int FunIdGbs = (int) 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_GBS_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_GBS_OPTION")]
			public const int FunIdGbsOption = (int) 1301;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_GBS_OPTION_CELL']"
			[global::Android.Runtime.Register ("FUN_ID_GBS_OPTION_CELL")]
			public const int FunIdGbsOptionCell = (int) 13010200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_GBS_OPTION_GPS']"
			[global::Android.Runtime.Register ("FUN_ID_GBS_OPTION_GPS")]
			public const int FunIdGbsOptionGps = (int) 13010100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS']"
			[global::Android.Runtime.Register ("FUN_ID_HIS")]
			public const int FunIdHis = (int) 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION")]
			public const int FunIdHisAction = (int) 1402;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_ADD']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_ADD")]
			public const int FunIdHisActionAdd = (int) 14020200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_EDIT_RCD']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_EDIT_RCD")]
			public const int FunIdHisActionEditRcd = (int) 14020300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_HOTKEY']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_HOTKEY")]
			public const int FunIdHisActionHotkey = (int) 1403;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_HOTKEY_GET']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_HOTKEY_GET")]
			public const int FunIdHisActionHotkeyGet = (int) 14030200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_HOTKEY_SET']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_HOTKEY_SET")]
			public const int FunIdHisActionHotkeySet = (int) 14030100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_REMOVEAT']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_REMOVEAT")]
			public const int FunIdHisActionRemoveat = (int) 14020400;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_VIEW_RCD']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_VIEW_RCD")]
			public const int FunIdHisActionViewRcd = (int) 14020500;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_ACTION_VIEW_RET']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_ACTION_VIEW_RET")]
			public const int FunIdHisActionViewRet = (int) 14020100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_OPTION")]
			public const int FunIdHisOption = (int) 1401;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_OPTION_POI']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_OPTION_POI")]
			public const int FunIdHisOptionPoi = (int) 14010100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_HIS_OPTION_ROT']"
			[global::Android.Runtime.Register ("FUN_ID_HIS_OPTION_ROT")]
			public const int FunIdHisOptionRot = (int) 14010200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_ITS']"
			[global::Android.Runtime.Register ("FUN_ID_ITS")]
			public const int FunIdIts = (int) 21;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_ITS_ACTION_VIEW_EVENT_RCD']"
			[global::Android.Runtime.Register ("FUN_ID_ITS_ACTION_VIEW_EVENT_RCD")]
			public const int FunIdItsActionViewEventRcd = (int) 21010100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP']"
			[global::Android.Runtime.Register ("FUN_ID_MAP")]
			public const int FunIdMap = (int) 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION")]
			public const int FunIdMapAction = (int) 1001;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION_CLICK_DOWN']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION_CLICK_DOWN")]
			public const int FunIdMapActionClickDown = (int) 10010300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION_CLICK_MOVE']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION_CLICK_MOVE")]
			public const int FunIdMapActionClickMove = (int) 10010400;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION_CLICK_UP']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION_CLICK_UP")]
			public const int FunIdMapActionClickUp = (int) 10010500;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION_FOCUS_AT']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION_FOCUS_AT")]
			public const int FunIdMapActionFocusAt = (int) 10010600;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION_ZOOM_IN']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION_ZOOM_IN")]
			public const int FunIdMapActionZoomIn = (int) 10010100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_ACTION_ZOOM_OUT']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_ACTION_ZOOM_OUT")]
			public const int FunIdMapActionZoomOut = (int) 10010200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION")]
			public const int FunIdMapOption = (int) 1002;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_FAVORITE']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_FAVORITE")]
			public const int FunIdMapOptionFavorite = (int) 10020300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_FLS']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_FLS")]
			public const int FunIdMapOptionFls = (int) 10020700;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_POI']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_POI")]
			public const int FunIdMapOptionPoi = (int) 10020100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_POI_SMS']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_POI_SMS")]
			public const int FunIdMapOptionPoiSms = (int) 10020801;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_PREV_ITS']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_PREV_ITS")]
			public const int FunIdMapOptionPrevIts = (int) 10020500;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_REAL_ITS']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_REAL_ITS")]
			public const int FunIdMapOptionRealIts = (int) 10020400;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_RGC']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_RGC")]
			public const int FunIdMapOptionRgc = (int) 10020800;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_RGC_SMS']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_RGC_SMS")]
			public const int FunIdMapOptionRgcSms = (int) 10020802;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_ROUTE']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_ROUTE")]
			public const int FunIdMapOptionRoute = (int) 10020200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_SCALE']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_SCALE")]
			public const int FunIdMapOptionScale = (int) 10020600;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_OPTION_STATION']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_OPTION_STATION")]
			public const int FunIdMapOptionStation = (int) 10020101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_STATE']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_STATE")]
			public const int FunIdMapState = (int) 1003;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_STATE_LOCATE']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_STATE_LOCATE")]
			public const int FunIdMapStateLocate = (int) 10030200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_MAP_STATE_NORMAL']"
			[global::Android.Runtime.Register ("FUN_ID_MAP_STATE_NORMAL")]
			public const int FunIdMapStateNormal = (int) 10030100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_NET']"
			[global::Android.Runtime.Register ("FUN_ID_NET")]
			public const int FunIdNet = (int) 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_NET_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_NET_OPTION")]
			public const int FunIdNetOption = (int) 1201;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_CURRENTCITY']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_CURRENTCITY")]
			public const int FunIdOfflineActionCurrentcity = (int) 16010100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_DIRCITYSEARCH']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_DIRCITYSEARCH")]
			public const int FunIdOfflineActionDircitysearch = (int) 16010300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_HOTCITYGETALL']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_HOTCITYGETALL")]
			public const int FunIdOfflineActionHotcitygetall = (int) 16010200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_OFFLINEREQRESUME']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_OFFLINEREQRESUME")]
			public const int FunIdOfflineActionOfflinereqresume = (int) 16011500;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_OFFLINEREQSUSPEND']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_OFFLINEREQSUSPEND")]
			public const int FunIdOfflineActionOfflinereqsuspend = (int) 16011400;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYADDRCD']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYADDRCD")]
			public const int FunIdOfflineActionUsrcityaddrcd = (int) 16010600;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYBATBEGIN']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYBATBEGIN")]
			public const int FunIdOfflineActionUsrcitybatbegin = (int) 16011600;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYBATSUSPEND']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYBATSUSPEND")]
			public const int FunIdOfflineActionUsrcitybatsuspend = (int) 16011700;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYBEGINLOAD']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYBEGINLOAD")]
			public const int FunIdOfflineActionUsrcitybeginload = (int) 16010800;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYGETALL']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYGETALL")]
			public const int FunIdOfflineActionUsrcitygetall = (int) 16010400;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYREMOVE']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYREMOVE")]
			public const int FunIdOfflineActionUsrcityremove = (int) 16011100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYSUSPEND']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYSUSPEND")]
			public const int FunIdOfflineActionUsrcitysuspend = (int) 16011000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_OFFLINE_ACTION_USRCITYUPDATELOAD']"
			[global::Android.Runtime.Register ("FUN_ID_OFFLINE_ACTION_USRCITYUPDATELOAD")]
			public const int FunIdOfflineActionUsrcityupdateload = (int) 16010900;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH']"
			[global::Android.Runtime.Register ("FUN_ID_SCH")]
			public const int FunIdSch = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV")]
			public const int FunIdSchNav = (int) 1102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION")]
			public const int FunIdSchNavAction = (int) 110202;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_ALERT']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_ALERT")]
			public const int FunIdSchNavActionAlert = (int) 11020210;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_ALERT_RECV_RET']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_ALERT_RECV_RET")]
			public const int FunIdSchNavActionAlertRecvRet = (int) 11020211;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_RECV_BUSREPORT']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_RECV_BUSREPORT")]
			public const int FunIdSchNavActionRecvBusreport = (int) 11020212;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_RECV_RET']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_RECV_RET")]
			public const int FunIdSchNavActionRecvRet = (int) 11020204;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_RESET_POS']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_RESET_POS")]
			public const int FunIdSchNavActionResetPos = (int) 11020213;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SEARCH']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SEARCH")]
			public const int FunIdSchNavActionSearch = (int) 11020203;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SEARCH_BACK']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SEARCH_BACK")]
			public const int FunIdSchNavActionSearchBack = (int) 11020207;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SEARCH_CHANGE']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SEARCH_CHANGE")]
			public const int FunIdSchNavActionSearchChange = (int) 11020206;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SEARCH_CITY']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SEARCH_CITY")]
			public const int FunIdSchNavActionSearchCity = (int) 11020209;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SEARCH_POILIST']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SEARCH_POILIST")]
			public const int FunIdSchNavActionSearchPoilist = (int) 11020208;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SET_KEY']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SET_KEY")]
			public const int FunIdSchNavActionSetKey = (int) 11020201;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_SET_PAGE']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_SET_PAGE")]
			public const int FunIdSchNavActionSetPage = (int) 11020202;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_ACTION_VIEW_RCD']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_ACTION_VIEW_RCD")]
			public const int FunIdSchNavActionViewRcd = (int) 11020205;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION")]
			public const int FunIdSchNavOption = (int) 110201;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_ALERT_PAUSE']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_ALERT_PAUSE")]
			public const int FunIdSchNavOptionAlertPause = (int) 11020105;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_ALERT_SETTING']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_ALERT_SETTING")]
			public const int FunIdSchNavOptionAlertSetting = (int) 11020107;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_ALERT_START']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_ALERT_START")]
			public const int FunIdSchNavOptionAlertStart = (int) 11020104;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_ALERT_STOP']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_ALERT_STOP")]
			public const int FunIdSchNavOptionAlertStop = (int) 11020106;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_BUS']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_BUS")]
			public const int FunIdSchNavOptionBus = (int) 11020101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_CAR']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_CAR")]
			public const int FunIdSchNavOptionCar = (int) 11020102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_NAV_OPTION_FOOT']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_NAV_OPTION_FOOT")]
			public const int FunIdSchNavOptionFoot = (int) 11020103;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI")]
			public const int FunIdSchPoi = (int) 1101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_ACTION']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_ACTION")]
			public const int FunIdSchPoiAction = (int) 110102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_ACTION_RECV_RET']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_ACTION_RECV_RET")]
			public const int FunIdSchPoiActionRecvRet = (int) 11010204;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_ACTION_SEARCH']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_ACTION_SEARCH")]
			public const int FunIdSchPoiActionSearch = (int) 11010203;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_ACTION_SET_KEY']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_ACTION_SET_KEY")]
			public const int FunIdSchPoiActionSetKey = (int) 11010201;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_ACTION_SET_PAGE']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_ACTION_SET_PAGE")]
			public const int FunIdSchPoiActionSetPage = (int) 11010202;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_ACTION_VIEW_RCD']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_ACTION_VIEW_RCD")]
			public const int FunIdSchPoiActionViewRcd = (int) 11010205;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION")]
			public const int FunIdSchPoiOption = (int) 110101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_AREA']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_AREA")]
			public const int FunIdSchPoiOptionArea = (int) 11010104;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_BSLD']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_BSLD")]
			public const int FunIdSchPoiOptionBsld = (int) 11010105;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_CIRCUM']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_CIRCUM")]
			public const int FunIdSchPoiOptionCircum = (int) 11010103;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_FORCE']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_FORCE")]
			public const int FunIdSchPoiOptionForce = (int) 11010102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_NEARBY_CENTER']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_NEARBY_CENTER")]
			public const int FunIdSchPoiOptionNearbyCenter = (int) 11010112;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_OFFLINETASK']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_OFFLINETASK")]
			public const int FunIdSchPoiOptionOfflinetask = (int) 11010108;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_ONE']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_ONE")]
			public const int FunIdSchPoiOptionOne = (int) 11010101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_RECOMMANDLINK']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_RECOMMANDLINK")]
			public const int FunIdSchPoiOptionRecommandlink = (int) 11010111;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_RGC']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_RGC")]
			public const int FunIdSchPoiOptionRgc = (int) 11010109;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_RGC_SHORTURL']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_RGC_SHORTURL")]
			public const int FunIdSchPoiOptionRgcShorturl = (int) 11010110;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SCH_POI_OPTION_SUGGEST']"
			[global::Android.Runtime.Register ("FUN_ID_SCH_POI_OPTION_SUGGEST")]
			public const int FunIdSchPoiOptionSuggest = (int) 11010107;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_SET_POI_INFOR']"
			[global::Android.Runtime.Register ("FUN_ID_SET_POI_INFOR")]
			public const int FunIdSetPoiInfor = (int) 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL")]
			public const int FunIdUtil = (int) 15;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION")]
			public const int FunIdUtilAction = (int) 1501;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_ALRIGHT']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_ALRIGHT")]
			public const int FunIdUtilActionAlright = (int) 15011200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_GEMTOSCREEN']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_GEMTOSCREEN")]
			public const int FunIdUtilActionGemtoscreen = (int) 15010200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_GETSCALEDATA']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_GETSCALEDATA")]
			public const int FunIdUtilActionGetscaledata = (int) 15011218;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_LATILONGI_TO_BAIDUGEO']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_LATILONGI_TO_BAIDUGEO")]
			public const int FunIdUtilActionLatilongiToBaidugeo = (int) 15010101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_LOC']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_LOC")]
			public const int FunIdUtilActionLoc = (int) 15011000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_MAP']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_MAP")]
			public const int FunIdUtilActionMap = (int) 15011300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_MMS']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_MMS")]
			public const int FunIdUtilActionMms = (int) 15010400;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_REQUIRE']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_REQUIRE")]
			public const int FunIdUtilActionRequire = (int) 15010801;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_RESET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_RESET")]
			public const int FunIdUtilActionReset = (int) 15011100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_SCREENTOGEM']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_SCREENTOGEM")]
			public const int FunIdUtilActionScreentogem = (int) 15010100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_SHOWPAOPAO']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_SHOWPAOPAO")]
			public const int FunIdUtilActionShowpaopao = (int) 15011213;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_SMS']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_SMS")]
			public const int FunIdUtilActionSms = (int) 15010300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_SMSCALLBACK']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_SMSCALLBACK")]
			public const int FunIdUtilActionSmscallback = (int) 15010500;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_SYSINFO']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_SYSINFO")]
			public const int FunIdUtilActionSysinfo = (int) 15010900;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_UPDATE']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_UPDATE")]
			public const int FunIdUtilActionUpdate = (int) 15010802;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_ACTION_UPDATE_NAV_MODULE']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_ACTION_UPDATE_NAV_MODULE")]
			public const int FunIdUtilActionUpdateNavModule = (int) 15010806;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_ALRIGHT_GET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_ALRIGHT_GET")]
			public const int FunIdUtilOptionAlrightGet = (int) 15011202;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_ALRIGHT_SET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_ALRIGHT_SET")]
			public const int FunIdUtilOptionAlrightSet = (int) 15011201;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_GETINSTALL']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_GETINSTALL")]
			public const int FunIdUtilOptionGetinstall = (int) 15010904;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_LOC_GET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_LOC_GET")]
			public const int FunIdUtilOptionLocGet = (int) 15011002;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_LOC_SET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_LOC_SET")]
			public const int FunIdUtilOptionLocSet = (int) 15011001;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_MAPANIMATION']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_MAPANIMATION")]
			public const int FunIdUtilOptionMapanimation = (int) 15011305;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_MAPDATADOMSIZE_GET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_MAPDATADOMSIZE_GET")]
			public const int FunIdUtilOptionMapdatadomsizeGet = (int) 15011306;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_MAPDATATMPSIZE_GET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_MAPDATATMPSIZE_GET")]
			public const int FunIdUtilOptionMapdatatmpsizeGet = (int) 15011303;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_MAPDATAVMPSIZE_GET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_MAPDATAVMPSIZE_GET")]
			public const int FunIdUtilOptionMapdatavmpsizeGet = (int) 15011304;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_MAPTMPAUTOUPDATE_GET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_MAPTMPAUTOUPDATE_GET")]
			public const int FunIdUtilOptionMaptmpautoupdateGet = (int) 15011302;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_MAPTMPAUTOUPDATE_SET']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_MAPTMPAUTOUPDATE_SET")]
			public const int FunIdUtilOptionMaptmpautoupdateSet = (int) 15011301;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_NOWIFI']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_NOWIFI")]
			public const int FunIdUtilOptionNowifi = (int) 15010901;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_OTHERSYS']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_OTHERSYS")]
			public const int FunIdUtilOptionOthersys = (int) 15010903;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_POI']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_POI")]
			public const int FunIdUtilOptionPoi = (int) 15010600;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_POI_RGC']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_POI_RGC")]
			public const int FunIdUtilOptionPoiRgc = (int) 15010601;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_ROT']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_ROT")]
			public const int FunIdUtilOptionRot = (int) 15010700;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_SETINSTALL']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_SETINSTALL")]
			public const int FunIdUtilOptionSetinstall = (int) 15010905;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_SETWIFI']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_SETWIFI")]
			public const int FunIdUtilOptionSetwifi = (int) 15010902;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_UPDATE_CHECK']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_UPDATE_CHECK")]
			public const int FunIdUtilOptionUpdateCheck = (int) 15010803;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_UPDATE_CHECK_NAV_MODULE']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_UPDATE_CHECK_NAV_MODULE")]
			public const int FunIdUtilOptionUpdateCheckNavModule = (int) 15010807;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_UPDATE_DESC']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_UPDATE_DESC")]
			public const int FunIdUtilOptionUpdateDesc = (int) 15010805;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_UPDATE_DESC_NAV_MODULE']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_UPDATE_DESC_NAV_MODULE")]
			public const int FunIdUtilOptionUpdateDescNavModule = (int) 15010809;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_UPDATE_START']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_UPDATE_START")]
			public const int FunIdUtilOptionUpdateStart = (int) 15010804;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_UTIL_OPTION_UPDATE_START_NAV_MODULE']"
			[global::Android.Runtime.Register ("FUN_ID_UTIL_OPTION_UPDATE_START_NAV_MODULE")]
			public const int FunIdUtilOptionUpdateStartNavModule = (int) 15010808;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE")]
			public const int FunIdVoice = (int) 20;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH")]
			public const int FunIdVoiceSch = (int) 2001;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH_ACTION']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH_ACTION")]
			public const int FunIdVoiceSchAction = (int) 200101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH_ACTION_RECV_RET']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH_ACTION_RECV_RET")]
			public const int FunIdVoiceSchActionRecvRet = (int) 20010102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH_ACTION_SEARCH']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH_ACTION_SEARCH")]
			public const int FunIdVoiceSchActionSearch = (int) 20010101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH_OPTION']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH_OPTION")]
			public const int FunIdVoiceSchOption = (int) 200102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH_OPTION_GLOBAL_KEY']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH_OPTION_GLOBAL_KEY")]
			public const int FunIdVoiceSchOptionGlobalKey = (int) 20010202;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/field[@name='FUN_ID_VOICE_SCH_OPTION_IDENTITY']"
			[global::Android.Runtime.Register ("FUN_ID_VOICE_SCH_OPTION_IDENTITY")]
			public const int FunIdVoiceSchOptionIdentity = (int) 20010201;

			/// <summary>
			/// Handle for UIMsg$KFunc. The function IDs above share leading digits by group.
			/// FunIdMap is 10, FunIdMapAction is 1001 and FunIdMapActionZoomIn is 10010100. The
			/// search branch adds one more level: FunIdSch 11, FunIdSchPoi 1101, FunIdSchPoiOption
			/// 110101, FunIdSchPoiOptionOne 11010101. The largest, FunIdItsActionViewEventRcd at
			/// 21010100, still fits an int. Being consts, none of them read this handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Same handle that ThresholdClass returns; both are read from KFunc's own
					// table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class lookups for KFunc instances at UIMsg$KFunc instead of the outer
			/// UIMsg table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class against which calls on a C# subclass of KFunc are made non-virtually, so
			/// a base call reaches the Java KFunc code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.KFunc). An instance whose GetType() differs from it is treated as a
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Binds the JNI name UIMsg$KFunc to typeof(UIMsg.KFunc) once for the whole type. The
			/// name must match the Register attribute above the class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$KFunc", typeof (UIMsg.KFunc));

			/// <summary>
			/// Used when a Java KFunc already exists and needs a managed peer. The handle is
			/// adopted as given, and transfer decides who owns it.
			/// </summary>
			protected KFunc (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.KFunc']/constructor[@name='UIMsg.KFunc' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe KFunc () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Non-zero only if this object was set up for an existing Java instance before the
				// constructor body ran. Returning keeps each peer tied to a single Java object.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Gets a Java object for "()V" of the class that matches the runtime type; null
				// stands for the empty argument list.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference is valid only in the current JNI frame. SetHandle therefore
				// gives the peer a reference of its own and frees the local one.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after binding, so the Java object is constructed
				// before the KFunc constructor returns.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$MsgDefine", DoNotGenerateAcw=true)]
		public partial class MsgDefine : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_APP_DATA_OK']"
			[global::Android.Runtime.Register ("MSG_APP_DATA_OK")]
			public const int MsgAppDataOk = (int) 2000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_APP_PB_DATA_OK']"
			[global::Android.Runtime.Register ("MSG_APP_PB_DATA_OK")]
			public const int MsgAppPbDataOk = (int) 2008;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_APP_SAVESCREEN']"
			[global::Android.Runtime.Register ("MSG_APP_SAVESCREEN")]
			public const int MsgAppSavescreen = (int) 4000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_ARMODE_ENTER']"
			[global::Android.Runtime.Register ("MSG_ARMODE_ENTER")]
			public const int MsgArmodeEnter = (int) -4093;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_ARMODE_RESULT']"
			[global::Android.Runtime.Register ("MSG_ARMODE_RESULT")]
			public const int MsgArmodeResult = (int) -4090;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_ARMODE_UIENTER']"
			[global::Android.Runtime.Register ("MSG_ARMODE_UIENTER")]
			public const int MsgArmodeUienter = (int) -4092;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_ARTOAST_TIMER']"
			[global::Android.Runtime.Register ("MSG_ARTOAST_TIMER")]
			public const int MsgArtoastTimer = (int) -4091;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_AUTOHIDE_TIMER']"
			[global::Android.Runtime.Register ("MSG_AUTOHIDE_TIMER")]
			public const int MsgAutohideTimer = (int) -4095;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_BASE_VOICESEARCH_STATE']"
			[global::Android.Runtime.Register ("MSG_BASE_VOICESEARCH_STATE")]
			public const int MsgBaseVoicesearchState = (int) 8021;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_CLICK_POPUP']"
			[global::Android.Runtime.Register ("MSG_CLICK_POPUP")]
			public const int MsgClickPopup = (int) 512;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_COMMON_ENGINE']"
			[global::Android.Runtime.Register ("MSG_COMMON_ENGINE")]
			public const int MsgCommonEngine = (int) 523;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_FAV_BUS_OLD']"
			[global::Android.Runtime.Register ("MSG_FAV_BUS_OLD")]
			public const int MsgFavBusOld = (int) 8019;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_GET_GL_OK']"
			[global::Android.Runtime.Register ("MSG_GET_GL_OK")]
			public const int MsgGetGlOk = (int) 1020;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_INDOOR_HIDE']"
			[global::Android.Runtime.Register ("MSG_INDOOR_HIDE")]
			public const int MsgIndoorHide = (int) 519;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_LOG_GESTURE']"
			[global::Android.Runtime.Register ("MSG_LOG_GESTURE")]
			public const int MsgLogGesture = (int) 551;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_MAP_DATA_NET_RESPONSE']"
			[global::Android.Runtime.Register ("MSG_MAP_DATA_NET_RESPONSE")]
			public const int MsgMapDataNetResponse = (int) 2082;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_MSG_CENTER']"
			[global::Android.Runtime.Register ("MSG_MSG_CENTER")]
			public const int MsgMsgCenter = (int) 525;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_NETWORK_CHANNEL']"
			[global::Android.Runtime.Register ("MSG_NETWORK_CHANNEL")]
			public const int MsgNetworkChannel = (int) 540;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_ONLINE_DOWNLOAD']"
			[global::Android.Runtime.Register ("MSG_ONLINE_DOWNLOAD")]
			public const int MsgOnlineDownload = (int) 2013;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_ONLINE_UPDATA']"
			[global::Android.Runtime.Register ("MSG_ONLINE_UPDATA")]
			public const int MsgOnlineUpdata = (int) 2012;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_SENSOR']"
			[global::Android.Runtime.Register ("MSG_SENSOR")]
			public const int MsgSensor = (int) -4096;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_SYNC_CLOUDDATA']"
			[global::Android.Runtime.Register ("MSG_SYNC_CLOUDDATA")]
			public const int MsgSyncClouddata = (int) 521;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='MSG_USERINFO_SECURE']"
			[global::Android.Runtime.Register ("MSG_USERINFO_SECURE")]
			public const int MsgUserinfoSecure = (int) 539;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_ANIMATION_NONE']"
			[global::Android.Runtime.Register ("RENDER_STATE_ANIMATION_NONE")]
			public const int RenderStateAnimationNone = (int) 103;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_ANIMATION_RUN']"
			[global::Android.Runtime.Register ("RENDER_STATE_ANIMATION_RUN")]
			public const int RenderStateAnimationRun = (int) 102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_ANIMATION_START']"
			[global::Android.Runtime.Register ("RENDER_STATE_ANIMATION_START")]
			public const int RenderStateAnimationStart = (int) 101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_ANIMATION_STOP']"
			[global::Android.Runtime.Register ("RENDER_STATE_ANIMATION_STOP")]
			public const int RenderStateAnimationStop = (int) 100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_DRAW_FRAME']"
			[global::Android.Runtime.Register ("RENDER_STATE_DRAW_FRAME")]
			public const int RenderStateDrawFrame = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_FIRST_FRAME']"
			[global::Android.Runtime.Register ("RENDER_STATE_FIRST_FRAME")]
			public const int RenderStateFirstFrame = (int) 300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_FOREGROUND']"
			[global::Android.Runtime.Register ("RENDER_STATE_FOREGROUND")]
			public const int RenderStateForeground = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_STABLE']"
			[global::Android.Runtime.Register ("RENDER_STATE_STABLE")]
			public const int RenderStateStable = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_START']"
			[global::Android.Runtime.Register ("RENDER_STATE_START")]
			public const int RenderStateStart = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_STOP']"
			[global::Android.Runtime.Register ("RENDER_STATE_STOP")]
			public const int RenderStateStop = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='RENDER_STATE_SWAP_DATA_BUFFER']"
			[global::Android.Runtime.Register ("RENDER_STATE_SWAP_DATA_BUFFER")]
			public const int RenderStateSwapDataBuffer = (int) 1000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='VM_TIMER_ID']"
			[global::Android.Runtime.Register ("VM_TIMER_ID")]
			public const int VmTimerId = (int) 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_BASEINDOORMAPMODE']"
			[global::Android.Runtime.Register ("V_WM_BASEINDOORMAPMODE")]
			public const int VWmBaseindoormapmode = (int) 50;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_BMBAR']"
			[global::Android.Runtime.Register ("V_WM_BMBAR")]
			public const int VWmBmbar = (int) 65301;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_ENGINE_ERROR_DMP']"
			[global::Android.Runtime.Register ("V_WM_ENGINE_ERROR_DMP")]
			public const int VWmEngineErrorDmp = (int) 65305;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_GLCHANGE']"
			[global::Android.Runtime.Register ("V_WM_GLCHANGE")]
			public const int VWmGlchange = (int) 40;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_GLRENDER']"
			[global::Android.Runtime.Register ("V_WM_GLRENDER")]
			public const int VWmGlrender = (int) 39;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_LONGLINKNETSTATE']"
			[global::Android.Runtime.Register ("V_WM_LONGLINKNETSTATE")]
			public const int VWmLonglinknetstate = (int) 51;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_STATUS_CHANGE']"
			[global::Android.Runtime.Register ("V_WM_STATUS_CHANGE")]
			public const int VWmStatusChange = (int) 41;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_TRACK_MOVE_POSITION']"
			[global::Android.Runtime.Register ("V_WM_TRACK_MOVE_POSITION")]
			public const int VWmTrackMovePosition = (int) 65303;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_TRACK_MOVE_PROGRESS']"
			[global::Android.Runtime.Register ("V_WM_TRACK_MOVE_PROGRESS")]
			public const int VWmTrackMoveProgress = (int) 65302;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_VDATAENGINE']"
			[global::Android.Runtime.Register ("V_WM_VDATAENGINE")]
			public const int VWmVdataengine = (int) 65289;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_VOICESEARCH']"
			[global::Android.Runtime.Register ("V_WM_VOICESEARCH")]
			public const int VWmVoicesearch = (int) 65290;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_VSTREETCLICKARROW']"
			[global::Android.Runtime.Register ("V_WM_VSTREETCLICKARROW")]
			public const int VWmVstreetclickarrow = (int) 65297;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_VSTREETCLICKBACKGROUND']"
			[global::Android.Runtime.Register ("V_WM_VSTREETCLICKBACKGROUND")]
			public const int VWmVstreetclickbackground = (int) 65298;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/field[@name='V_WM_VSTREETIDMATCH']"
			[global::Android.Runtime.Register ("V_WM_VSTREETIDMATCH")]
			public const int VWmVstreetidmatch = (int) 65295;

			/// <summary>
			/// Handle for UIMsg$MsgDefine. Its consts include negative codes from MsgSensor (-4096)
			/// to MsgArmodeResult (-4090), render states from RenderStateStop (0) to
			/// RenderStateForeground (4), animation states from 100 to 103, and codes above 65000
			/// such as VWmVdataengine (65289). Some values repeat other classes: MsgSyncClouddata
			/// (521) equals NavMapMessage.EventGesture.EventDoubleFingerRotate, and MsgClickPopup
			/// (512) equals ResultType.VoiceReq.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from MsgDefine's own table, separate from the tables of UIMsg and its
					// other nested classes.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$MsgDefine, used by the base class for lookups on MsgDefine
			/// instances.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls made on C# subclasses of MsgDefine.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.MsgDefine). A runtime type equal to it means ordinary virtual calls are
			/// used.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$MsgDefine paired with its managed type. It must stay equal to the
			/// Register attribute so the class is found on first use.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$MsgDefine", typeof (UIMsg.MsgDefine));

			/// <summary>
			/// Adopts an existing Java MsgDefine reference without calling any Java constructor.
			/// </summary>
			protected MsgDefine (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.MsgDefine']/constructor[@name='UIMsg.MsgDefine' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe MsgDefine () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// An already bound handle means an existing Java object is receiving this peer, so
				// return instead of making another.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts creating a Java object for "()V", using the Java class that matches the
				// runtime type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Transfers the local reference into the peer, which keeps a lasting reference of
				// its own.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Calls the "()V" constructor on the object just bound, finishing the creation
				// that StartCreateInstance began.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$NavMapMessage", DoNotGenerateAcw=true)]
		public partial class NavMapMessage : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']"
			[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$NavMapMessage$EventGesture", DoNotGenerateAcw=true)]
			public partial class EventGesture : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_DOUBLE_FINGER_ROTATE']"
				[global::Android.Runtime.Register ("EVENT_DOUBLE_FINGER_ROTATE")]
				public const int EventDoubleFingerRotate = (int) 521;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_DOUBLE_FINGER_ZOOM']"
				[global::Android.Runtime.Register ("EVENT_DOUBLE_FINGER_ZOOM")]
				public const int EventDoubleFingerZoom = (int) 520;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_DOUBLE_TAP']"
				[global::Android.Runtime.Register ("EVENT_DOUBLE_TAP")]
				public const int EventDoubleTap = (int) 513;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_DOWN']"
				[global::Android.Runtime.Register ("EVENT_DOWN")]
				public const int EventDown = (int) 515;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_FLING']"
				[global::Android.Runtime.Register ("EVENT_FLING")]
				public const int EventFling = (int) 516;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_LONGPRESS']"
				[global::Android.Runtime.Register ("EVENT_LONGPRESS")]
				public const int EventLongpress = (int) 517;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_SCROLL']"
				[global::Android.Runtime.Register ("EVENT_SCROLL")]
				public const int EventScroll = (int) 518;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/field[@name='EVENT_SINGLE_TAP']"
				[global::Android.Runtime.Register ("EVENT_SINGLE_TAP")]
				public const int EventSingleTap = (int) 514;

				/// <summary>
				/// Handle for the doubly nested class UIMsg$NavMapMessage$EventGesture. The gesture
				/// codes above run from EventDoubleTap (513) to EventDoubleFingerRotate (521), with
				/// 519 not among them. Elsewhere, 519 is MsgDefine.MsgIndoorHide and 521 is also
				/// MsgDefine.MsgSyncClouddata, so which class a value belongs to has to be known
				/// from context.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						// Comes from EventGesture's own table, not from the table of the enclosing
						// NavMapMessage.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Member table for EventGesture itself. The enclosing NavMapMessage has a separate
				/// table, and lookups for a gesture object go to this one.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Java class used for non-virtual calls on C# subclasses of EventGesture.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// typeof(UIMsg.NavMapMessage.EventGesture), compared with the runtime type to
				/// choose the call style.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// The two $ separators name a class nested two levels deep: EventGesture inside
				/// NavMapMessage inside UIMsg. The text must match the Register attribute on the
				/// class.
				/// </summary>
				internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$NavMapMessage$EventGesture", typeof (UIMsg.NavMapMessage.EventGesture));

				/// <summary>
				/// Wraps an existing Java EventGesture. Unlike the public constructor, it needs no
				/// outer NavMapMessage, because the Java object is already built.
				/// </summary>
				protected EventGesture (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage.EventGesture']/constructor[@name='UIMsg.NavMapMessage.EventGesture' and count(parameter)=1 and parameter[1][@type='UIMsg.NavMapMessage']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/baidu/platform/comapi/UIMsg$NavMapMessage;)V", "")]
				public unsafe EventGesture (global::Com.Baidu.Platform.Comapi.UIMsg.NavMapMessage __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// Builds the JNI constructor signature at run time from the class that
					// declares the runtime type. For an exact EventGesture,
					// GetType().DeclaringType is UIMsg.NavMapMessage, and GetJniName gives
					// com/baidu/platform/comapi/UIMsg$NavMapMessage. __id then becomes
					// (Lcom/baidu/platform/comapi/UIMsg$NavMapMessage;)V, the same text as the
					// Register attribute. It is built before the Handle check, so it is built even
					// when the method returns early.
					string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					// A handle that is already set means the Java object exists and this peer is
					// only being attached; __self is then not used.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Room on the stack for exactly one JNI argument, the outer NavMapMessage.
						// A Java constructor of a non-static inner class takes the enclosing
						// instance as its first parameter, which is why creating a gesture object
						// needs one.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null __self becomes IntPtr.Zero, which Java sees as null; otherwise
						// the outer object's handle is passed and __self keeps ownership of its
						// reference. The cast to object makes the null test a plain reference
						// comparison.
						__args [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
						// Starts creation with the signature and argument built above, against the
						// Java class that matches this object's runtime type.
						var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
						// Binds the new Java object to this peer before the Java constructor runs,
						// as the parameterless constructors do.
						SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
						// Finishes construction with the same signature and the same stack
						// argument, so the outer instance reaches the Java constructor. __args is
						// still valid here because stackalloc memory lasts until the method
						// returns.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Handle for UIMsg$NavMapMessage. This class holds no consts of its own; its instances
			/// serve as the outer object that the EventGesture constructor requires.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from NavMapMessage's own table, separate from the table of the
					// EventGesture class nested inside it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for NavMapMessage. EventGesture is declared inside this class but keeps
			/// its own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls on C# subclasses of NavMapMessage.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.NavMapMessage), read from the table so it always matches the type named
			/// there.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// One $ separator: NavMapMessage is nested one level inside UIMsg. The name must match
			/// the Register attribute.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$NavMapMessage", typeof (UIMsg.NavMapMessage));

			/// <summary>
			/// Wraps an existing Java NavMapMessage, for example one obtained from Java and then
			/// passed into the EventGesture constructor.
			/// </summary>
			protected NavMapMessage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.NavMapMessage']/constructor[@name='UIMsg.NavMapMessage' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe NavMapMessage () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Early return when the peer is being attached to a Java object that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Unlike EventGesture, this class has a no-argument Java constructor, so no outer
				// object is passed and the argument list is null.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes ownership of the local reference, and Handle becomes non-zero.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor. Once this constructor returns, the object has a
				// handle and can serve as __self for a new EventGesture.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$ResultType", DoNotGenerateAcw=true)]
		public partial class ResultType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='ADDR_LIST']"
			[global::Android.Runtime.Register ("ADDR_LIST")]
			public const int AddrList = (int) 23;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='AREA_SEARCH_LIST']"
			[global::Android.Runtime.Register ("AREA_SEARCH_LIST")]
			public const int AreaSearchList = (int) 21;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='BUS_DETAIL']"
			[global::Android.Runtime.Register ("BUS_DETAIL")]
			public const int BusDetail = (int) 18;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='BUS_REPORT']"
			[global::Android.Runtime.Register ("BUS_REPORT")]
			public const int BusReport = (int) 19;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='BUS_ROUTE']"
			[global::Android.Runtime.Register ("BUS_ROUTE")]
			public const int BusRoute = (int) 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CAR_ROUTE']"
			[global::Android.Runtime.Register ("CAR_ROUTE")]
			public const int CarRoute = (int) 20;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CELLID_LOCATE_REQ']"
			[global::Android.Runtime.Register ("CELLID_LOCATE_REQ")]
			public const int CellidLocateReq = (int) 503;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CENTER_CITY']"
			[global::Android.Runtime.Register ("CENTER_CITY")]
			public const int CenterCity = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CIRCUM_SEARCH_LIST']"
			[global::Android.Runtime.Register ("CIRCUM_SEARCH_LIST")]
			public const int CircumSearchList = (int) 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CITY_LIST']"
			[global::Android.Runtime.Register ("CITY_LIST")]
			public const int CityList = (int) 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CITY_QUERY']"
			[global::Android.Runtime.Register ("CITY_QUERY")]
			public const int CityQuery = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='CITY_SUP_ITS']"
			[global::Android.Runtime.Register ("CITY_SUP_ITS")]
			public const int CitySupIts = (int) 511;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='ESPECIAL_QUERY']"
			[global::Android.Runtime.Register ("ESPECIAL_QUERY")]
			public const int EspecialQuery = (int) 26;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='FOOT_ROUTE']"
			[global::Android.Runtime.Register ("FOOT_ROUTE")]
			public const int FootRoute = (int) 31;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='ITS_ROAD_SEARCH']"
			[global::Android.Runtime.Register ("ITS_ROAD_SEARCH")]
			public const int ItsRoadSearch = (int) 505;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='LOC_INFO_UPLOAD']"
			[global::Android.Runtime.Register ("LOC_INFO_UPLOAD")]
			public const int LocInfoUpload = (int) 504;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='LONG_URL']"
			[global::Android.Runtime.Register ("LONG_URL")]
			public const int LongUrl = (int) 508;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='NEARBY_CENTER_LIST']"
			[global::Android.Runtime.Register ("NEARBY_CENTER_LIST")]
			public const int NearbyCenterList = (int) 22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='NEWVERSION_DOWNLOAD']"
			[global::Android.Runtime.Register ("NEWVERSION_DOWNLOAD")]
			public const int NewversionDownload = (int) 502;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='NEWVERSION_DOWNLOAD_FOR_ANDROID_MODEL']"
			[global::Android.Runtime.Register ("NEWVERSION_DOWNLOAD_FOR_ANDROID_MODEL")]
			public const int NewversionDownloadForAndroidModel = (int) 502502;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='NEWVERSION_DOWNLOAD_NAV_MODULE']"
			[global::Android.Runtime.Register ("NEWVERSION_DOWNLOAD_NAV_MODULE")]
			public const int NewversionDownloadNavModule = (int) 515;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='OFFLINETASK_SEARCH']"
			[global::Android.Runtime.Register ("OFFLINETASK_SEARCH")]
			public const int OfflinetaskSearch = (int) 507;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='POIRGC_DETAIL']"
			[global::Android.Runtime.Register ("POIRGC_DETAIL")]
			public const int PoirgcDetail = (int) 33;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='POI_BKG_DATA']"
			[global::Android.Runtime.Register ("POI_BKG_DATA")]
			public const int PoiBkgData = (int) 510;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='POI_DETAIL']"
			[global::Android.Runtime.Register ("POI_DETAIL")]
			public const int PoiDetail = (int) 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='POI_LIST']"
			[global::Android.Runtime.Register ("POI_LIST")]
			public const int PoiList = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='RECOMMANDLINK_SEARCH']"
			[global::Android.Runtime.Register ("RECOMMANDLINK_SEARCH")]
			public const int RecommandlinkSearch = (int) 513;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='REVERSE_GEOCODING_SEARCH']"
			[global::Android.Runtime.Register ("REVERSE_GEOCODING_SEARCH")]
			public const int ReverseGeocodingSearch = (int) 44;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='SHORT_URL']"
			[global::Android.Runtime.Register ("SHORT_URL")]
			public const int ShortUrl = (int) 500;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='SUGGESTION_SEARCH']"
			[global::Android.Runtime.Register ("SUGGESTION_SEARCH")]
			public const int SuggestionSearch = (int) 506;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='TYPE_ERROR']"
			[global::Android.Runtime.Register ("TYPE_ERROR")]
			public const int TypeError = unchecked ((int) 0xffffffff);
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='VERSION_CHECK']"
			[global::Android.Runtime.Register ("VERSION_CHECK")]
			public const int VersionCheck = (int) 501;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='VERSION_CHECK_NAV_MODULE']"
			[global::Android.Runtime.Register ("VERSION_CHECK_NAV_MODULE")]
			public const int VersionCheckNavModule = (int) 514;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/field[@name='VOICE_REQ']"
			[global::Android.Runtime.Register ("VOICE_REQ")]
			public const int VoiceReq = (int) 512;

			/// <summary>
			/// Handle for UIMsg$ResultType. TypeError is written as unchecked((int)0xffffffff): the
			/// literal is the unsigned 4294967295, and keeping its 32 bits in an int gives -1, so
			/// testing against TypeError is testing for -1. The other values range from CityQuery
			/// (2) to NewversionDownloadForAndroidModel (502502). Some repeat values in other
			/// classes, for example BusRoute (14) equals ErrorNo.RpStEnTooNear.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from ResultType's own table, not from the outer UIMsg table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$ResultType, used for lookups on ResultType instances.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls on C# subclasses of ResultType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that the runtime type is compared with; it is taken from the table so
			/// the two cannot disagree.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$ResultType, which must match the Register attribute for the Java
			/// class to be found.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$ResultType", typeof (UIMsg.ResultType));

			/// <summary>
			/// Wraps an existing Java ResultType without constructing anything on the Java side.
			/// </summary>
			protected ResultType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.ResultType']/constructor[@name='UIMsg.ResultType' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ResultType () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Return without creating anything when this peer is being attached to an existing
				// Java object.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts "()V" creation for the Java class that matches GetType(), with no
				// arguments.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference passes to the peer, which keeps its own lasting reference.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object now bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$UIGPSStatus", DoNotGenerateAcw=true)]
		public partial class UIGPSStatus : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']/field[@name='GPS_DEVICE_DISABLED']"
			[global::Android.Runtime.Register ("GPS_DEVICE_DISABLED")]
			public const int GpsDeviceDisabled = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']/field[@name='GPS_DEVICE_ENABLED']"
			[global::Android.Runtime.Register ("GPS_DEVICE_ENABLED")]
			public const int GpsDeviceEnabled = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']/field[@name='GPS_SIGNAL_CONNECTED']"
			[global::Android.Runtime.Register ("GPS_SIGNAL_CONNECTED")]
			public const int GpsSignalConnected = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']/field[@name='GPS_SIGNAL_NOT_CONNECTED']"
			[global::Android.Runtime.Register ("GPS_SIGNAL_NOT_CONNECTED")]
			public const int GpsSignalNotConnected = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']/field[@name='GPS_SIGNAL_SATELLITE_NUM']"
			[global::Android.Runtime.Register ("GPS_SIGNAL_SATELLITE_NUM")]
			public const int GpsSignalSatelliteNum = (int) 4;

			/// <summary>
			/// Handle for UIMsg$UIGPSStatus. Its five consts are contiguous, from GpsDeviceDisabled
			/// (0) through GpsSignalSatelliteNum (4), so a value outside 0 to 4 matches none of
			/// them.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from UIGPSStatus's own table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$UIGPSStatus, used for lookups on UIGPSStatus instances.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls on C# subclasses of UIGPSStatus.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.UIGPSStatus), compared with an instance's runtime type to choose the
			/// call style.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$UIGPSStatus, which must stay equal to the Register attribute on the
			/// class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$UIGPSStatus", typeof (UIMsg.UIGPSStatus));

			/// <summary>
			/// Wraps an existing Java UIGPSStatus. Ownership follows transfer, and no Java
			/// constructor runs.
			/// </summary>
			protected UIGPSStatus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIGPSStatus']/constructor[@name='UIMsg.UIGPSStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe UIGPSStatus () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means activation of an existing Java object, so no
				// new one is made.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts creating the Java object for "()V" for the runtime type's Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Moves the local reference into the peer before construction completes.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the "()V" constructor after the peer is bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$UIHttpType", DoNotGenerateAcw=true)]
		public partial class UIHttpType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='APP_SEARCH_REQ']"
			[global::Android.Runtime.Register ("APP_SEARCH_REQ")]
			public const int AppSearchReq = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='HIDE_TO_FRI_REQ']"
			[global::Android.Runtime.Register ("HIDE_TO_FRI_REQ")]
			public const int HideToFriReq = (int) 19;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='NET_HTTP_FLS']"
			[global::Android.Runtime.Register ("NET_HTTP_FLS")]
			public const int NetHttpFls = (int) 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='NET_HTTP_NONE']"
			[global::Android.Runtime.Register ("NET_HTTP_NONE")]
			public const int NetHttpNone = unchecked ((int) 0xffffffff);
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='PERSONAL_CENTER_COMMON_PLACE_REQ']"
			[global::Android.Runtime.Register ("PERSONAL_CENTER_COMMON_PLACE_REQ")]
			public const int PersonalCenterCommonPlaceReq = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='SHOW_TO_FRI_REQ']"
			[global::Android.Runtime.Register ("SHOW_TO_FRI_REQ")]
			public const int ShowToFriReq = (int) 18;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='SYNC_REQ']"
			[global::Android.Runtime.Register ("SYNC_REQ")]
			public const int SyncReq = (int) 20;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/field[@name='VERSION_UPDATE']"
			[global::Android.Runtime.Register ("VERSION_UPDATE")]
			public const int VersionUpdate = (int) 6;

			/// <summary>
			/// Handle for UIMsg$UIHttpType. NetHttpNone uses the same unchecked form as
			/// ResultType.TypeError and also equals -1. The other request kinds are 0, 5, 6, 7, 18,
			/// 19 and 20, so values 1 to 4 and 8 to 17 name no kind in this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from UIHttpType's own table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$UIHttpType, used for lookups on UIHttpType instances.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls on C# subclasses of UIHttpType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.UIHttpType), taken from the table so it matches the type registered
			/// there.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$UIHttpType; it must match the Register attribute, or the first class
			/// lookup fails.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$UIHttpType", typeof (UIMsg.UIHttpType));

			/// <summary>
			/// Adopts an existing Java UIHttpType reference; transfer decides whether this peer
			/// owns it.
			/// </summary>
			protected UIHttpType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIHttpType']/constructor[@name='UIMsg.UIHttpType' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe UIHttpType () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skip creation when the Java object already exists and only the managed peer is
				// being set up.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts "()V" creation, with GetType() choosing the Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes over the local reference, which would otherwise expire with the
				// current JNI frame.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor now that this object is bound to it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$UIOffType", DoNotGenerateAcw=true)]
		public partial class UIOffType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_DATARUN_EXCEPTION']"
			[global::Android.Runtime.Register ("MSG_DATARUN_EXCEPTION")]
			public const int MsgDatarunException = unchecked ((int) 0xffffffff);
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_ADD']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_ADD")]
			public const int MsgOfflineAdd = (int) 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_DELETE']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_DELETE")]
			public const int MsgOfflineDelete = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_DETECTED']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_DETECTED")]
			public const int MsgOfflineDetected = (int) 101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_DOWNLOADING']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_DOWNLOADING")]
			public const int MsgOfflineDownloading = (int) 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_FIND']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_FIND")]
			public const int MsgOfflineFind = (int) 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_FIRSTLOC']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_FIRSTLOC")]
			public const int MsgOfflineFirstloc = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_MEMENOUGH']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_MEMENOUGH")]
			public const int MsgOfflineMemenough = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_NETERROR']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_NETERROR")]
			public const int MsgOfflineNeterror = (int) 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_PROGRESS']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_PROGRESS")]
			public const int MsgOfflineProgress = (int) 102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_SECONDLOC']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_SECONDLOC")]
			public const int MsgOfflineSecondloc = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_UPDATE']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_UPDATE")]
			public const int MsgOfflineUpdate = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_VERUPDATE']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_VERUPDATE")]
			public const int MsgOfflineVerupdate = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_OFFLINE_WIFICONNECT']"
			[global::Android.Runtime.Register ("MSG_OFFLINE_WIFICONNECT")]
			public const int MsgOfflineWificonnect = unchecked ((int) 0xfffffffe);
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/field[@name='MSG_TEMPORY_UPDATE']"
			[global::Android.Runtime.Register ("MSG_TEMPORY_UPDATE")]
			public const int MsgTemporyUpdate = (int) 7;

			/// <summary>
			/// Handle for UIMsg$UIOffType. Two of its consts use unchecked casts: 0xffffffff gives
			/// MsgDatarunException -1, and 0xfffffffe gives MsgOfflineWificonnect -2. The rest are
			/// 0 to 11, with 3 not among them, plus MsgOfflineDetected (101) and MsgOfflineProgress
			/// (102).
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from UIOffType's own table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$UIOffType, used for lookups on UIOffType instances.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls on C# subclasses of UIOffType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.UIOffType), compared with the runtime type to choose the call style.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$UIOffType, which must match the Register attribute on the class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$UIOffType", typeof (UIMsg.UIOffType));

			/// <summary>
			/// Wraps an existing Java UIOffType. Unlike the public constructor, it needs no UIMsg
			/// outer instance, because the Java object is already built.
			/// </summary>
			protected UIOffType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.UIOffType']/constructor[@name='UIMsg.UIOffType' and count(parameter)=1 and parameter[1][@type='UIMsg']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/baidu/platform/comapi/UIMsg;)V", "")]
			public unsafe UIOffType (global::Com.Baidu.Platform.Comapi.UIMsg __self) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Builds the signature from the class that declares the runtime type. For an exact
				// UIOffType that class is UIMsg, so __id is (Lcom/baidu/platform/comapi/UIMsg;)V,
				// matching the Register attribute. It is computed before the Handle check.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// An existing handle means the Java object is already there, and __self is not
				// needed.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One stack slot for the enclosing UIMsg. UIOffType is a Java inner class, so
					// its constructor takes the outer instance as its first parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null __self is sent to Java as null (IntPtr.Zero); otherwise the outer
					// object's handle is passed and __self keeps ownership of its reference.
					__args [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Starts creation with the one-argument signature, against the Java class that
					// matches this object's runtime type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the new Java object to this peer before the Java constructor runs.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same signature and argument, so the Java
					// object receives its outer UIMsg; __args stays valid until the method
					// returns.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/UIMsg$WalkNaviMsg", DoNotGenerateAcw=true)]
		public partial class WalkNaviMsg : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_COMPASS_GUIDEINFO_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_COMPASS_GUIDEINFO_UPDATE")]
			public const int NlUiMessageTypeCompassGuideinfoUpdate = (int) 4106;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_GPS_STATE_CHANGE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_GPS_STATE_CHANGE")]
			public const int NlUiMessageTypeGpsStateChange = (int) 4103;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_INVALID']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_INVALID")]
			public const int NlUiMessageTypeInvalid = (int) 4096;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_MSG_NAVI_BASE_MAPVIEW']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_MSG_NAVI_BASE_MAPVIEW")]
			public const int NlUiMessageTypeMsgNaviBaseMapview = (int) 11097;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_NAVI_STATUS_CHANGE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_NAVI_STATUS_CHANGE")]
			public const int NlUiMessageTypeNaviStatusChange = (int) 4098;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_ONROUTE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_ONROUTE")]
			public const int NlUiMessageTypeOnroute = (int) 4110;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_PANO_ID_RESULT']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_PANO_ID_RESULT")]
			public const int NlUiMessageTypePanoIdResult = (int) 4104;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_PANO_IMAGE_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_PANO_IMAGE_UPDATE")]
			public const int NlUiMessageTypePanoImageUpdate = (int) 4105;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_REMAIN_INFO_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_REMAIN_INFO_UPDATE")]
			public const int NlUiMessageTypeRemainInfoUpdate = (int) 4101;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_ROUTE_PLAN_RESULT']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_ROUTE_PLAN_RESULT")]
			public const int NlUiMessageTypeRoutePlanResult = (int) 4099;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_SIMPLE_MAP_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_SIMPLE_MAP_UPDATE")]
			public const int NlUiMessageTypeSimpleMapUpdate = (int) 4100;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_SPEAK_MANEUVERKIND_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_SPEAK_MANEUVERKIND_UPDATE")]
			public const int NlUiMessageTypeSpeakManeuverkindUpdate = (int) 4111;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_SPEED_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_SPEED_UPDATE")]
			public const int NlUiMessageTypeSpeedUpdate = (int) 4107;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_SYNC_OPERATION']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_SYNC_OPERATION")]
			public const int NlUiMessageTypeSyncOperation = (int) 4102;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_VIA_POI_PANO_IMAGE_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_VIA_POI_PANO_IMAGE_UPDATE")]
			public const int NlUiMessageTypeViaPoiPanoImageUpdate = (int) 4108;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='NL_UI_MESSAGE_TYPE_ZOOM_UPDATE']"
			[global::Android.Runtime.Register ("NL_UI_MESSAGE_TYPE_ZOOM_UPDATE")]
			public const int NlUiMessageTypeZoomUpdate = (int) 4097;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/field[@name='VM_USER_ID']"
			[global::Android.Runtime.Register ("VM_USER_ID")]
			public const int VmUserId = (int) 4096;

			/// <summary>
			/// Handle for UIMsg$WalkNaviMsg. Two consts share the value 4096,
			/// NlUiMessageTypeInvalid and VmUserId, so a switch cannot list both as separate cases,
			/// and a received 4096 does not tell them apart. The message types then run from 4097
			/// to 4111, with 4109 not among them, plus NlUiMessageTypeMsgNaviBaseMapview at 11097.
			/// This range overlaps KEvent's MvMap codes, which also start at 4096.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read from WalkNaviMsg's own table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for UIMsg$WalkNaviMsg, used for lookups on WalkNaviMsg instances.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used for non-virtual calls on C# subclasses of WalkNaviMsg.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(UIMsg.WalkNaviMsg), compared with an instance's runtime type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// JNI name UIMsg$WalkNaviMsg; it must stay equal to the Register attribute so the
			/// class is found on first use.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/UIMsg$WalkNaviMsg", typeof (UIMsg.WalkNaviMsg));

			/// <summary>
			/// Wraps an existing Java WalkNaviMsg without constructing anything on the Java side.
			/// </summary>
			protected WalkNaviMsg (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi']/class[@name='UIMsg.WalkNaviMsg']/constructor[@name='UIMsg.WalkNaviMsg' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe WalkNaviMsg () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Return early when this peer is being attached to a Java object that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o;
				// Starts "()V" creation for the Java class that matches the runtime type; there
				// are no arguments.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes the local reference over and keeps a lasting reference of its
				// own.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the "()V" constructor on the object now bound to this
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
