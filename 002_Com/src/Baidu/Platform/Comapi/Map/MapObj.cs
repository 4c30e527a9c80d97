/*
 * Exposes the public fields of the Java class com/baidu/platform/comapi/map/MapObj as managed
 * properties, along with a constructor that takes no arguments. Each getter and setter goes
 * straight to the Java field through the shared _members table on every access. No value is stored
 * on the managed side, so changes made by Java code are visible at once. Each key is the Java
 * field name followed by its JNI type descriptor. Strings and the Point field are converted on
 * each call, while int, float, double and boolean values pass through unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapObj", DoNotGenerateAcw=true)]
	public class MapObj : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. Fields and the constructor are looked up by "name.descriptor"
		/// key when a member is used, so a wrong key shows up as an error when that property is
		/// first read or written.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapObj", typeof (MapObj));

		/// <summary>
		/// Gives the JNI class handle that _members resolved for
		/// com/baidu/platform/comapi/map/MapObj.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table that the properties and
		/// constructor below use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell a plain MapObj from a managed
		/// subclass, whose Java peer is a different class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that the runtime compares with the instance's actual type for that
		/// check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java MapObj that already exists. The transfer value decides whether the wrapper
		/// takes over the passed reference or makes its own.
		/// </summary>
		protected MapObj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ad']"
		[Register ("ad")]
		public int Ad {
			get {
				// "I" is the JNI descriptor for a 32-bit Java int, which maps one to one onto a C#
				// int with no conversion or range check.
				const string __id = "ad.I";
				try {
					// Reads the field of this instance's Java object directly. Reading twice makes
					// two JNI calls, and the results can differ if Java changed the field in
					// between.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "ad.I";
				try {
					// Writes the field at once with no validation, so any int, including zero or a
					// negative value, reaches Java as given.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='adLog']"
		[Register ("adLog")]
		public unsafe string AdLog {
			get {
				// An object field uses the descriptor form L<class>; so this key names a
				// java.lang.String field called adLog.
				const string __id = "adLog.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef lets GetString release the local reference after copying
					// the text. A Java null in the field gives a null C# string.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "adLog.Ljava/lang/String;";
				// Makes a new Java string from value on every write. A null value becomes a Java
				// null, which clears the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Java field keeps its own reference to the string once it is set, which
					// is why the local reference can be deleted right after.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally stops local references from piling up when string
					// properties are set many times in one native frame, even if a write throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='adstyle']"
		[Register ("adstyle")]
		public int Adstyle {
			get {
				// The key carries the Java field name, adstyle, and not the C# property name.
				// Renaming the property does not change which field it binds to.
				const string __id = "adstyle.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "adstyle.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='bid']"
		[Register ("bid")]
		public unsafe string Bid {
			get {
				const string __id = "bid.Ljava/lang/String;";
				try {
					// Each read builds a new managed string, so two reads give equal strings but
					// not the same object.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "bid.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Writes through the same string pattern as AdLog, so a null Bid clears the
					// Java field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='clickAction']"
		[Register ("clickAction")]
		public unsafe string ClickAction {
			get {
				const string __id = "clickAction.Ljava/lang/String;";
				try {
					// Returns null when Java has left the field unset, so callers must handle a
					// missing value.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "clickAction.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='dynamicSrc']"
		[Register ("dynamicSrc")]
		public int DynamicSrc {
			get {
				// dynamicSrc and dysrc are separate Java fields with separate keys. Writing one
				// leaves the other unchanged.
				const string __id = "dynamicSrc.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "dynamicSrc.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='dysrc']"
		[Register ("dysrc")]
		public int Dysrc {
			get {
				const string __id = "dysrc.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "dysrc.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='dystge']"
		[Register ("dystge")]
		public int Dystge {
			get {
				const string __id = "dystge.I";
				try {
					// Like the other int properties, this reads the Java field directly and keeps
					// no cached copy.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "dystge.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='exJson']"
		[Register ("exJson")]
		public unsafe string ExJson {
			get {
				// The field holds plain text. The property neither parses nor checks it, so any
				// content passes through unchanged in both directions.
				const string __id = "exJson.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "exJson.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='geoPt']"
		[Register ("geoPt")]
		public unsafe global::Com.Baidu.Platform.Comapi.Basestruct.Point GeoPt {
			get {
				// The descriptor names the Point class in com/baidu/platform/comapi/basestruct,
				// which matches the managed Point type returned here.
				const string __id = "geoPt.Lcom/baidu/platform/comapi/basestruct/Point;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObject wraps the Java Point in a managed Point and takes over the local
					// reference. A null field gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Basestruct.Point> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "geoPt.Lcom/baidu/platform/comapi/basestruct/Point;";
				// ToLocalJniHandle makes a local reference to the Java peer of value. A null value
				// gives a zero handle, which clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field now refers to the same Java Point that value wraps. Later
					// changes made through value therefore show up in this MapObj too.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='geoZ']"
		[Register ("geoZ")]
		public float GeoZ {
			get {
				// "F" is the descriptor for a 32-bit Java float, which matches a C# float exactly.
				const string __id = "geoZ.F";
				try {
					// GetSingleValue is the float reader, since Single is the .NET name for float.
					var __v = _members.InstanceFields.GetSingleValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "geoZ.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='index']"
		[Register ("index")]
		public int Index {
			get {
				// index and nIndex are two distinct Java fields, behind Index and NIndex.
				const string __id = "index.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "index.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='indoorpoi']"
		[Register ("indoorpoi")]
		public bool Indoorpoi {
			get {
				// "Z" is the JNI descriptor for a Java boolean.
				const string __id = "indoorpoi.Z";
				try {
					// The Java boolean comes back as a C# bool with no further mapping.
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "indoorpoi.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='layer_id']"
		[Register ("layer_id")]
		public int LayerId {
			get {
				// The key keeps the underscore of the Java field layer_id, while the C# name
				// LayerId drops it. Only the string key decides which field is bound.
				const string __id = "layer_id.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "layer_id.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='level']"
		[Register ("level")]
		public int Level {
			get {
				// This property reads and writes a Java int field directly.
				// RecycleMemoryLevel.Level, by contrast, calls the Java method getLevel.
				const string __id = "level.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "level.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='nIndex']"
		[Register ("nIndex")]
		public int NIndex {
			get {
				const string __id = "nIndex.I";
				try {
					// The nIndex key names its own field, so values written to Index never appear
					// here.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "nIndex.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='nType']"
		[Register ("nType")]
		public int NType {
			get {
				const string __id = "nType.I";
				try {
					// The int is returned as stored, with no check that it lies in any set of
					// known values.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "nType.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='offset']"
		[Register ("offset")]
		public int Offset {
			get {
				const string __id = "offset.I";
				try {
					// Negative values are read and written as they are, with no clamping in either
					// direction.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "offset.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='poiOnlineType']"
		[Register ("poiOnlineType")]
		public int PoiOnlineType {
			get {
				const string __id = "poiOnlineType.I";
				try {
					// Reads the raw int. Any meaning attached to its values lives on the Java
					// side.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "poiOnlineType.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='puid']"
		[Register ("puid")]
		public unsafe string Puid {
			get {
				const string __id = "puid.Ljava/lang/String;";
				try {
					// GetObjectValue returns a local reference, which GetString then releases
					// through TransferLocalRef.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "puid.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='qid']"
		[Register ("qid")]
		public unsafe string Qid {
			get {
				const string __id = "qid.Ljava/lang/String;";
				try {
					// An empty Java string and a Java null are both passed through as they are, as
					// "" and null.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "qid.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='routeId']"
		[Register ("routeId")]
		public int RouteId {
			get {
				const string __id = "routeId.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "routeId.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='routeType']"
		[Register ("routeType")]
		public unsafe string RouteType {
			get {
				const string __id = "routeType.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "routeType.Ljava/lang/String;";
				// Creates the Java string before the try block, so the finally block always has a
				// handle to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='slobj']"
		[Register ("slobj")]
		public int Slobj {
			get {
				// slobj, sltime and slvisi are three separate int fields, and each property
				// touches only its own.
				const string __id = "slobj.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "slobj.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='sltime']"
		[Register ("sltime")]
		public int Sltime {
			get {
				const string __id = "sltime.I";
				try {
					// Returns the current Java value each time, so a value read earlier may be
					// stale.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "sltime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='slvisi']"
		[Register ("slvisi")]
		public int Slvisi {
			get {
				const string __id = "slvisi.I";
				try {
					// Writes to slvisi in the setter below take effect in Java straight away, with
					// no batching.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "slvisi.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssData']"
		[Register ("ssData")]
		public unsafe string SsData {
			get {
				const string __id = "ssData.Ljava/lang/String;";
				try {
					// The text is copied out of Java on each read, so long strings cost a full
					// copy every time they are read.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ssData.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssIndoorId']"
		[Register ("ssIndoorId")]
		public unsafe string SsIndoorId {
			get {
				const string __id = "ssIndoorId.Ljava/lang/String;";
				try {
					// Follows the same string pattern. A null field gives null rather than an
					// empty string.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ssIndoorId.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssName']"
		[Register ("ssName")]
		public unsafe string SsName {
			get {
				const string __id = "ssName.Ljava/lang/String;";
				try {
					// Reads the Java field value at the time of the call, with no caching.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ssName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssPanoId']"
		[Register ("ssPanoId")]
		public unsafe string SsPanoId {
			get {
				const string __id = "ssPanoId.Ljava/lang/String;";
				try {
					// Each read makes a separate JNI call.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ssPanoId.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssPoiUid']"
		[Register ("ssPoiUid")]
		public unsafe string SsPoiUid {
			get {
				const string __id = "ssPoiUid.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Returns a copy of the Java text, so changing the returned string does not
					// affect the Java field.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ssPoiUid.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssRotation']"
		[Register ("ssRotation")]
		public double SsRotation {
			get {
				// "D" is the descriptor for a 64-bit Java double, so the value passes through with
				// no rounding.
				const string __id = "ssRotation.D";
				try {
					var __v = _members.InstanceFields.GetDoubleValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "ssRotation.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssType']"
		[Register ("ssType")]
		public unsafe string SsType {
			get {
				const string __id = "ssType.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Returns null when the Java field has no value.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ssType.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='ssZ']"
		[Register ("ssZ")]
		public int SsZ {
			get {
				const string __id = "ssZ.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "ssZ.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='statisticValue']"
		[Register ("statisticValue")]
		public int StatisticValue {
			get {
				const string __id = "statisticValue.I";
				try {
					// A plain int read with no conversion.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "statisticValue.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='status']"
		[Register ("status")]
		public int Status {
			get {
				const string __id = "status.I";
				try {
					// Status is read fresh from Java on each call, so polling it reflects changes
					// made on the Java side.
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "status.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='strText']"
		[Register ("strText")]
		public unsafe string StrText {
			get {
				const string __id = "strText.Ljava/lang/String;";
				try {
					// A null or empty Java string comes back as null or "" respectively.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "strText.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='strUid']"
		[Register ("strUid")]
		public unsafe string StrUid {
			get {
				const string __id = "strUid.Ljava/lang/String;";
				try {
					// Same pattern as the other string fields: a new Java string per write,
					// deleted once the field holds it.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "strUid.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='streetArrowCenterX']"
		[Register ("streetArrowCenterX")]
		public double StreetArrowCenterX {
			get {
				const string __id = "streetArrowCenterX.D";
				try {
					// StreetArrowCenterX and StreetArrowCenterY are separate reads. Fetching both
					// takes two JNI calls, and Java may change one of them in between.
					var __v = _members.InstanceFields.GetDoubleValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "streetArrowCenterX.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='streetArrowCenterY']"
		[Register ("streetArrowCenterY")]
		public double StreetArrowCenterY {
			get {
				const string __id = "streetArrowCenterY.D";
				try {
					// Returns the double unchanged.
					var __v = _members.InstanceFields.GetDoubleValue (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "streetArrowCenterY.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='style_id']"
		[Register ("style_id")]
		public int StyleId {
			get {
				// As with layer_id, the key keeps the underscore of the Java field style_id.
				const string __id = "style_id.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "style_id.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/field[@name='url']"
		[Register ("url")]
		public unsafe string Url {
			get {
				const string __id = "url.Ljava/lang/String;";
				try {
					// The value is plain text. It is neither parsed nor checked here.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "url.Ljava/lang/String;";
				// A null Url clears the Java field. Any other value, including an empty string, is
				// stored as given.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapObj']/constructor[@name='MapObj' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapObj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of the Java constructor that takes no arguments and
			// returns nothing.
			const string __id = "()V";

			// If the runtime has already attached a Java object to this wrapper, the constructor
			// stops here so a second Java MapObj is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() means a managed subclass gets an instance of its own Java peer
				// class rather than a plain MapObj.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the local reference returned by StartCreateInstance and
				// ties that Java object to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same "()V" key. Keep StartCreateInstance, SetHandle
				// and FinishCreateInstance in this order, because FinishCreateInstance works on
				// the handle set just before it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
