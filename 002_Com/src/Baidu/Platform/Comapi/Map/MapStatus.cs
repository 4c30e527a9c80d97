/*
 * Mirrors a Java MapStatus object that holds map view state: center coordinates, level, rotation,
 * overlooking, offsets, animation settings, panorama and street values, and a nested GeoBound.
 * Each property reads or writes the matching Java field through the static _members table on every
 * access. The Java object is therefore the only store, and a change made on either side is visible
 * to the other at once. Primitive fields cross as plain values, while the string and GeoBound
 * fields cross as JNI local references that each accessor creates and releases. Instances come
 * from the no-argument constructor, the constructor taking another MapStatus, or the protected
 * constructor that wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']"
	[global::Android.Runtime.Register("com/baidu/platform/comapi/map/MapStatus", DoNotGenerateAcw=true)]
	public partial class MapStatus : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='animationTime']"
		[global::Android.Runtime.Register ("animationTime")]
		public int AnimationTime {
			get {
				const string __id = "animationTime.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "animationTime.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='animationType']"
		[global::Android.Runtime.Register ("animationType")]
		public int AnimationType {
			get {
				const string __id = "animationType.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "animationType.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='bOverlookSpringback']"
		[global::Android.Runtime.Register ("bOverlookSpringback")]
		public bool BOverlookSpringback {
			// Z is the JNI code for a Java boolean, which maps to a .NET bool through
			// GetBooleanValue.
			get {
				const string __id = "bOverlookSpringback.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "bOverlookSpringback.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='bfpp']"
		[global::Android.Runtime.Register ("bfpp")]
		public bool Bfpp {
			get {
				const string __id = "bfpp.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "bfpp.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='centerPtX']"
		[global::Android.Runtime.Register ("centerPtX")]
		public double CenterPtX {
			// D marks a Java double. The three center coordinates are separate fields, so setting
			// CenterPtX and then CenterPtY takes two independent writes, and Java code can observe
			// the state between them.
			get {
				const string __id = "centerPtX.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "centerPtX.D";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='centerPtY']"
		[global::Android.Runtime.Register ("centerPtY")]
		public double CenterPtY {
			get {
				const string __id = "centerPtY.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "centerPtY.D";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='centerPtZ']"
		[global::Android.Runtime.Register ("centerPtZ")]
		public double CenterPtZ {
			get {
				const string __id = "centerPtZ.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "centerPtZ.D";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='geoRound']"
		[global::Android.Runtime.Register ("geoRound")]
		public global::Com.Baidu.Platform.Comapi.Map.MapStatus.GeoBound GeoRound {
			// An object field's id carries the full JNI class signature: L, the slash-separated
			// class name, and a semicolon. It must match the Java field's declared type for the
			// lookup to succeed.
			get {
				const string __id = "geoRound.Lcom/baidu/platform/comapi/map/MapStatus$GeoBound;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes ownership of the local reference returned by GetObjectValue and
				// releases it. A null Java field yields a zero handle and thus a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapStatus.GeoBound> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "geoRound.Lcom/baidu/platform/comapi/map/MapStatus$GeoBound;";

				// ToLocalJniHandle makes a local reference to the Java peer of value, or a zero
				// handle for null, which stores a Java null in the field.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					// The local reference is deleted in finally so it is freed even if SetValue
					// throws. The Java field holds its own reference to the object, so deleting
					// this one does not clear the field.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='hasAnimation']"
		[global::Android.Runtime.Register ("hasAnimation")]
		public int HasAnimation {
			get {
				const string __id = "hasAnimation.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "hasAnimation.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='isBirdEye']"
		[global::Android.Runtime.Register ("isBirdEye")]
		public bool IsBirdEye {
			get {
				const string __id = "isBirdEye.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isBirdEye.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='level']"
		[global::Android.Runtime.Register ("level")]
		public float Level {
			// F marks a Java float, which is read and written as a .NET float with no conversion
			// or clamping.
			get {
				const string __id = "level.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "level.F";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='minOverlooking']"
		[global::Android.Runtime.Register ("minOverlooking")]
		public int MinOverlooking {
			get {
				const string __id = "minOverlooking.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "minOverlooking.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='overlooking']"
		[global::Android.Runtime.Register ("overlooking")]
		public int Overlooking {
			get {
				const string __id = "overlooking.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "overlooking.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='panoId']"
		[global::Android.Runtime.Register ("panoId")]
		public string PanoId {
			get {
				const string __id = "panoId.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString turns the Java string into a .NET string and, because of
				// TransferLocalRef, frees the local reference. A null field gives a null string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "panoId.Ljava/lang/String;";

				// NewString copies the .NET string into a new Java string and returns a local
				// reference to it, or zero for null. The finally block deletes that reference once
				// the field holds its own.
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='roadOffsetX']"
		[global::Android.Runtime.Register ("roadOffsetX")]
		public float RoadOffsetX {
			get {
				const string __id = "roadOffsetX.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "roadOffsetX.F";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='roadOffsetY']"
		[global::Android.Runtime.Register ("roadOffsetY")]
		public float RoadOffsetY {
			get {
				const string __id = "roadOffsetY.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "roadOffsetY.F";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='rotation']"
		[global::Android.Runtime.Register ("rotation")]
		public int Rotation {
			get {
				const string __id = "rotation.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "rotation.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='streetExt']"
		[global::Android.Runtime.Register ("streetExt")]
		public int StreetExt {
			get {
				const string __id = "streetExt.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "streetExt.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='streetIndicateAngle']"
		[global::Android.Runtime.Register ("streetIndicateAngle")]
		public float StreetIndicateAngle {
			get {
				const string __id = "streetIndicateAngle.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "streetIndicateAngle.F";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='xOffset']"
		[global::Android.Runtime.Register ("xOffset")]
		public float XOffset {
			// XOffset and YOffset are separate float fields from RoadOffsetX and RoadOffsetY, and
			// each is written on its own.
			get {
				const string __id = "xOffset.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "xOffset.F";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/field[@name='yOffset']"
		[global::Android.Runtime.Register ("yOffset")]
		public float YOffset {
			get {
				const string __id = "yOffset.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "yOffset.F";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class, shared by all instances and taken from the static _members
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object this class's Java class
		/// handle and managed type, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating an object; transfer tells the base
		/// class whether this peer takes over the reference or leaves it with the caller.
		/// </summary>
		protected MapStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/constructor[@name='MapStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java object to this peer, construction stops
			// here so that no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance and FinishCreateInstance must run as a pair around SetHandle.
			// SetHandle with TransferLocalRef binds this peer to the new object and takes
			// ownership of the returned local reference.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus']/constructor[@name='MapStatus' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.MapStatus']]"
		[Register (".ctor", "(Lcom/baidu/platform/comapi/map/MapStatus;)V", "")]
		public unsafe MapStatus (global::Com.Baidu.Platform.Comapi.Map.MapStatus p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/baidu/platform/comapi/map/MapStatus;)V";
			// One JNI argument slot is allocated on the stack for the MapStatus parameter. It
			// lives only until this constructor returns, which covers both create calls.
			var __args = stackalloc JniArgumentValue [1];
			// A null p0 is passed as a zero handle, which is a Java null, and a non-null p0 passes
			// the handle of its existing Java object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// The same argument array goes to both create calls, so construction completes with
			// the argument it started with.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Static table binding MapStatus to its Java class name. Every field accessor above, both
		/// public constructors and class_ref resolve through it, and it is created once when the
		/// type is initialized.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/map/MapStatus", typeof (MapStatus));
	}
}
