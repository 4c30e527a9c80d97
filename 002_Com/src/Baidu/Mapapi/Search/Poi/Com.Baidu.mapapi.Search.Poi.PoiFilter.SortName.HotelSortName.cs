/*
 * Exposes a Java enum of sort keys for the hotel industry as a managed wrapper that implements
 * ISortName, so its constants can be passed to Builder.SortName. Its six constants (DEFAULT plus
 * distance, health score, level, price and total score) are read from the Java class's static
 * fields on every access through the shared _members table. ValueOf and Values forward to the
 * enum's static Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName", DoNotGenerateAcw=true)]
		public sealed class SortNameHotelSortName : global::Java.Lang.Enum, global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.ISortName {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName Default {
				get {
					// The static field is read anew each time and the returned local reference is
					// handed to the wrapper; the property keeps no cache.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/field[@name='HOTEL_DISTANCE']"
			[Register ("HOTEL_DISTANCE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName HotelDistance {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (_members.StaticFields.GetObjectValue ("HOTEL_DISTANCE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/field[@name='HOTEL_HEALTH_SCORE']"
			[Register ("HOTEL_HEALTH_SCORE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName HotelHealthScore {
				get {
					// Like every constant here, this one is only meaningful as a sort key for
					// hotel searches; the Java side decides how it combines with the industry type
					// set on the builder.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (_members.StaticFields.GetObjectValue ("HOTEL_HEALTH_SCORE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/field[@name='HOTEL_LEVEL']"
			[Register ("HOTEL_LEVEL")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName HotelLevel {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (_members.StaticFields.GetObjectValue ("HOTEL_LEVEL.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/field[@name='HOTEL_PRICE']"
			[Register ("HOTEL_PRICE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName HotelPrice {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (_members.StaticFields.GetObjectValue ("HOTEL_PRICE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/field[@name='HOTEL_TOTAL_SCORE']"
			[Register ("HOTEL_TOTAL_SCORE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName HotelTotalScore {
				get {
					// Each property name is the Java constant name in Pascal case; ValueOf still
					// needs the Java form, for example "HOTEL_TOTAL_SCORE".
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (_members.StaticFields.GetObjectValue ("HOTEL_TOTAL_SCORE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for the Java class PoiFilter$SortName$HotelSortName. Every static field
			/// and method above and below is resolved through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName", typeof (SortNameHotelSortName));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base class this wrapper's own Java class handle, fetched from the lookup
			/// table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum reference obtained elsewhere; constants are never
			/// created on the managed side.
			/// </summary>
			internal SortNameHotelSortName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName ValueOf (string p0)
			{
				// The name becomes a Java string local reference that the finally block deletes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The match is exact and case-sensitive: "HOTEL_LEVEL" returns HotelLevel,
					// while "HotelLevel" causes a Java IllegalArgumentException that propagates to
					// the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Executes on both the normal and the exception path, so no string reference
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.HotelSortName']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName[] Values ()
			{
				const string __id = "values.()[Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$HotelSortName;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The Java array is converted into a managed SortNameHotelSortName[] and its
					// reference taken over. Each call yields a new array, so callers may modify it
					// freely.
					return (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameHotelSortName));
				} finally {
				}
			}
		}
	}
}
