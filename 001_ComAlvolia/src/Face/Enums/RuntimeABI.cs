/*
 * Exposes a Java enum with three constants, ANDROID_ABI_ARM32, ANDROID_ABI_ARM64 and
 * ANDROID_ABI_UNSUPPORTED, as a sealed managed class. Unlike the other enums it has no instance
 * property, so the constant getters, ValueOf and Values are its only calls into Java. All of them
 * resolve through the static _members table and take ownership of the local reference they
 * receive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face.Enums {
	[global::Android.Runtime.Register ("com/alvolia/face/enums/RuntimeABI", DoNotGenerateAcw=true)]
	public sealed class RuntimeABI : global::Java.Lang.Enum {

		/// <summary>
		/// Re-reads the static field each time; TransferLocalRef moves the returned local reference
		/// into the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("ANDROID_ABI_ARM32")]
		public static global::Com.Alvolia.Face.Enums.RuntimeABI AndroidAbiArm32 {
			get {
				const string __id = "ANDROID_ABI_ARM32.Lcom/alvolia/face/enums/RuntimeABI;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.RuntimeABI> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ANDROID_ABI_ARM64")]
		public static global::Com.Alvolia.Face.Enums.RuntimeABI AndroidAbiArm64 {
			get {
				const string __id = "ANDROID_ABI_ARM64.Lcom/alvolia/face/enums/RuntimeABI;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.RuntimeABI> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ANDROID_ABI_UNSUPPORTED is an ordinary constant, read the same way as the other two, not
		/// a null or error value.
		/// </summary>
		[global::Android.Runtime.Register ("ANDROID_ABI_UNSUPPORTED")]
		public static global::Com.Alvolia.Face.Enums.RuntimeABI AndroidAbiUnsupported {
			get {
				const string __id = "ANDROID_ABI_UNSUPPORTED.Lcom/alvolia/face/enums/RuntimeABI;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.RuntimeABI> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Class handle resolved through _members; it is the same handle that ThresholdClass
		/// returns.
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
		/// The threshold class and type give the base class the declared Java and managed types,
		/// which it compares with the runtime type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type. Its field and method ids are keyed as name plus JNI signature.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alvolia/face/enums/RuntimeABI", typeof (RuntimeABI));

		/// <summary>
		/// Wraps an existing Java object without creating a new one; GetObject relies on it.
		/// </summary>
		internal RuntimeABI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alvolia/face/enums/RuntimeABI;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.RuntimeABI ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/alvolia/face/enums/RuntimeABI;";
			// The name becomes a Java string local reference, freed in finally. A name that
			// matches no constant makes valueOf throw, and the exception reaches the caller.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Com.Alvolia.Face.Enums.RuntimeABI __retval = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.RuntimeABI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/alvolia/face/enums/RuntimeABI;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.RuntimeABI[] Values ()
		{
			const string __id = "values.()[Lcom/alvolia/face/enums/RuntimeABI;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns a new managed array of peers, one per constant in Java declaration order,
			// built from a copy of the Java array.
			return (global::Com.Alvolia.Face.Enums.RuntimeABI[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alvolia.Face.Enums.RuntimeABI));
		}

	}
}
