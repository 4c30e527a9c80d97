/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod so C# can
 * read its constants, look one up by name and list them all. Each getter reads a Java static field
 * by name and signature through the shared _members table and wraps the result. ValueOf and Values
 * call the enum's static Java methods in the same way.
 */
using System;
#pragma warning disable CS0108
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod", DoNotGenerateAcw=true)]
	public sealed class EnumInterpolationMethod : global::Java.Lang.Enum {


		/// <summary>
		/// Each access performs a fresh JNI static field read rather than returning a value cached
		/// on the C# side.
		/// </summary>
		[Register ("INTERPOLATION_METHOD_BI_LINEAR")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodBiLinear {
			get {
				// TransferLocalRef lets the wrapper release the local reference that JNI returns
				// for the field.
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_BI_LINEAR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERPOLATION_METHOD_BI_QUADRATIC")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodBiQuadratic {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_BI_QUADRATIC.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERPOLATION_METHOD_BI_SPLINE")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodBiSpline {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_BI_SPLINE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERPOLATION_METHOD_UNKNOWN")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodUnknown {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for other internal binding code. It comes from the same _members table as
		/// everything else here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object find this Java class's members through the same table.
		/// </summary>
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
		/// Invoked by the runtime when a Java reference must be wrapped as this type. Because it is
		/// internal, code outside the assembly cannot create instances.
		/// </summary>
		internal EnumInterpolationMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Looks up a constant by its Java name, for example "INTERPOLATION_METHOD_BI_SPLINE". An
		/// unknown name makes the Java method throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the Java copy of p0 is always deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", "")]
		public static unsafe Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod[] Values ()
		{
			// Builds a managed array of wrappers from the Java array that values returns,
			// converting each element to this type.
			return (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod));
		}
		/// <summary>
		/// Created from the Java class name and this type. Every getter and method reads through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod", typeof (EnumInterpolationMethod));
	}
}
