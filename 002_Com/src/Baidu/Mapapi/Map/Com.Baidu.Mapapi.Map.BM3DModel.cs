/*
 * Exposes a Java map overlay class to C# as a managed wrapper whose members forward each call
 * through JNI to the matching Java method. Each member builds a "name.signature" key, packs
 * arguments into a stack-allocated JNI argument buffer, and calls through the shared static
 * _members cache. That cache resolves and reuses the Java class and method IDs. Object and string
 * results are wrapped or copied from local references that the wrapper takes over. Offsets and
 * rotations can only be read one axis at a time and are written three at once through SetOffset
 * and SetRotate.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/map/BM3DModel", DoNotGenerateAcw=true)]
	public sealed class BM3DModel : global::Com.Baidu.Mapapi.Map.Overlay {


		/// <summary>
		/// Raw JNI class handle, taken from the shared member cache so every wrapper of this type
		/// uses the same class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Overlay this class's cache, so calls made through it resolve against the
		/// BM3DModel Java class rather than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the runtime, matching class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static, shared by all instances; method IDs are looked up on first use of each
		/// "name.signature" key and reused on later calls.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/map/BM3DModel", typeof (BM3DModel));

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer tells the base whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal BM3DModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/constructor[@name='BM3DModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BM3DModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves Handle unset, so a non-zero value here means a
			// peer is already bound and creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java peer for the runtime type from GetType(), so a managed subclass
			// gets its own Java type rather than the plain base class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this wrapper, which takes over the local reference,
			// before the finish step that receives this.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the no-argument signature; it must follow SetHandle
			// because it works on this instance's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='BM3DModelType']"
		public unsafe global::Com.Baidu.Mapapi.Map.BM3DModelOptions.BM3DModelType BM3DModelType {
			[global::Android.Runtime.Register ("getBM3DModelType", "()Lcom/baidu/mapapi/map/BM3DModelOptions$BM3DModelType;", "GetGetBM3DModelTypeHandler")]
			get {
				// The constant key is both the cache lookup key and the JNI method signature; the
				// return type names a nested Java class, hence the $ separator.
				const string __id = "getBM3DModelType.()Lcom/baidu/mapapi/map/BM3DModelOptions$BM3DModelType;";
				// Abstract invocation dispatches on the Java object's runtime class, so a Java
				// subclass override is the one called.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java result gives null; otherwise the returned local reference is handed
				// to the wrapper rather than leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Map.BM3DModelOptions.BM3DModelType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBM3DModelType", "(Lcom/baidu/mapapi/map/BM3DModelOptions$BM3DModelType;)V", "GetSetBM3DModelType_Lcom_baidu_mapapi_map_BM3DModelOptions_BM3DModelType_Handler")]
			set {
				const string __id = "setBM3DModelType.(Lcom/baidu/mapapi/map/BM3DModelOptions$BM3DModelType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null; the cast is needed to reach Handle on the enum-like
				// type.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='ModelName']"
		public unsafe string ModelName {
			[global::Android.Runtime.Register ("getModelName", "()Ljava/lang/String;", "GetGetModelNameHandler")]
			get {
				const string __id = "getModelName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and consumes the local reference in
				// the process.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setModelName", "(Ljava/lang/String;)V", "GetSetModelName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setModelName.(Ljava/lang/String;)V";
				// Creates a new Java string local reference that this setter owns and must release
				// itself.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the temporary string reference never
					// outlives the call; Java keeps its own reference if it stores the value.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='ModelPath']"
		public unsafe string ModelPath {
			[global::Android.Runtime.Register ("getModelPath", "()Ljava/lang/String;", "GetGetModelPathHandler")]
			get {
				const string __id = "getModelPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setModelPath", "(Ljava/lang/String;)V", "GetSetModelPath_Ljava_lang_String_Handler")]
			set {
				const string __id = "setModelPath.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='OffsetX']"
		public unsafe float OffsetX {
			[global::Android.Runtime.Register ("getOffsetX", "()F", "GetGetOffsetXHandler")]
			get {
				const string __id = "getOffsetX.()F";
				
				// The JNI float is returned as is; there is no setter, so offsets change only
				// through SetOffset.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='OffsetY']"
		public unsafe float OffsetY {
			[global::Android.Runtime.Register ("getOffsetY", "()F", "GetGetOffsetYHandler")]
			get {
				const string __id = "getOffsetY.()F";
				
				// Read-only like OffsetX; written together with the other axes by SetOffset.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='OffsetZ']"
		public unsafe float OffsetZ {
			[global::Android.Runtime.Register ("getOffsetZ", "()F", "GetGetOffsetZHandler")]
			get {
				const string __id = "getOffsetZ.()F";
				
				// Read-only; SetOffset writes this value together with the two other offsets.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='Position']"
		public unsafe global::Com.Baidu.Mapapi.Model.LatLng Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/baidu/mapapi/model/LatLng;", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()Lcom/baidu/mapapi/model/LatLng;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the LatLng wrapper; a Java
				// null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPosition", "(Lcom/baidu/mapapi/model/LatLng;)V", "GetSetPosition_Lcom_baidu_mapapi_model_LatLng_Handler")]
			set {
				const string __id = "setPosition.(Lcom/baidu/mapapi/model/LatLng;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's existing handle, so no temporary reference is created and
				// none needs freeing, unlike the string setters.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='RotateX']"
		public unsafe float RotateX {
			[global::Android.Runtime.Register ("getRotateX", "()F", "GetGetRotateXHandler")]
			get {
				const string __id = "getRotateX.()F";
				
				// Read-only; rotation is written only as a triple through SetRotate.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='RotateY']"
		public unsafe float RotateY {
			[global::Android.Runtime.Register ("getRotateY", "()F", "GetGetRotateYHandler")]
			get {
				const string __id = "getRotateY.()F";
				
				// Read-only, like RotateX.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='RotateZ']"
		public unsafe float RotateZ {
			[global::Android.Runtime.Register ("getRotateZ", "()F", "GetGetRotateZHandler")]
			get {
				const string __id = "getRotateZ.()F";
				
				// Read-only, like RotateX.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='Scale']"
		public unsafe float Scale {
			[global::Android.Runtime.Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				
				// Unlike the offset and rotation values, scale has both a getter and a setter.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setScale", "(F)V", "GetSetScale_FHandler")]
			set {
				const string __id = "setScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed by value in the single argument slot, so no reference
				// cleanup is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/property[@name='ZoomFixed']"
		public unsafe bool ZoomFixed {
			[global::Android.Runtime.Register ("isZoomFixed", "()Z", "GetIsZoomFixedHandler")]
			get {
				const string __id = "isZoomFixed.()Z";
				
				// The JNI boolean result comes back already converted to a C# bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setZoomFixed", "(Z)V", "GetSetZoomFixed_ZHandler")]
			set {
				const string __id = "setZoomFixed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed by value, like the scale setter, with no reference to release.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/method[@name='setOffset' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("setOffset", "(FFF)V", "")]
		public unsafe void SetOffset (float p0, float p1, float p2)
		{
			// The key matches the Register attribute above; (FFF)V means three floats and no
			// return value.
			const string __id = "setOffset.(FFF)V";
			// The buffer lives only for this call, which is enough because JNI copies primitive
			// arguments when the call is made.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Arguments go in declaration order: p0, p1, p2 fill the first, second and third float
			// parameters of the Java method.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModel']/method[@name='setRotate' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("setRotate", "(FFF)V", "")]
		public unsafe void SetRotate (float p0, float p1, float p2)
		{
			// Same shape as SetOffset: three floats in the order p0, p1, p2, no return value.
			const string __id = "setRotate.(FFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Dispatches on the Java object's runtime class, like the other members.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
