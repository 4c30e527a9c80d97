/*
 * Exposes a Java enum of sort keys for the life industry as a managed wrapper that implements
 * ISortName, for use with Builder.SortName. It has five constants: DEFAULT, DISTANCE, PRICE and
 * two rating keys. Each is fetched from its Java static field on every read through the shared
 * _members table, and ValueOf and Values forward to the enum's static Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName", DoNotGenerateAcw=true)]
		public sealed class SortNameLifeSortName : global::Java.Lang.Enum, global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.ISortName {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName Default {
				get {
					// No caching: each read goes back to the Java static field and takes over the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/field[@name='DISTANCE']"
			[Register ("DISTANCE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName Distance {
				get {
					// Unlike the other two sort enums, this constant has no industry prefix in
					// Java: it is DISTANCE, not LIFE_DISTANCE.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName> (_members.StaticFields.GetObjectValue ("DISTANCE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/field[@name='LIFE_COMMENT_RATING']"
			[Register ("LIFE_COMMENT_RATING")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName LifeCommentRating {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName> (_members.StaticFields.GetObjectValue ("LIFE_COMMENT_RATING.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/field[@name='LIFE_OVERALL_RATING']"
			[Register ("LIFE_OVERALL_RATING")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName LifeOverallRating {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName> (_members.StaticFields.GetObjectValue ("LIFE_OVERALL_RATING.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/field[@name='PRICE']"
			[Register ("PRICE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName Price {
				get {
					// PRICE also has no prefix here, so ValueOf("PRICE") succeeds while
					// ValueOf("LIFE_PRICE") makes Java throw.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName> (_members.StaticFields.GetObjectValue ("PRICE.Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for the Java class PoiFilter$SortName$LifeSortName, shared by every
			/// member of this wrapper.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName", typeof (SortNameLifeSortName));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
			/// Wraps an existing Java enum reference; transfer says whether this wrapper becomes
			/// the owner of it.
			/// </summary>
			internal SortNameLifeSortName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName ValueOf (string p0)
			{
				// Creates a Java string local reference for the name, which is always deleted in
				// the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Exact, case-sensitive lookup: "LIFE_COMMENT_RATING" returns
					// LifeCommentRating, and any other spelling surfaces as a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the string reference even if valueOf threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.SortName.LifeSortName']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName[] Values ()
			{
				const string __id = "values.()[Lcom/baidu/mapapi/search/poi/PoiFilter$SortName$LifeSortName;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array into a managed SortNameLifeSortName[] and takes over
					// its reference. The array is new on each call.
					return (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.SortNameLifeSortName));
				} finally {
				}
			}
		}
	}
}
