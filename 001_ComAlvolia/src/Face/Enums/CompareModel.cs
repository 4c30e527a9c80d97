/*
 * Exposes a Java enum with two constants, ID_CARD and LIFE_PHOTO, to managed code. The constant
 * getters, the Model read, ValueOf and Values all go through the shared _members table to the Java
 * class. Each one turns the JNI local reference it gets back into a managed peer or array that
 * owns that reference. Nothing is cached here, so every access crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face.Enums {
	[global::Android.Runtime.Register ("com/alvolia/face/enums/CompareModel", DoNotGenerateAcw=true)]
	public sealed class CompareModel : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the static Java field on every access. TransferLocalRef hands the local reference
		/// from GetObjectValue to the wrapper, so it is released rather than leaked.
		/// </summary>
		[global::Android.Runtime.Register ("ID_CARD")]
		public static global::Com.Alvolia.Face.Enums.CompareModel IdCard {
			get {
				const string __id = "ID_CARD.Lcom/alvolia/face/enums/CompareModel;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.CompareModel> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LIFE_PHOTO")]
		public static global::Com.Alvolia.Face.Enums.CompareModel LifePhoto {
			get {
				const string __id = "LIFE_PHOTO.Lcom/alvolia/face/enums/CompareModel;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.CompareModel> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the base Java.Lang.Object compare an instance's runtime
		/// type with this type when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single member table for the Java class. The ids passed to it are the member name plus
		/// its JNI signature, so a mistyped id only fails when the lookup runs.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alvolia/face/enums/CompareModel", typeof (CompareModel));

		/// <summary>
		/// Wraps an existing Java object; GetObject uses it to build a peer around a reference it
		/// was handed.
		/// </summary>
		internal CompareModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Model {
			[Register ("getModel", "()I", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()I";
				// Calls getModel on this Java object and returns the Java int unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alvolia/face/enums/CompareModel;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.CompareModel ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/alvolia/face/enums/CompareModel;";
			// The Java string is a local reference, so the finally block deletes it even when
			// valueOf throws, for example on a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Com.Alvolia.Face.Enums.CompareModel __retval = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Enums.CompareModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/alvolia/face/enums/CompareModel;", "")]
		public static unsafe global::Com.Alvolia.Face.Enums.CompareModel[] Values ()
		{
			const string __id = "values.()[Lcom/alvolia/face/enums/CompareModel;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array, one peer per constant in
			// declaration order, and releases the local reference.
			return (global::Com.Alvolia.Face.Enums.CompareModel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alvolia.Face.Enums.CompareModel));
		}

	}
}
