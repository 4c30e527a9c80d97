/*
 * Exposes a Java route-planning option object and its three nested Java enums to managed code.
 * Every read, write and call crosses JNI to the Java instance, so no option state is held in
 * managed memory. Each wrapper keeps a JNI handle to its Java peer. Field properties look up a
 * Java field ID once, cache it in a static, and then get or set the field through that handle. The
 * chaining methods (From, To, PageSize and the others) invoke the Java method named in their
 * Register attribute and wrap the option object it returns, so calls can be strung together. Each
 * static n_ method and its Get...Handler pair let Java call a managed override of the matching
 * virtual method, and the nested enum wrappers fetch their constants from Java on every read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Route
{
	/// <summary>
	/// <para>公交综合跨城路线规划参数类，用于路线规划检索</para>
	/// </summary>
	/// <java-name>com/baidu/mapapi/search/route/MassTransitRoutePlanOption</java-name>
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption", DoNotGenerateAcw=true)]
	public class MassTransitRoutePlanOption : global::Java.Lang.Object {

		/// <summary>
		/// <para>(跨城出行策略) 以下策略参数适用于requestType为1时，表示起终点跨城时查询跨城路线。</para>
		/// </summary>
		/// <java-name>com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity</java-name>
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity", DoNotGenerateAcw=true)]
		public sealed class TacticsIntercity : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the integer code carried by this Java constant by calling its getInt method on the
		/// peer. InvokeAbstractInt32Method dispatches virtually, so the Java side picks the
		/// implementation, and the value crosses JNI on every read without being cached.
		/// </summary>
		public unsafe int Int {
			[global::Android.Runtime.Register ("getInt", "()I", "GetGetIntHandler")]
			get  {
				const string __id = "getInt.()I";
				try {
					// The null argument pointer is correct because getInt takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of this enum's Java class, taken from the shared _members; the static field and
		/// method lookups below pass it to JNIEnv. The new modifier hides the inherited member of
		/// the same name, so unqualified class_ref in this type refers to the nested enum class
		/// rather than a base or outer class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

			/// <summary>
			/// Gives the base Java.Lang.Object the member table for this type, so its instance
			/// calls resolve against this enum's Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell an exact instance of this
		/// wrapper from a managed subclass when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes over that
		/// reference or only borrows it. Because it is internal, code outside this assembly cannot
		/// create constants and gets them from the static properties, ValueOf or Values instead.
		/// </summary>
		internal TacticsIntercity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached JNI field ID for the static constant, where IntPtr.Zero means not looked up yet.
		/// The unsynchronized fill is benign because JNI returns the same ID for the same class,
		/// name and descriptor, so two threads filling it at once store the same value.
		/// </summary>
		static IntPtr ETRANS_LEAST_PRICE_jfieldId;

		/// <summary>
		/// <para>最小花费策略</para>
		/// </summary>
		/// <java-name>ETRANS_LEAST_PRICE</java-name>
		[global::Android.Runtime.Register ("ETRANS_LEAST_PRICE")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity EtransLeastPrice {
			get {
				// The descriptor must name this nested enum type exactly, with $ between the outer
				// and inner class names. Any mismatch makes the field lookup fail instead of
				// returning the constant.
				if (ETRANS_LEAST_PRICE_jfieldId == IntPtr.Zero)
					ETRANS_LEAST_PRICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_LEAST_PRICE", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;");
				// GetStaticObjectField returns a new local reference on every read.
				// TransferLocalRef hands it to GetObject, which wraps it and takes charge of
				// releasing it, so the caller has nothing to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_LEAST_PRICE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant keeps its own cached ID because field IDs are per field; only the ID is
		/// kept, and the constant is fetched again on each read.
		/// </summary>
		static IntPtr ETRANS_LEAST_TIME_jfieldId;

		/// <summary>
		/// <para>最短时间策略</para>
		/// </summary>
		/// <java-name>ETRANS_LEAST_TIME</java-name>
		[global::Android.Runtime.Register ("ETRANS_LEAST_TIME")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity EtransLeastTime {
			get {
				if (ETRANS_LEAST_TIME_jfieldId == IntPtr.Zero)
					ETRANS_LEAST_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_LEAST_TIME", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_LEAST_TIME_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the third intercity constant; it is filled by the same lazy lookup as the
		/// two before it.
		/// </summary>
		static IntPtr ETRANS_START_EARLY_jfieldId;

		/// <summary>
		/// <para>最早出发策略</para>
		/// </summary>
		/// <java-name>ETRANS_START_EARLY</java-name>
		[global::Android.Runtime.Register ("ETRANS_START_EARLY")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity EtransStartEarly {
			get {
				if (ETRANS_START_EARLY_jfieldId == IntPtr.Zero)
					ETRANS_START_EARLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_START_EARLY", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_START_EARLY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Turns a Java constant name into the matching constant by calling the enum's static
		/// valueOf. Names are matched as Java declares them, so "ETRANS_LEAST_TIME" works but the
		/// managed property name "EtransLeastTime" does not. A name with no matching constant makes
		/// Java throw IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;";
			// Creates a Java string holding the argument as a local reference owned by this
			// method. The finally block deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot argument buffer on the stack, valid only for this call; the Java method
				// reads it before returning.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static dispatch through _members, keyed by __id. The local reference it returns
				// is handed to GetObject on the next line, which takes ownership.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for values(). Unlike ValueOf, Values goes through the JNIEnv API
		/// directly and keeps its own ID instead of using _members.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity[] Values ()
		{
			// Lazy fill with the same benign race as the field IDs above.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;");
			try {
				// values() returns a fresh Java array of all constants in Java declaration order.
				// GetArray builds a managed array of this wrapper type from it and releases the
				// local array reference, so changing the returned managed array does not alter the
				// Java enum.
				return (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity));
			} finally {
			}
		}

			/// <summary>
			/// Member table for this enum's Java class, keyed by its JNI name, which every lookup
			/// above depends on. Being static readonly, one table is shared by all constants and is
			/// built during type initialization.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity", typeof (TacticsIntercity));
		}

		/// <summary>
		/// <para>(公交换乘策略) 以下策略参数适用于requestType为0，表示起终点在城市内查询城市内路线。设置公交换乘策略参数。</para>
		/// </summary>
		/// <java-name>com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity</java-name>
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity", DoNotGenerateAcw=true)]
		public sealed class TacticsIncity : global::Java.Lang.Enum {

		/// <summary>
		/// Same getInt call as in the intercity enum. This type has its own _members, so here the
		/// call resolves against the in-city enum's class.
		/// </summary>
		public unsafe int Int {
			[global::Android.Runtime.Register ("getInt", "()I", "GetGetIntHandler")]
			get  {
				const string __id = "getInt.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the inherited member so that unqualified class_ref in the getters below resolves
		/// to the in-city enum class, not the outer option class.
		/// </summary>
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
		/// Internal wrapping constructor; the constants returned by the static properties below are
		/// wrapped through it by GetObject.
		/// </summary>
		internal TacticsIncity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Field IDs belong to their class, so this ID is separate from the intercity enum's
		/// ETRANS_LEAST_TIME ID even though the field names are the same.
		/// </summary>
		static IntPtr ETRANS_LEAST_TIME_jfieldId;

		/// <summary>
		/// <para>最短时间</para>
		/// </summary>
		/// <java-name>ETRANS_LEAST_TIME</java-name>
		[global::Android.Runtime.Register ("ETRANS_LEAST_TIME")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity EtransLeastTime {
			get {
				if (ETRANS_LEAST_TIME_jfieldId == IntPtr.Zero)
					ETRANS_LEAST_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_LEAST_TIME", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_LEAST_TIME_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ETRANS_LEAST_TRANSFER, filled on first read of the property.
		/// </summary>
		static IntPtr ETRANS_LEAST_TRANSFER_jfieldId;

		/// <summary>
		/// <para>最少换乘</para>
		/// </summary>
		/// <java-name>ETRANS_LEAST_TRANSFER</java-name>
		[global::Android.Runtime.Register ("ETRANS_LEAST_TRANSFER")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity EtransLeastTransfer {
			get {
				if (ETRANS_LEAST_TRANSFER_jfieldId == IntPtr.Zero)
					ETRANS_LEAST_TRANSFER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_LEAST_TRANSFER", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_LEAST_TRANSFER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ETRANS_LEAST_WALK; as with every constant here, its descriptor must name
		/// TacticsIncity.
		/// </summary>
		static IntPtr ETRANS_LEAST_WALK_jfieldId;

		/// <summary>
		/// <para>最少步行</para>
		/// </summary>
		/// <java-name>ETRANS_LEAST_WALK</java-name>
		[global::Android.Runtime.Register ("ETRANS_LEAST_WALK")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity EtransLeastWalk {
			get {
				if (ETRANS_LEAST_WALK_jfieldId == IntPtr.Zero)
					ETRANS_LEAST_WALK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_LEAST_WALK", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_LEAST_WALK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ETRANS_NO_SUBWAY, using the same lazy lookup.
		/// </summary>
		static IntPtr ETRANS_NO_SUBWAY_jfieldId;

		/// <summary>
		/// <para>不要地铁</para>
		/// </summary>
		/// <java-name>ETRANS_NO_SUBWAY</java-name>
		[global::Android.Runtime.Register ("ETRANS_NO_SUBWAY")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity EtransNoSubway {
			get {
				if (ETRANS_NO_SUBWAY_jfieldId == IntPtr.Zero)
					ETRANS_NO_SUBWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_NO_SUBWAY", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_NO_SUBWAY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ETRANS_SUBWAY_FIRST, using the same lazy lookup.
		/// </summary>
		static IntPtr ETRANS_SUBWAY_FIRST_jfieldId;

		/// <summary>
		/// <para>地铁优先</para>
		/// </summary>
		/// <java-name>ETRANS_SUBWAY_FIRST</java-name>
		[global::Android.Runtime.Register ("ETRANS_SUBWAY_FIRST")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity EtransSubwayFirst {
			get {
				if (ETRANS_SUBWAY_FIRST_jfieldId == IntPtr.Zero)
					ETRANS_SUBWAY_FIRST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_SUBWAY_FIRST", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_SUBWAY_FIRST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ETRANS_SUGGEST; as with the other constants, only the ID is kept and the
		/// constant itself is fetched from Java on every read.
		/// </summary>
		static IntPtr ETRANS_SUGGEST_jfieldId;

		/// <summary>
		/// <para>推荐</para>
		/// </summary>
		/// <java-name>ETRANS_SUGGEST</java-name>
		[global::Android.Runtime.Register ("ETRANS_SUGGEST")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity EtransSuggest {
			get {
				if (ETRANS_SUGGEST_jfieldId == IntPtr.Zero)
					ETRANS_SUGGEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_SUGGEST", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_SUGGEST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Looks up a constant by its Java name among this enum's constants only.
		/// "ETRANS_LEAST_WALK" succeeds, but an intercity-only name such as "ETRANS_START_EARLY" is
		/// rejected by the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;";
			// The Java string is a local reference owned here and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This type's own cached values() method ID; it is separate from the static of the same
		/// name in the other nested enums.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
			try {
				// Returns a new managed array on each call, holding every constant of the in-city
				// Java enum in declaration order.
				return (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity));
			} finally {
			}
		}

			/// <summary>
			/// Member table for the in-city enum. Its JNI name is what keeps this type's lookups
			/// apart from the other two nested enums.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity", typeof (TacticsIncity));
		}

		/// <summary>
		/// <para>(跨城交通方式优先策略) 以下策略参数适用于requestType为1时，表示起终点跨城时查询跨城路线。设置跨城交通方式优先策略参数。</para>
		/// </summary>
		/// <java-name>com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity</java-name>
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity", DoNotGenerateAcw=true)]
		public sealed class TransTypeIntercity : global::Java.Lang.Enum {

		/// <summary>
		/// getInt on a cross-city transport-type constant. As with the other enums, the code is
		/// fetched from Java on every read.
		/// </summary>
		public unsafe int Int {
			[global::Android.Runtime.Register ("getInt", "()I", "GetGetIntHandler")]
			get  {
				const string __id = "getInt.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Resolves to the TransTypeIntercity class, so the three constant lookups below search
		/// that class.
		/// </summary>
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
		/// Wrapping constructor used when Java hands back one of this enum's constants.
		/// </summary>
		internal TransTypeIntercity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached field ID. The descriptor names TransTypeIntercity, so the lookup succeeds only
		/// against this nested class.
		/// </summary>
		static IntPtr ETRANS_COACH_FIRST_jfieldId;

		/// <summary>
		/// <para>汽车优先</para>
		/// </summary>
		/// <java-name>ETRANS_COACH_FIRST</java-name>
		[global::Android.Runtime.Register ("ETRANS_COACH_FIRST")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity EtransCoachFirst {
			get {
				if (ETRANS_COACH_FIRST_jfieldId == IntPtr.Zero)
					ETRANS_COACH_FIRST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_COACH_FIRST", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;");
				// A new local reference is transferred to GetObject on each read, just as in the
				// other enums.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_COACH_FIRST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ETRANS_PLANE_FIRST_jfieldId;

		/// <summary>
		/// <para>飞机优先</para>
		/// </summary>
		/// <java-name>ETRANS_PLANE_FIRST</java-name>
		[global::Android.Runtime.Register ("ETRANS_PLANE_FIRST")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity EtransPlaneFirst {
			get {
				if (ETRANS_PLANE_FIRST_jfieldId == IntPtr.Zero)
					ETRANS_PLANE_FIRST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_PLANE_FIRST", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_PLANE_FIRST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ETRANS_TRAIN_FIRST_jfieldId;

		/// <summary>
		/// <para>火车优先</para>
		/// </summary>
		/// <java-name>ETRANS_TRAIN_FIRST</java-name>
		[global::Android.Runtime.Register ("ETRANS_TRAIN_FIRST")]
		public static global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity EtransTrainFirst {
			get {
				if (ETRANS_TRAIN_FIRST_jfieldId == IntPtr.Zero)
					ETRANS_TRAIN_FIRST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETRANS_TRAIN_FIRST", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity> (JNIEnv.GetStaticObjectField (class_ref, ETRANS_TRAIN_FIRST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Looks up a constant by its Java name. For example, "ETRANS_TRAIN_FIRST" yields the same
		/// Java constant that EtransTrainFirst returns.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string's local reference even if valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached values() method ID for this enum only.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;");
			try {
				// Builds a new managed array from the fresh Java array returned by values(), then
				// releases the Java array's local reference.
				return (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity));
			} finally {
			}
		}

			/// <summary>
			/// Member table for the transport-type enum class, shared by all its constants.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity", typeof (TransTypeIntercity));
		}
		/// <summary>
		/// Java class handle for the outer option class; the instance field lookups below pass it
		/// to GetFieldID.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the base class for instance calls; the constructor and fluent methods below
		/// invoke through the same _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values for the outer class, which let the base class separate exact instances
		/// from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor. It lets subclasses, and GetObject when Java returns an
		/// option object, wrap an existing Java reference without creating a new Java instance.
		/// </summary>
		protected MassTransitRoutePlanOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached instance field ID for mCoordType. Both the getter and the setter fill it, so
		/// whichever runs first does the lookup.
		/// </summary>
		static IntPtr MCoordType_jfieldId;

		/// <summary>
		/// <para>坐标类型</para>
		/// </summary>
		[global::Android.Runtime.Register ("mCoordType")]
		public string MCoordType {
			get {
				if (MCoordType_jfieldId == IntPtr.Zero)
					MCoordType_jfieldId = JNIEnv.GetFieldID (class_ref, "mCoordType", "Ljava/lang/String;");
				// GetObjectField gives a local reference to the Java string. GetString with
				// TransferLocalRef converts it to a managed string and releases the reference.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, MCoordType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MCoordType_jfieldId == IntPtr.Zero)
					MCoordType_jfieldId = JNIEnv.GetFieldID (class_ref, "mCoordType", "Ljava/lang/String;");
				// NewString creates a Java copy of the value, and SetField stores it in the Java
				// object's field, which then keeps the string reachable. The local reference is
				// deleted right after because the field no longer needs it.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, MCoordType_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for mFrom, whose descriptor names the PlanNode Java class.
		/// </summary>
		static IntPtr MFrom_jfieldId;

		/// <summary>
		/// <para>起点信息，交通换乘时，地点需用城市和名称组合或经纬度</para>
		/// </summary>
		[global::Android.Runtime.Register ("mFrom")]
		public global::Com.Baidu.Mapapi.Search.Route.PlanNode MFrom {
			get {
				if (MFrom_jfieldId == IntPtr.Zero)
					MFrom_jfieldId = JNIEnv.GetFieldID (class_ref, "mFrom", "Lcom/baidu/mapapi/search/route/PlanNode;");
				// Wraps whatever PlanNode the Java field currently holds; the local reference from
				// GetObjectField is transferred to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.PlanNode> (JNIEnv.GetObjectField (Handle, MFrom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MFrom_jfieldId == IntPtr.Zero)
					MFrom_jfieldId = JNIEnv.GetFieldID (class_ref, "mFrom", "Lcom/baidu/mapapi/search/route/PlanNode;");
				// ToLocalJniHandle makes a new local reference to the Java peer of value. It is
				// deleted after SetField because the Java field then holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, MFrom_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// MPageIndex and MPageSize read and write the Java int fields directly and do not call the
		/// Java pageIndex or pageSize methods, so any logic in those methods is not applied. No
		/// range check is made on the managed side either.
		/// </summary>
		static IntPtr MPageIndex_jfieldId;

		/// <summary>
		/// <para>分页索引，在总数据比较大时，可以采用分批拉取的方式</para>
		/// <para>0-19条为第一页，20-39条为第二页以此类推 (默认为0)</para>
		/// </summary>
		[global::Android.Runtime.Register ("mPageIndex")]
		public int MPageIndex {
			get {
				if (MPageIndex_jfieldId == IntPtr.Zero)
					MPageIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "mPageIndex", "I");
				// Int fields need no reference handling, because the value is copied across JNI
				// directly.
				return JNIEnv.GetIntField (Handle, MPageIndex_jfieldId);
			}
			set {
				if (MPageIndex_jfieldId == IntPtr.Zero)
					MPageIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "mPageIndex", "I");
				// The value goes to Java unchanged, and a negative or very large number is not
				// rejected here.
				JNIEnv.SetField (Handle, MPageIndex_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mPageSize, which uses the int descriptor "I".
		/// </summary>
		static IntPtr MPageSize_jfieldId;

		/// <summary>
		/// <para>分页大小，默认为20条</para>
		/// </summary>
		[global::Android.Runtime.Register ("mPageSize")]
		public int MPageSize {
			get {
				if (MPageSize_jfieldId == IntPtr.Zero)
					MPageSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mPageSize", "I");
				return JNIEnv.GetIntField (Handle, MPageSize_jfieldId);
			}
			set {
				if (MPageSize_jfieldId == IntPtr.Zero)
					MPageSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mPageSize", "I");
				// Writes the Java int field directly, with the same lack of checks as MPageIndex.
				JNIEnv.SetField (Handle, MPageSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mTacticsIncity, whose descriptor must name the in-city nested enum.
		/// </summary>
		static IntPtr MTacticsIncity_jfieldId;

		/// <summary>
		/// <para>公交换乘策略。</para>
		/// </summary>
		[global::Android.Runtime.Register ("mTacticsIncity")]
		public global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity MTacticsIncity {
			get {
				if (MTacticsIncity_jfieldId == IntPtr.Zero)
					MTacticsIncity_jfieldId = JNIEnv.GetFieldID (class_ref, "mTacticsIncity", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				// Wraps the enum constant stored in the Java field; the local reference from
				// GetObjectField is transferred to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (JNIEnv.GetObjectField (Handle, MTacticsIncity_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MTacticsIncity_jfieldId == IntPtr.Zero)
					MTacticsIncity_jfieldId = JNIEnv.GetFieldID (class_ref, "mTacticsIncity", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;");
				// The setter stores the Java peer of the given constant and then drops its
				// temporary local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, MTacticsIncity_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for mTacticsIntercity, whose descriptor names the intercity tactics
		/// enum.
		/// </summary>
		static IntPtr MTacticsIntercity_jfieldId;

		/// <summary>
		/// <para>跨城出行策略。</para>
		/// </summary>
		[global::Android.Runtime.Register ("mTacticsIntercity")]
		public global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity MTacticsIntercity {
			get {
				if (MTacticsIntercity_jfieldId == IntPtr.Zero)
					MTacticsIntercity_jfieldId = JNIEnv.GetFieldID (class_ref, "mTacticsIntercity", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;");
				// Same reference handling as MTacticsIncity, but with a TacticsIntercity wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity> (JNIEnv.GetObjectField (Handle, MTacticsIntercity_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MTacticsIntercity_jfieldId == IntPtr.Zero)
					MTacticsIntercity_jfieldId = JNIEnv.GetFieldID (class_ref, "mTacticsIntercity", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, MTacticsIntercity_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for mTo. Reads and writes use the same reference handling as MFrom.
		/// </summary>
		static IntPtr MTo_jfieldId;

		/// <summary>
		/// <para>终点信息，交通换乘时，地点需用城市和名称组合或经纬度</para>
		/// </summary>
		[global::Android.Runtime.Register ("mTo")]
		public global::Com.Baidu.Mapapi.Search.Route.PlanNode MTo {
			get {
				if (MTo_jfieldId == IntPtr.Zero)
					MTo_jfieldId = JNIEnv.GetFieldID (class_ref, "mTo", "Lcom/baidu/mapapi/search/route/PlanNode;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.PlanNode> (JNIEnv.GetObjectField (Handle, MTo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MTo_jfieldId == IntPtr.Zero)
					MTo_jfieldId = JNIEnv.GetFieldID (class_ref, "mTo", "Lcom/baidu/mapapi/search/route/PlanNode;");
				// Temporary local reference to the destination node's Java peer, released once the
				// field has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, MTo_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for mTransTypeIntercity, whose descriptor names the transport-type enum.
		/// </summary>
		static IntPtr MTransTypeIntercity_jfieldId;

		/// <summary>
		/// <para>跨城交通方式优先策略参数（requestType=1时有效）。参见http://api.map.baidu.com/lbsapi/cloud/Intro-direction.htm</para>
		/// </summary>
		[global::Android.Runtime.Register ("mTransTypeIntercity")]
		public global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity MTransTypeIntercity {
			get {
				if (MTransTypeIntercity_jfieldId == IntPtr.Zero)
					MTransTypeIntercity_jfieldId = JNIEnv.GetFieldID (class_ref, "mTransTypeIntercity", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;");
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity> (JNIEnv.GetObjectField (Handle, MTransTypeIntercity_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MTransTypeIntercity_jfieldId == IntPtr.Zero)
					MTransTypeIntercity_jfieldId = JNIEnv.GetFieldID (class_ref, "mTransTypeIntercity", "Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;");
				// Stores the Java peer of the chosen transport constant, then deletes the
				// temporary local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, MTransTypeIntercity_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// <para>构造方法</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MassTransitRoutePlanOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if this peer was already bound to a Java object during
			// construction. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// StartCreateInstance receives GetType(), so a managed subclass creates an
				// instance of its own Java type instead of this class. It returns a local
				// reference to the new object.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binding the handle before FinishCreateInstance lets calls made while the Java
				// constructor runs find this managed peer. TransferLocalRef makes the wrapper own
				// the reference.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object already bound to this wrapper, which
				// completes creation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of coordType. Holding it in a static keeps it
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_coordType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in CoordType's Register attribute and used when a managed subclass that overrides
		/// CoordType is registered with Java. It builds the delegate only once.
		/// </summary>
		static Delegate GetCoordType_Ljava_lang_String_Handler ()
		{
			if (cb_coordType_Ljava_lang_String_ == null)
				cb_coordType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CoordType_Ljava_lang_String_);
			return cb_coordType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed override. It finds the managed peer for the
		/// Java this, converts the string argument, calls the virtual CoordType, and returns a new
		/// local reference to the result for Java to own.
		/// </summary>
		static IntPtr n_CoordType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, because the incoming references belong to the JNI caller for the
			// length of the call, and taking them over would release references the caller still
			// holds.
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __ret = __this.CoordType (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marked obsolete, so calling it produces a deprecation warning, but it still invokes the
		/// Java coordType method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("coordType", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetCoordType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption CoordType (string p0)
		{
			const string __id = "coordType.(Ljava/lang/String;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			// Java copy of the coordinate type name, deleted in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java coordType method on this object and gets back a local reference
				// to the option object it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapping with TransferLocalRef makes the wrapper responsible for the returned
				// reference, and the option-typed return allows chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of From, kept alive by the static.
		/// </summary>
		static Delegate cb_from_Lcom_baidu_mapapi_search_route_PlanNode_;
#pragma warning disable 0169
		static Delegate GetFrom_Lcom_baidu_mapapi_search_route_PlanNode_Handler ()
		{
			if (cb_from_Lcom_baidu_mapapi_search_route_PlanNode_ == null)
				cb_from_Lcom_baidu_mapapi_search_route_PlanNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_From_Lcom_baidu_mapapi_search_route_PlanNode_);
			return cb_from_Lcom_baidu_mapapi_search_route_PlanNode_;
		}

		/// <summary>
		/// Converts the Java this and the PlanNode argument into managed wrappers without taking
		/// ownership, calls From, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_From_Lcom_baidu_mapapi_search_route_PlanNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.PlanNode p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.PlanNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __ret = __this.From (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the start node through the Java from method and returns the option object it gives
		/// back, so further calls can follow.
		/// </summary>
		[global::Android.Runtime.Register ("from", "(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetFrom_Lcom_baidu_mapapi_search_route_PlanNode_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption From (global::Com.Baidu.Mapapi.Search.Route.PlanNode p0)
		{
			const string __id = "from.(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null node is sent to Java as a null reference; otherwise the node's own handle
				// is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its wrapper cannot be
				// collected, and its handle released, while Java is still using the raw handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of PageIndex.
		/// </summary>
		static Delegate cb_pageIndex_I;
#pragma warning disable 0169
		static Delegate GetPageIndex_IHandler ()
		{
			if (cb_pageIndex_I == null)
				cb_pageIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PageIndex_I);
			return cb_pageIndex_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value and needs no conversion; only this and the
		/// result are references.
		/// </summary>
		static IntPtr n_PageIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PageIndex (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>设置分页页码</para>
		/// <para>@param p0 page number @return</para>
		/// </summary>
		[global::Android.Runtime.Register ("pageIndex", "(I)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetPageIndex_IHandler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption PageIndex (int p0)
		{
			// Key for the Java pageIndex method, which takes an int and returns the option object.
			const string __id = "pageIndex.(I)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The page number goes across as a plain JNI int, with no check on the managed
				// side.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of PageSize.
		/// </summary>
		static Delegate cb_pageSize_I;
#pragma warning disable 0169
		static Delegate GetPageSize_IHandler ()
		{
			if (cb_pageSize_I == null)
				cb_pageSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PageSize_I);
			return cb_pageSize_I;
		}

		/// <summary>
		/// Same shape as n_PageIndex_I: it finds the peer, calls PageSize with the raw int, and
		/// hands the result back as a local reference.
		/// </summary>
		static IntPtr n_PageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PageSize (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>设置分页数据大小</para>
		/// <para>@param p0 page size @return</para>
		/// </summary>
		[global::Android.Runtime.Register ("pageSize", "(I)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetPageSize_IHandler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption PageSize (int p0)
		{
			const string __id = "pageSize.(I)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The size is passed unchanged; zero or negative values reach Java as given.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of InvokeTacticsIncity.
		/// </summary>
		static Delegate cb_tacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_;
#pragma warning disable 0169
		static Delegate GetInvokeTacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_Handler ()
		{
			if (cb_tacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_ == null)
				cb_tacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeTacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_);
			return cb_tacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_;
		}

		/// <summary>
		/// Handles a Java call to tacticsIncity on a managed subclass. The managed method is named
		/// InvokeTacticsIncity while the Java name stays tacticsIncity, so the Register attribute
		/// is what links the two.
		/// </summary>
		static IntPtr n_InvokeTacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __ret = __this.InvokeTacticsIncity (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the in-city tactic through the Java tacticsIncity method and returns the option
		/// object for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("tacticsIncity", "(Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetInvokeTacticsIncity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIncity_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption InvokeTacticsIncity (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIncity p0)
		{
			const string __id = "tacticsIncity.(Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIncity;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null constant is sent as a null Java reference; otherwise the constant's
				// existing handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of InvokeTacticsIntercity.
		/// </summary>
		static Delegate cb_tacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_;
#pragma warning disable 0169
		static Delegate GetInvokeTacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_Handler ()
		{
			if (cb_tacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_ == null)
				cb_tacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeTacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_);
			return cb_tacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_;
		}

		/// <summary>
		/// Wraps the Java this and the intercity tactic, calls the managed override, and returns
		/// its result as a new local reference.
		/// </summary>
		static IntPtr n_InvokeTacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __ret = __this.InvokeTacticsIntercity (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the cross-city tactic through the Java tacticsIntercity method and returns the
		/// option object it gives back.
		/// </summary>
		[global::Android.Runtime.Register ("tacticsIntercity", "(Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetInvokeTacticsIntercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TacticsIntercity_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption InvokeTacticsIntercity (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TacticsIntercity p0)
		{
			const string __id = "tacticsIntercity.(Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TacticsIntercity;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null tactic becomes a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of To.
		/// </summary>
		static Delegate cb_to_Lcom_baidu_mapapi_search_route_PlanNode_;
#pragma warning disable 0169
		static Delegate GetTo_Lcom_baidu_mapapi_search_route_PlanNode_Handler ()
		{
			if (cb_to_Lcom_baidu_mapapi_search_route_PlanNode_ == null)
				cb_to_Lcom_baidu_mapapi_search_route_PlanNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_To_Lcom_baidu_mapapi_search_route_PlanNode_);
			return cb_to_Lcom_baidu_mapapi_search_route_PlanNode_;
		}

		/// <summary>
		/// Same conversion as the From callback, but for the destination node.
		/// </summary>
		static IntPtr n_To_Lcom_baidu_mapapi_search_route_PlanNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.PlanNode p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.PlanNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __ret = __this.To (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the destination node through the Java to method and returns the option object for
		/// chaining.
		/// </summary>
		[global::Android.Runtime.Register ("to", "(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetTo_Lcom_baidu_mapapi_search_route_PlanNode_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption To (global::Com.Baidu.Mapapi.Search.Route.PlanNode p0)
		{
			const string __id = "to.(Lcom/baidu/mapapi/search/route/PlanNode;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the node's handle, or a null reference for a null node.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the destination node's wrapper alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an override of Transtypeintercity.
		/// </summary>
		static Delegate cb_transtypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_;
#pragma warning disable 0169
		static Delegate GetTranstypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_Handler ()
		{
			if (cb_transtypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_ == null)
				cb_transtypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transtypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_);
			return cb_transtypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_;
		}

		/// <summary>
		/// Wraps the Java this and the transport-type constant, calls the managed override, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_Transtypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption __ret = __this.Transtypeintercity (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method name is all lowercase, transtypeintercity, unlike the field
		/// mTransTypeIntercity. The Register attribute holds the exact spelling JNI must find.
		/// </summary>
		[global::Android.Runtime.Register ("transtypeintercity", "(Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;", "GetTranstypeintercity_Lcom_baidu_mapapi_search_route_MassTransitRoutePlanOption_TransTypeIntercity_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption Transtypeintercity (global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption.TransTypeIntercity p0)
		{
			const string __id = "transtypeintercity.(Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption$TransTypeIntercity;)Lcom/baidu/mapapi/search/route/MassTransitRoutePlanOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null transport type is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.MassTransitRoutePlanOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member table for the outer option class. The constructor and the chaining methods
		/// resolve their Java members through it, while each nested enum uses its own table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRoutePlanOption", typeof (MassTransitRoutePlanOption));
	}
}
