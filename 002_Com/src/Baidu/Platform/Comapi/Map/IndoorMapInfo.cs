/*
 * Wraps a Java indoor-map-info object so that .NET code can create one and read its values. One
 * static member table binds the managed type to the Java class, and every constructor and getter
 * goes through it. Each public constructor converts its .NET arguments to JNI values and creates
 * the Java object in two steps: it allocates the object and takes its handle, then runs the Java
 * constructor. A finally block then frees the temporary local references. The string getters and
 * int getters use virtual dispatch. The two array getters use nonvirtual calls and copy the Java
 * array into a new managed array.
 */
using System;

using Android.Runtime;

using Java.Interop;

using Java.IO;

namespace Com.Baidu.Platform.Comapi.Map {
	[Register ("com/baidu/platform/comapi/map/IndoorMapInfo", DoNotGenerateAcw=true)]
	public sealed class IndoorMapInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// The shared peer-member table supplies class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType. Its InstanceMethods performs every Java call in this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/IndoorMapInfo", typeof (IndoorMapInfo));

		internal static IntPtr class_ref {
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
		/// Wraps a Java reference that already exists. The transfer argument decides whether this
		/// wrapper takes ownership of the handle.
		/// </summary>
		internal IndoorMapInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[IIILjava/lang/String;)V", "")]
		public unsafe IndoorMapInfo (global::System.String p0, global::System.String p1, global::System.String[] p2, global::System.Int32[] p3, int p4, int p5, global::System.String p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so the constructor returns
			// without creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each .NET string and array becomes a JNI local reference that must be released in
			// the finally block below.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			global::System.IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewString (p6);
			try {
				// The seven slots must follow the order of the JNI signature: String, String,
				// String[], int[], int, int, String. Putting two arguments in each other's places
				// would pass wrong types to the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				// Allocates the Java object for the runtime type without running its constructor
				// yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[IIILjava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef hands the returned local reference to this wrapper. The wrapper
				// then owns it, and no separate release is needed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches this signature on the already allocated
				// object, using the same argument block.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[IIILjava/lang/String;)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws, so the temporary local references
				// are always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Copies the Java array's contents back into the caller's array, so any changes
				// the Java constructor made to the elements show up in p2. This happens only when
				// a managed array was supplied.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Same copy-back and release for the int array.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Releases the trailing string argument that only this overload passes.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Follows the same steps as the seven-argument overload without the trailing string.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[III)V", "")]
		public unsafe IndoorMapInfo (global::System.String p0, global::System.String p1, global::System.String[] p2, global::System.Int32[] p3, int p4, int p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Six slots in signature order: String, String, String[], int[], int, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[III)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[III)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Follows the same steps with one trailing int.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[II)V", "")]
		public unsafe IndoorMapInfo (global::System.String p0, global::System.String p1, global::System.String[] p2, global::System.Int32[] p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Five slots in signature order: String, String, String[], int[], int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[II)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Takes only the two strings, so no array copy-back is needed during cleanup.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe IndoorMapInfo (global::System.String p0, global::System.String p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two slots, both strings, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		public unsafe string BuildingId {
			[Register ("getBuildingId", "()Ljava/lang/String;", "GetGetBuildingIdHandler")]
			get {
				// Calls the Java getter by name and signature with virtual dispatch. GetString
				// with TransferLocalRef converts the returned reference to a .NET string and
				// releases it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getBuildingId.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string FloorId {
			[Register ("getFloorId", "()Ljava/lang/String;", "GetGetFloorIdHandler")]
			get {
				// Same lookup and string conversion as BuildingId, for the floor getter.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFloorId.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string IdrSearch {
			[Register ("getIdrSearch", "()Ljava/lang/String;", "GetGetIdrSearchHandler")]
			get {
				// Same lookup and string conversion as BuildingId, for the search getter.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getIdrSearch.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Idrguide {
			[Register ("getIdrguide", "()I", "GetGetIdrguideHandler")]
			get {
				// A primitive int comes back by value, so no reference needs converting or
				// releasing.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getIdrguide.()I", this, null);
			}
		}

		public unsafe int IndoorType {
			[Register ("getIndoorType", "()I", "GetGetIndoorTypeHandler")]
			get {
				// Same virtual int call as Idrguide, for the type getter.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getIndoorType.()I", this, null);
			}
		}

		[Register ("getFloorAttribute", "()[I", "")]
		public unsafe int[] GetFloorAttribute ()
		{
			// Unlike the property getters, this uses a nonvirtual call. GetArray copies the Java
			// int[] into a new managed int[] and releases the local reference, so changing the
			// result does not affect the Java object.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFloorAttribute.()[I", this, null);
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		[Register ("getFloorList", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetFloorList ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFloorList.()[Ljava/lang/String;", this, null);
			// Same nonvirtual call and copy as GetFloorAttribute. Each Java string element becomes
			// a .NET string in a new string[].
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}
	}
}
