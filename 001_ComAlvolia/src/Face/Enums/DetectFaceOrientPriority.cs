/*
 * Mirrors a Java enum with five constants as a sealed managed class: ASF_OP_0_ONLY,
 * ASF_OP_90_ONLY, ASF_OP_180_ONLY, ASF_OP_270_ONLY and ASF_OP_ALL_OUT. The constant getters,
 * Priority, ValueOf and Values all go through the one static _members table, which binds to the
 * Java class by its JNI name. Each call crosses into Java afresh. The local reference that comes
 * back is wrapped, and its ownership passes to the managed result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face.Enums {
	[global::Android.Runtime.Register ("com/alvolia/face/enums/DetectFaceOrientPriority", DoNotGenerateAcw=true)]
	public sealed class DetectFaceOrientPriority : global::Java.Lang.Enum {

		/// <summary>
		/// Every constant getter follows the same path. The field id is the name plus the type
		/// signature, GetObjectValue returns a local reference, and TransferLocalRef lets the
		/// wrapper release that reference.
		/// </summary>
		[global::Android.Runtime.Register ("ASF_OP_0_ONLY")]
		public static global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority AsfOp0Only {
			get {
				const string __id = "ASF_OP_0_ONLY.Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ASF_OP_180_ONLY")]
		public static global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority AsfOp180Only {
			get {
				const string __id = "ASF_OP_180_ONLY.Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ASF_OP_270_ONLY")]
		public static global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority AsfOp270Only {
			get {
				const string __id = "ASF_OP_270_ONLY.Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ASF_OP_90_ONLY")]
		public static global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority AsfOp90Only {
			get {
				const string __id = "ASF_OP_90_ONLY.Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as the four single-angle constants; only the field name in the id differs.
		/// </summary>
		[global::Android.Runtime.Register ("ASF_OP_ALL_OUT")]
		public static global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority AsfOpAllOut {
			get {
				const string __id = "ASF_OP_ALL_OUT.Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class as resolved by _members, for code in this assembly that
		/// needs the class object itself.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type with this threshold when it decides how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once, when the type is initialised. Every member below resolves its JNI id
		/// through this table, keyed by name plus signature.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alvolia/face/enums/DetectFaceOrientPriority", typeof (DetectFaceOrientPriority));

		/// <summary>
		/// Activation constructor that wraps an existing Java object, for example when a getter or
		/// Values builds a peer.
		/// </summary>
		internal DetectFaceOrientPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Priority {
			[Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()I";
				// getPriority has signature ()I, so the Int32 invoke matches it. The number is
				// passed through unchanged, and its meaning is defined on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alvolia/face/enums/DetectFaceOrientPriority;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
			// Enum.valueOf matches the exact constant name. "ASF_OP_0_ONLY" works, but a
			// differently cased or unknown name makes Java throw; the finally block still frees
			// the string's local reference.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The one argument is built on the stack and holds only the JNI string handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority __retval = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/alvolia/face/enums/DetectFaceOrientPriority;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority[] Values ()
		{
			const string __id = "values.()[Lcom/alvolia/face/enums/DetectFaceOrientPriority;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call builds a fresh managed array holding every constant in Java declaration
			// order. The local reference to the Java array is released here.
			return (global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alvolia.Face.Enums.DetectFaceOrientPriority));
		}

	}
}
