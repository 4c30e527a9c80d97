/*
 * Exposes the Java enum constants CATER, HOTEL and LIFE, plus the enum's valueOf and values
 * methods, as managed members. Each constant is read from the Java class's static field through
 * the shared _members table on every access. The resulting object is what Builder.IndustryType
 * hands back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.IndustryType']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiFilter$IndustryType", DoNotGenerateAcw=true)]
		public sealed class IndustryType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.IndustryType']/field[@name='CATER']"
			[Register ("CATER")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType Cater {
				get {
					// Fetches the static field again on each read and takes over the returned
					// local reference; no managed copy is cached.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType> (_members.StaticFields.GetObjectValue ("CATER.Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.IndustryType']/field[@name='HOTEL']"
			[Register ("HOTEL")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType Hotel {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType> (_members.StaticFields.GetObjectValue ("HOTEL.Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.IndustryType']/field[@name='LIFE']"
			[Register ("LIFE")]
			public static global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType Life {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType> (_members.StaticFields.GetObjectValue ("LIFE.Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for this enum class. The properties above use it even though it is
			/// declared after them; static field initialisers run before any static member is first
			/// used, so the order is harmless.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiFilter$IndustryType", typeof (IndustryType));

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
			/// Wraps an existing Java enum reference. Constants are obtained from Java, not
			/// constructed here.
			/// </summary>
			internal IndustryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.IndustryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType ValueOf (string p0)
			{
				// Turns the name into a new Java string local reference, which the finally block
				// deletes whether or not valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf matches the constant name exactly: "HOTEL" yields Hotel,
					// while "Hotel" makes Java throw an IllegalArgumentException, which reaches
					// the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deleting the string reference here keeps repeated calls from piling up local
					// references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.IndustryType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;", "")]
			public static unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType[] Values ()
			{
				const string __id = "values.()[Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// JNIEnv.GetArray turns the Java array into a managed IndustryType[] and takes
					// over the array reference. Java's values() builds a new array on each call,
					// so changing the returned array affects nothing else.
					return (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType));
				} finally {
				}
			}
		}
	}
}
