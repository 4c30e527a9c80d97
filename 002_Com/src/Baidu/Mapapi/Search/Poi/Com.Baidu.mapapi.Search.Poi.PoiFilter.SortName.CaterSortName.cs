/*
 * Exposes a Java enum of sort keys for the catering industry. It implements ISortName, so any of
 * its constants can be passed to Builder.SortName. The six constants (DEFAULT plus distance,
 * price, overall rating, service rating and taste rating) are each fetched from the Java class's
 * static field on every read, through the shared _members table. ValueOf and Values call the
 * matching static Java methods, and nothing is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName", DoNotGenerateAcw=true)]
		public sealed class SortNameCaterSortName : global::Java.Lang.Enum, global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.ISortName {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/field[@name='CATER_DISTANCE']"
			[Register ("CATER_DISTANCE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName CaterDistance {
				get {
					// Each read fetches the static field again and takes over the local reference
					// it returns.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (_members.StaticFields.GetObjectValue ("CATER_DISTANCE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/field[@name='CATER_OVERALL_RATING']"
			[Register ("CATER_OVERALL_RATING")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName CaterOverallRating {
				get {
					// This constant and the others below can go straight to Builder.SortName,
					// because the class both derives from Java.Lang.Object and implements
					// ISortName, which that method's cast requires.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (_members.StaticFields.GetObjectValue ("CATER_OVERALL_RATING.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/field[@name='CATER_PRICE']"
			[Register ("CATER_PRICE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName CaterPrice {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (_members.StaticFields.GetObjectValue ("CATER_PRICE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/field[@name='CATER_SERVICE_RATING']"
			[Register ("CATER_SERVICE_RATING")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName CaterServiceRating {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (_members.StaticFields.GetObjectValue ("CATER_SERVICE_RATING.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/field[@name='CATER_TASTE_RATING']"
			[Register ("CATER_TASTE_RATING")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName CaterTasteRating {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (_members.StaticFields.GetObjectValue ("CATER_TASTE_RATING.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName Default {
				get {
					// Each of the three sort-name enums has a DEFAULT, but they are separate Java
					// classes. SortNameCaterSortName.Default and SortNameHotelSortName.Default are
					// therefore different objects and do not compare equal.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table keyed on the nested Java class name, where $ separates each level of
			/// nesting (PoiFilter, then SortName, then CaterSortName).
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName", typeof (SortNameCaterSortName));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the static Java class handle, unlike ISortNameInvoker, which reports the
			/// runtime class of each wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum reference; transfer decides whether this wrapper takes
			/// over that reference.
			/// </summary>
			internal SortNameCaterSortName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName ValueOf (string p0)
			{
				// Creates a Java string local reference for the name; the finally block releases
				// it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The name must match the Java constant exactly: "CATER_PRICE" gives
					// CaterPrice, but "CaterPrice" or "cater_price" makes Java throw, and that
					// exception reaches the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Runs even when valueOf throws, so the string's local reference is released
					// on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.CaterSortName']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName[] Values ()
			{
				const string __id = "values.()[Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$CaterSortName;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a managed SortNameCaterSortName[] from the Java array and
					// takes over the array reference. A new array comes back on each call.
					return (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameCaterSortName));
				} finally {
				}
			}
		}
	}
}
