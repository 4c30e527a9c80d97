/*
 * Wraps the Java mass-transit route line as a sealed managed type whose properties forward to Java
 * getters and setters over JNI. Each accessor looks up its method ID on first use, caches it in a
 * static field, then calls the Java method on this object's handle and converts the result:
 * strings are copied, lists are wrapped, and a double is returned as is. Temporary Java strings
 * and lists created for setters are released in finally blocks. This partial declaration also
 * holds the nested TransitStep type, whose lists make up NewSteps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/MassTransitRouteLine", DoNotGenerateAcw=true)]
	public sealed partial class MassTransitRouteLine : global::Com.Baidu.Mapapi.Search.Core.RouteLine, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the route-line class's CREATOR field on each access and hands the field's
			// local reference to the returned wrapper.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for the route-line Java class. It is declared new to hide the table
		/// inherited from the base route-line type, so lookups made through this type target
		/// MassTransitRouteLine.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/MassTransitRouteLine", typeof (MassTransitRouteLine));

		/// <summary>
		/// Class handle that the GetMethodID lookups below resolve against.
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
		/// Threshold class and type let accessors choose virtual JNI calls for instances whose
		/// runtime type is MassTransitRouteLine, and non-virtual calls otherwise.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java route line; it is internal, so code outside the assembly gets
		/// instances from Java calls or the public constructor.
		/// </summary>
		internal MassTransitRouteLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/constructor[@name='MassTransitRouteLine' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MassTransitRouteLine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means the Java object already exists and this instance is being
			// attached to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance obtains the Java object, SetHandle binds it and takes over the
			// local reference, and FinishCreateInstance completes the no-argument Java constructor
			// call if it is still needed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Method IDs for the arrival-time accessors; they are zero until first use, then shared by
		/// every instance.
		/// </summary>
		static IntPtr id_getArriveTime;
		static IntPtr id_setArriveTime_Ljava_lang_String_;
		/// <summary>
		/// Arrival time as text from the Java object; the value is carried across as a string in
		/// whatever form the Java side holds.
		/// </summary>
		public unsafe string? ArriveTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='getArriveTime' and count(parameter)=0]"
			[Register ("getArriveTime", "()Ljava/lang/String;", "GetGetArriveTimeHandler")]
			get {
				if (id_getArriveTime == IntPtr.Zero)
					id_getArriveTime = JNIEnv.GetMethodID (class_ref, "getArriveTime", "()Ljava/lang/String;");
				try {

					// GetString copies the result into a managed string and releases the local
					// reference; a null Java string gives null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getArriveTime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getArriveTime), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='setArriveTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setArriveTime", "(Ljava/lang/String;)V", "GetSetArriveTime_Ljava_lang_String_Handler")]
			set {
				if (id_setArriveTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setArriveTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setArriveTime", "(Ljava/lang/String;)V");
				// Created before the try so the finally block always deletes the temporary Java
				// string; a null value gives a zero handle, and Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setArriveTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setArriveTime_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Method IDs for the nested step-list accessors, resolved once and reused.
		/// </summary>
		static IntPtr id_getNewSteps;
		static IntPtr id_setNewSteps_Ljava_util_List_;
		/// <summary>
		/// Steps of the route as a list of lists of TransitStep; for example, NewSteps[0][1] is the
		/// second TransitStep in the first inner list. Both accessors cross JNI as a single
		/// java.util.List reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep>>? NewSteps {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='getNewSteps' and count(parameter)=0]"
			[Register ("getNewSteps", "()Ljava/util/List;", "GetGetNewStepsHandler")]
			get {
				if (id_getNewSteps == IntPtr.Zero)
					id_getNewSteps = JNIEnv.GetMethodID (class_ref, "getNewSteps", "()Ljava/util/List;");
				try {

					// FromJniHandle wraps the outer java.util.List and takes over its local
					// reference, and inner entries are presented as IList<TransitStep> when read.
					// A null Java list gives null.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getNewSteps), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNewSteps), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='setNewSteps' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.List&lt;com.baidu.mapapi.search.route.MassTransitRouteLine.TransitStep&gt;&gt;']]"
			[Register ("setNewSteps", "(Ljava/util/List;)V", "GetSetNewSteps_Ljava_util_List_Handler")]
			set {
				if (id_setNewSteps_Ljava_util_List_ == IntPtr.Zero)
					id_setNewSteps_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setNewSteps", "(Ljava/util/List;)V");
				// ToLocalJniHandle turns the managed outer list into a local java.util.List
				// reference owned by this setter, and the reference is deleted in the finally
				// block below even if the Java call throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.MassTransitRouteLine.TransitStep>>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNewSteps_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setNewSteps_Ljava_util_List_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Method IDs for the price accessors.
		/// </summary>
		static IntPtr id_getPrice;
		static IntPtr id_setPrice_D;
		/// <summary>
		/// Price as a Java double, passed by value in both directions, so no references are created
		/// or released.
		/// </summary>
		public unsafe double Price {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='getPrice' and count(parameter)=0]"
			[Register ("getPrice", "()D", "GetGetPriceHandler")]
			get {
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()D");
				try {

					// CallDoubleMethod returns the Java double directly; no conversion or
					// ownership handling is involved.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getPrice);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, id_getPrice);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='setPrice' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setPrice", "(D)V", "GetSetPrice_DHandler")]
			set {
				if (id_setPrice_D == IntPtr.Zero)
					id_setPrice_D = JNIEnv.GetMethodID (class_ref, "setPrice", "(D)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the double by value, so unlike the string and list setters,
				// there is nothing to delete after the call.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPrice_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setPrice_D, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method IDs for the price-information list accessors.
		/// </summary>
		static IntPtr id_getPriceInfo;
		static IntPtr id_setPriceInfo_Ljava_util_List_;
		/// <summary>
		/// Price details as a list of PriceInfo objects, wrapped from or converted to a
		/// java.util.List.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Core.PriceInfo>? PriceInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='getPriceInfo' and count(parameter)=0]"
			[Register ("getPriceInfo", "()Ljava/util/List;", "GetGetPriceInfoHandler")]
			get {
				if (id_getPriceInfo == IntPtr.Zero)
					id_getPriceInfo = JNIEnv.GetMethodID (class_ref, "getPriceInfo", "()Ljava/util/List;");
				try {

					// The returned list reference is wrapped as IList<PriceInfo> with ownership
					// transferred; null stays null.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Core.PriceInfo>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPriceInfo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Core.PriceInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPriceInfo), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='MassTransitRouteLine']/method[@name='setPriceInfo' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.baidu.mapapi.search.core.PriceInfo&gt;']]"
			[Register ("setPriceInfo", "(Ljava/util/List;)V", "GetSetPriceInfo_Ljava_util_List_Handler")]
			set {
				if (id_setPriceInfo_Ljava_util_List_ == IntPtr.Zero)
					id_setPriceInfo_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPriceInfo", "(Ljava/util/List;)V");
				// The managed list becomes a local java.util.List reference that this setter owns;
				// it is deleted in finally whether or not setPriceInfo succeeds.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Core.PriceInfo>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPriceInfo_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setPriceInfo_Ljava_util_List_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
