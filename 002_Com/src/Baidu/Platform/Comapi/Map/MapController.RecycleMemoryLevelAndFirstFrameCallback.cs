/*
 * Lets managed code use the Java enum MapController$RecycleMemoryLevel and the Java interface
 * MapController$MapFirstFrameCallback through JNI. Every call on RecycleMemoryLevel goes through
 * the shared _members table. That table finds each Java method by a "name.signature" key and
 * converts arguments and results across the JNI boundary.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {
	public partial class MapController : global::Java.Lang.Object {

		public sealed partial class RecycleMemoryLevel : global::Java.Lang.Enum {

			/// <summary>
			/// Links the managed type to the Java class name. The $ separator is the form JNI uses
			/// for a nested Java class. Every key below is resolved against this class, so each key
			/// must match the Java method signature exactly.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/map/MapController$RecycleMemoryLevel", typeof (RecycleMemoryLevel));

			/// <summary>
			/// The runtime uses this to wrap an existing Java enum constant. The transfer value
			/// says whether this wrapper takes over the given reference.
			/// </summary>
			internal RecycleMemoryLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController.RecycleMemoryLevel']/method[@name='getLevel' and count(parameter)=0]"
			public unsafe int Level {
				[global::Android.Runtime.Register ("getLevel", "()I", "GetGetLevelHandler")]
				get {
					// The key is the Java method name followed by its JNI signature. "()I" means
					// the method takes no arguments and returns an int.
					const string __id = "getLevel.()I";
					try {
						// Calls getLevel on the Java constant each time the property is read. The
						// value is never kept on the managed side.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController.RecycleMemoryLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/map/MapController$RecycleMemoryLevel;", "")]
			public unsafe static global::Com.Baidu.Platform.Comapi.Map.MapController.RecycleMemoryLevel ValueOf (string p0)
			{
				// Creates a Java string as a local reference. A null argument becomes a Java null,
				// which Java's Enum.valueOf rejects with a NullPointerException. A name that
				// matches no constant raises an IllegalArgumentException, which reaches the caller
				// as a managed exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Allocates one argument slot on the stack, matching the single String
					// parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/platform/comapi/map/MapController$RecycleMemoryLevel;", __args);
					// TransferLocalRef hands the returned local reference to the wrapper, and the
					// wrapper releases it, so nothing builds up per call.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController.RecycleMemoryLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs in finally so the argument string is freed even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController.RecycleMemoryLevel']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/baidu/platform/comapi/map/MapController$RecycleMemoryLevel;", "")]
			public unsafe static global::Com.Baidu.Platform.Comapi.Map.MapController.RecycleMemoryLevel[] Values ()
			{
				const string __id = "values.()[Lcom/baidu/platform/comapi/map/MapController$RecycleMemoryLevel;";
				try {
					// Java's values() returns a new array on each call, so a caller can change the
					// result without affecting the enum.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed array of RecycleMemoryLevel
					// wrappers and takes ownership of the local reference.
					return (global::Com.Baidu.Platform.Comapi.Map.MapController.RecycleMemoryLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Platform.Comapi.Map.MapController.RecycleMemoryLevel));
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController.MapFirstFrameCallback']"
		[Register ("com/baidu/platform/comapi/map/MapController$MapFirstFrameCallback", "", "Com.Baidu.Platform.Comapi.Map.MapController/IMapFirstFrameCallbackInvoker")]
		public interface IMapFirstFrameCallback : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController.MapFirstFrameCallback']/method[@name='onFirstFrameDrawing' and count(parameter)=1 and parameter[1][@type='com.baidu.platform.comapi.map.MapController']]"
			[Register ("onFirstFrameDrawing", "(Lcom/baidu/platform/comapi/map/MapController;)V", "GetOnFirstFrameDrawing_Lcom_baidu_platform_comapi_map_MapController_Handler:Com.Baidu.Platform.Comapi.Map.MapController/IMapFirstFrameCallbackInvoker, BMapBinding.Droid")]
			void OnFirstFrameDrawing (global::Com.Baidu.Platform.Comapi.Map.MapController p0);

		}
	}
}
