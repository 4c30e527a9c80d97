using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']"
	[global::Android.Runtime.Register ("com/alvolia/face/ErrorInfo", DoNotGenerateAcw=true)]
	public class ErrorInfo : global::Java.Lang.Object {
		// The following are fields from: com.alvolia.face.ErrorInfo

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVATION_DATA_DESTROYED']"
		[Register ("MERR_ASF_ACTIVATION_DATA_DESTROYED")]
		public const int MerrAsfActivationDataDestroyed = (int) 131078;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVATION_FAIL']"
		[Register ("MERR_ASF_ACTIVATION_FAIL")]
		public const int MerrAsfActivationFail = (int) 90113;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVEFILE_SDK_MISMATCH']"
		[Register ("MERR_ASF_ACTIVEFILE_SDK_MISMATCH")]
		public const int MerrAsfActivefileSdkMismatch = (int) 131079;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVE_BASE']"
		[Register ("MERR_ASF_ACTIVE_BASE")]
		public const int MerrAsfActiveBase = (int) 90112;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVE_EX_BASE']"
		[Register ("MERR_ASF_ACTIVE_EX_BASE")]
		public const int MerrAsfActiveExBase = (int) 131072;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVE_FILE_NO_EXIST']"
		[Register ("MERR_ASF_ACTIVE_FILE_NO_EXIST")]
		public const int MerrAsfActiveFileNoExist = (int) 131073;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ACTIVE_LIMIT_REACHED']"
		[Register ("MERR_ASF_ACTIVE_LIMIT_REACHED")]
		public const int MerrAsfActiveLimitReached = (int) 143373;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ALREADY_ACTIVATED']"
		[Register ("MERR_ASF_ALREADY_ACTIVATED")]
		public const int MerrAsfAlreadyActivated = (int) 90114;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ANDROID_BASE']"
		[Register ("MERR_ASF_ANDROID_BASE")]
		public const int MerrAsfAndroidBase = (int) 147456;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_APPID_PACKAGEID_EXPIRED']"
		[Register ("MERR_ASF_APPID_PACKAGEID_EXPIRED")]
		public const int MerrAsfAppidPackageidExpired = (int) 143365;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_APPID_PACKAGEID_MISMATCH']"
		[Register ("MERR_ASF_APPID_PACKAGEID_MISMATCH")]
		public const int MerrAsfAppidPackageidMismatch = (int) 143364;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_APPID_SDKKEY_PACKAGEID_ERROR']"
		[Register ("MERR_ASF_APPID_SDKKEY_PACKAGEID_ERROR")]
		public const int MerrAsfAppidSdkkeyPackageidError = (int) 143363;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_AUTHORIZATION_EXPIRED']"
		[Register ("MERR_ASF_AUTHORIZATION_EXPIRED")]
		public const int MerrAsfAuthorizationExpired = (int) 135170;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_COLOR_SPACE_NOT_SUPPORT']"
		[Register ("MERR_ASF_COLOR_SPACE_NOT_SUPPORT")]
		public const int MerrAsfColorSpaceNotSupport = (int) 139265;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_CURRENT_DEVICE_TIME_INCORRECT']"
		[Register ("MERR_ASF_CURRENT_DEVICE_TIME_INCORRECT")]
		public const int MerrAsfCurrentDeviceTimeIncorrect = (int) 131077;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_DATABASE_ERROR']"
		[Register ("MERR_ASF_DATABASE_ERROR")]
		public const int MerrAsfDatabaseError = (int) 143371;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_DETECT_MODEL_UNSUPPORTED']"
		[Register ("MERR_ASF_DETECT_MODEL_UNSUPPORTED")]
		public const int MerrAsfDetectModelUnsupported = (int) 139267;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_DEVICE_MISMATCH']"
		[Register ("MERR_ASF_DEVICE_MISMATCH")]
		public const int MerrAsfDeviceMismatch = (int) 131076;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_BASE']"
		[Register ("MERR_ASF_EX_BASE")]
		public const int MerrAsfExBase = (int) 86016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_FEATURE_UNINITED']"
		[Register ("MERR_ASF_EX_FEATURE_UNINITED")]
		public const int MerrAsfExFeatureUninited = (int) 86018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_FEATURE_UNPROCESSED']"
		[Register ("MERR_ASF_EX_FEATURE_UNPROCESSED")]
		public const int MerrAsfExFeatureUnprocessed = (int) 86019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_FEATURE_UNSUPPORTED_ON_INIT']"
		[Register ("MERR_ASF_EX_FEATURE_UNSUPPORTED_ON_INIT")]
		public const int MerrAsfExFeatureUnsupportedOnInit = (int) 86017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_FEATURE_UNSUPPORTED_ON_PROCESS']"
		[Register ("MERR_ASF_EX_FEATURE_UNSUPPORTED_ON_PROCESS")]
		public const int MerrAsfExFeatureUnsupportedOnProcess = (int) 86020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_INVALID_FACE_INFO']"
		[Register ("MERR_ASF_EX_INVALID_FACE_INFO")]
		public const int MerrAsfExInvalidFaceInfo = (int) 86022;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_EX_INVALID_IMAGE_INFO']"
		[Register ("MERR_ASF_EX_INVALID_IMAGE_INFO")]
		public const int MerrAsfExInvalidImageInfo = (int) 86021;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_FILE_SDK_INFO_MISMATCH']"
		[Register ("MERR_ASF_FILE_SDK_INFO_MISMATCH")]
		public const int MerrAsfFileSdkInfoMismatch = (int) 135172;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_FILE_VERSION_MISMATCH']"
		[Register ("MERR_ASF_FILE_VERSION_MISMATCH")]
		public const int MerrAsfFileVersionMismatch = (int) 139268;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_FUNCTION_BASE']"
		[Register ("MERR_ASF_FUNCTION_BASE")]
		public const int MerrAsfFunctionBase = (int) 139264;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_ILLEGAL_REQUEST']"
		[Register ("MERR_ASF_ILLEGAL_REQUEST")]
		public const int MerrAsfIllegalRequest = (int) 143367;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_IMAGE_WIDTH_HEIGHT_NOT_SUPPORT']"
		[Register ("MERR_ASF_IMAGE_WIDTH_HEIGHT_NOT_SUPPORT")]
		public const int MerrAsfImageWidthHeightNotSupport = (int) 139266;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_INIT_BASE']"
		[Register ("MERR_ASF_INIT_BASE")]
		public const int MerrAsfInitBase = (int) 135168;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_INTERNET_DENIED']"
		[Register ("MERR_ASF_INTERNET_DENIED")]
		public const int MerrAsfInternetDenied = (int) 147458;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_LOCAL_TIME_NOT_CALIBRATED']"
		[Register ("MERR_ASF_LOCAL_TIME_NOT_CALIBRATED")]
		public const int MerrAsfLocalTimeNotCalibrated = (int) 143362;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_NETWORK_BASE']"
		[Register ("MERR_ASF_NETWORK_BASE")]
		public const int MerrAsfNetworkBase = (int) 94208;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_NETWORK_CONNECT_TIMEOUT']"
		[Register ("MERR_ASF_NETWORK_CONNECT_TIMEOUT")]
		public const int MerrAsfNetworkConnectTimeout = (int) 94211;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_NETWORK_COULDNT_CONNECT_SERVER']"
		[Register ("MERR_ASF_NETWORK_COULDNT_CONNECT_SERVER")]
		public const int MerrAsfNetworkCouldntConnectServer = (int) 94210;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_NETWORK_COULDNT_RESOLVE_HOST']"
		[Register ("MERR_ASF_NETWORK_COULDNT_RESOLVE_HOST")]
		public const int MerrAsfNetworkCouldntResolveHost = (int) 94209;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_NETWORK_UNKNOWN_ERROR']"
		[Register ("MERR_ASF_NETWORK_UNKNOWN_ERROR")]
		public const int MerrAsfNetworkUnknownError = (int) 94212;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_NOT_ACTIVATED']"
		[Register ("MERR_ASF_NOT_ACTIVATED")]
		public const int MerrAsfNotActivated = (int) 90115;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_PACKAGEID_MISMATCH']"
		[Register ("MERR_ASF_PACKAGEID_MISMATCH")]
		public const int MerrAsfPackageidMismatch = (int) 131074;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_PACKAGE_SIGN_MISMATCH']"
		[Register ("MERR_ASF_PACKAGE_SIGN_MISMATCH")]
		public const int MerrAsfPackageSignMismatch = (int) 131075;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_PARAM_FORMAT_ERROR']"
		[Register ("MERR_ASF_PARAM_FORMAT_ERROR")]
		public const int MerrAsfParamFormatError = (int) 143361;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_READ_PHONE_STATE_DENIED']"
		[Register ("MERR_ASF_READ_PHONE_STATE_DENIED")]
		public const int MerrAsfReadPhoneStateDenied = (int) 147457;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SCALE_NOT_SUPPORT']"
		[Register ("MERR_ASF_SCALE_NOT_SUPPORT")]
		public const int MerrAsfScaleNotSupport = (int) 135171;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SDK_SIGN_CHECK_ERROR']"
		[Register ("MERR_ASF_SDK_SIGN_CHECK_ERROR")]
		public const int MerrAsfSdkSignCheckError = (int) 131080;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SERVER_BASE']"
		[Register ("MERR_ASF_SERVER_BASE")]
		public const int MerrAsfServerBase = (int) 143360;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SERVER_DECRYPTION_FAILED']"
		[Register ("MERR_ASF_SERVER_DECRYPTION_FAILED")]
		public const int MerrAsfServerDecryptionFailed = (int) 143369;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SERVER_PACKAGE_SIGN_MISMATCH']"
		[Register ("MERR_ASF_SERVER_PACKAGE_SIGN_MISMATCH")]
		public const int MerrAsfServerPackageSignMismatch = (int) 143366;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SERVER_SIGN_CHECK_ERROR']"
		[Register ("MERR_ASF_SERVER_SIGN_CHECK_ERROR")]
		public const int MerrAsfServerSignCheckError = (int) 143368;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SERVER_UNKNOWN_ERROR']"
		[Register ("MERR_ASF_SERVER_UNKNOWN_ERROR")]
		public const int MerrAsfServerUnknownError = (int) 143372;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_SHORT_TIME_LARGE_REQUEST']"
		[Register ("MERR_ASF_SHORT_TIME_LARGE_REQUEST")]
		public const int MerrAsfShortTimeLargeRequest = (int) 143370;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_ASF_VERSION_NOT_SUPPORT']"
		[Register ("MERR_ASF_VERSION_NOT_SUPPORT")]
		public const int MerrAsfVersionNotSupport = (int) 135169;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_BAD_STATE']"
		[Register ("MERR_BAD_STATE")]
		public const int MerrBadState = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_BASIC_BASE']"
		[Register ("MERR_BASIC_BASE")]
		public const int MerrBasicBase = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_BUFFER_OVERFLOW']"
		[Register ("MERR_BUFFER_OVERFLOW")]
		public const int MerrBufferOverflow = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_BUFFER_UNDERFLOW']"
		[Register ("MERR_BUFFER_UNDERFLOW")]
		public const int MerrBufferUnderflow = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_COMPONENT_NOT_EXIST']"
		[Register ("MERR_COMPONENT_NOT_EXIST")]
		public const int MerrComponentNotExist = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_EXPIRED']"
		[Register ("MERR_EXPIRED")]
		public const int MerrExpired = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_BASE']"
		[Register ("MERR_FSDK_BASE")]
		public const int MerrFsdkBase = (int) 28672;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FACEFEATURE_ERROR_BASE']"
		[Register ("MERR_FSDK_FACEFEATURE_ERROR_BASE")]
		public const int MerrFsdkFacefeatureErrorBase = (int) 81920;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FACEFEATURE_INVALID_FORMAT']"
		[Register ("MERR_FSDK_FACEFEATURE_INVALID_FORMAT")]
		public const int MerrFsdkFacefeatureInvalidFormat = (int) 81923;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FACEFEATURE_INVALID_PARAM']"
		[Register ("MERR_FSDK_FACEFEATURE_INVALID_PARAM")]
		public const int MerrFsdkFacefeatureInvalidParam = (int) 81924;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FACEFEATURE_LOW_CONFIDENCE_LEVEL']"
		[Register ("MERR_FSDK_FACEFEATURE_LOW_CONFIDENCE_LEVEL")]
		public const int MerrFsdkFacefeatureLowConfidenceLevel = (int) 81925;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FACEFEATURE_MEMORY']"
		[Register ("MERR_FSDK_FACEFEATURE_MEMORY")]
		public const int MerrFsdkFacefeatureMemory = (int) 81922;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FACEFEATURE_UNKNOWN']"
		[Register ("MERR_FSDK_FACEFEATURE_UNKNOWN")]
		public const int MerrFsdkFacefeatureUnknown = (int) 81921;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FR_ERROR_BASE']"
		[Register ("MERR_FSDK_FR_ERROR_BASE")]
		public const int MerrFsdkFrErrorBase = (int) 73728;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FR_INVALID_FACE_INFO']"
		[Register ("MERR_FSDK_FR_INVALID_FACE_INFO")]
		public const int MerrFsdkFrInvalidFaceInfo = (int) 73731;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FR_INVALID_IMAGE_INFO']"
		[Register ("MERR_FSDK_FR_INVALID_IMAGE_INFO")]
		public const int MerrFsdkFrInvalidImageInfo = (int) 73730;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FR_INVALID_MEMORY_INFO']"
		[Register ("MERR_FSDK_FR_INVALID_MEMORY_INFO")]
		public const int MerrFsdkFrInvalidMemoryInfo = (int) 73729;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FR_MISMATCHED_FEATURE_LEVEL']"
		[Register ("MERR_FSDK_FR_MISMATCHED_FEATURE_LEVEL")]
		public const int MerrFsdkFrMismatchedFeatureLevel = (int) 73733;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_FR_NO_GPU_AVAILABLE']"
		[Register ("MERR_FSDK_FR_NO_GPU_AVAILABLE")]
		public const int MerrFsdkFrNoGpuAvailable = (int) 73732;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_INVALID_APP_ID']"
		[Register ("MERR_FSDK_INVALID_APP_ID")]
		public const int MerrFsdkInvalidAppId = (int) 28673;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_INVALID_ID_PAIR']"
		[Register ("MERR_FSDK_INVALID_ID_PAIR")]
		public const int MerrFsdkInvalidIdPair = (int) 28675;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_INVALID_SDK_ID']"
		[Register ("MERR_FSDK_INVALID_SDK_ID")]
		public const int MerrFsdkInvalidSdkId = (int) 28674;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_LICENCE_EXPIRED']"
		[Register ("MERR_FSDK_LICENCE_EXPIRED")]
		public const int MerrFsdkLicenceExpired = (int) 28678;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_MISMATCH_ID_AND_SDK']"
		[Register ("MERR_FSDK_MISMATCH_ID_AND_SDK")]
		public const int MerrFsdkMismatchIdAndSdk = (int) 28676;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_FSDK_SYSTEM_VERSION_UNSUPPORTED']"
		[Register ("MERR_FSDK_SYSTEM_VERSION_UNSUPPORTED")]
		public const int MerrFsdkSystemVersionUnsupported = (int) 28677;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_GLOBAL_DATA_NOT_EXIST']"
		[Register ("MERR_GLOBAL_DATA_NOT_EXIST")]
		public const int MerrGlobalDataNotExist = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_INVALID_PARAM']"
		[Register ("MERR_INVALID_PARAM")]
		public const int MerrInvalidParam = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_NO_DISKSPACE']"
		[Register ("MERR_NO_DISKSPACE")]
		public const int MerrNoDiskspace = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_NO_MEMORY']"
		[Register ("MERR_NO_MEMORY")]
		public const int MerrNoMemory = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_UNSUPPORTED']"
		[Register ("MERR_UNSUPPORTED")]
		public const int MerrUnsupported = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_USER_CANCEL']"
		[Register ("MERR_USER_CANCEL")]
		public const int MerrUserCancel = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MERR_USER_PAUSE']"
		[Register ("MERR_USER_PAUSE")]
		public const int MerrUserPause = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='ErrorInfo']/field[@name='MOK']"
		[Register ("MOK")]
		public const int Mok = (int) 0;

		/// <summary>
		/// The JNI name here must match the class's Register attribute exactly, or the Java class
		/// lookup fails at runtime. The field is static readonly, so one lookup object serves every
		/// ErrorInfo. The codes above are C# const values, which the compiler copies into each
		/// calling assembly. If a value changes on the Java side, this file and every caller must
		/// be rebuilt, or callers keep comparing against the old number. The codes form groups made
		/// of a base plus a small offset. For example, MerrAsfActiveBase is 90112 (0x16000) and
		/// MerrAsfActivationFail is 90113 (base + 1). MerrAsfNetworkBase is 94208 (0x17000), and
		/// its members run 94209 to 94212. MerrAsfActiveExBase is 131072 (0x20000), with codes
		/// 131073 to 131080 above it. Mok is 0 and the basic codes run from 1 to 13, so a range
		/// check must not treat 0 as part of any error group. A new code should sit above its
		/// group's base and below the next base, so range tests such as code &gt;
		/// MerrAsfNetworkBase &amp;&amp; code &lt; MerrAsfNetworkBase + 0x1000 keep working.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/ErrorInfo", typeof (ErrorInfo));

		/// <summary>
		/// 'new' hides the inherited class_ref so that code in this type gets the ErrorInfo class
		/// handle instead of java.lang.Object's. The handle belongs to the cached JniPeerType
		/// inside _members, so callers use it without deleting it. It comes from the same cached
		/// lookup as ThresholdClass, so both always refer to the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members makes the base Java.Lang.Object resolve fields and methods
		/// against com/alvolia/face/ErrorInfo. Returning a different instance would make those
		/// lookups target some other Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, this tells the base class which Java class the binding is
		/// declared for. When a managed subclass calls a bound method, the runtime compares the
		/// runtime type with the threshold. A mismatch makes the call go non-virtually to this Java
		/// class, so an override that calls back into the base does not recurse forever.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This must be the type passed to XAPeerMembers, which is typeof(ErrorInfo). Otherwise a
		/// plain ErrorInfo instance would be treated as a subclass and take the non-virtual call
		/// path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java ErrorInfo that already exists.
		/// 'transfer' says whether the wrapper takes over the given reference (TransferLocalRef /
		/// TransferGlobalRef) or leaves it with the caller (DoNotTransfer). It is the only
		/// constructor declared here and it is protected, so from C# an ErrorInfo instance only
		/// comes from a subclass or from the runtime wrapping a Java object. The codes themselves
		/// need no instance at all.
		/// </summary>
		protected ErrorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
