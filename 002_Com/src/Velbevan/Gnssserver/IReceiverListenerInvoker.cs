/*
 * Lets managed code and Java talk through one Java listener interface in both directions. The
 * public methods call into a Java object that implements the interface. Each looks up its JNI
 * method ID against the object's concrete class, caches the ID per instance, and packs its
 * arguments into a stack-allocated JValue block. The static n_ methods are entry points called
 * from Java. Each turns the raw receiver and argument handles into managed wrappers without taking
 * ownership of them, then calls the managed member of the same name. Array arguments are copied
 * back afterwards, so edits flow both ways. The constructor must validate the handle and capture
 * the class reference before any call, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {

	/// <summary>
	/// The Register attribute binds this type to the Java interface name. DoNotGenerateAcw stops a
	/// Java callable wrapper from being generated, because this type only wraps Java objects that
	/// already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/IReceiverListener", DoNotGenerateAcw=true)]
	internal class IReceiverListenerInvoker : global::Java.Lang.Object, IReceiverListener {

		/// <summary>
		/// Peer metadata keyed by the interface's Java name. Both java_class_ref and ThresholdType
		/// read from it, so it describes the interface itself and not the class of any particular
		/// wrapped object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velbevan/gnssserver/IReceiverListener", typeof (IReceiverListenerInvoker));

		/// <summary>
		/// The interface's class handle. Validate uses it to check that a handle implements the
		/// interface before the wrapper is built.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance returns the same static metadata object to the Java.Lang.Object
		/// machinery.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class captured by the constructor, not the interface class. After
		/// Dispose this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose releases it. Every GetMethodID lookup below resolves against it, so methods are
		/// found on the implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static helper that turns a raw JNI handle into the interface type by delegating to
		/// Java.Lang.Object.GetObject. The transfer mode decides whether the caller's reference is
		/// handed to the resulting wrapper or left with the caller.
		/// </summary>
		public static IReceiverListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReceiverListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call. A handle whose object does not
		/// implement the interface therefore throws InvalidCastException before any field of this
		/// wrapper is set. The message names the object's actual Java class and the expected
		/// interface. On success the handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.velbevan.gnssserver.IReceiverListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes the field. A
		/// second Dispose call sees IntPtr.Zero and skips the delete instead of releasing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already passed by the time this body runs, so Handle is known to implement
		/// the interface.
		/// </summary>
		public IReceiverListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native call. It is promoted to a global reference for storage, and the local one is
			// deleted at once so it does not occupy a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the incoming no-argument callback. Holding it in a static field
		/// keeps it reachable while the type is loaded, so native code calling through it never
		/// reaches a collected delegate.
		/// </summary>
		static Delegate cb_GetCmdUpdateError;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on first request and returns the cached one afterwards.
		/// Action&lt;IntPtr, IntPtr&gt; is the JNI environment plus the Java receiver, which
		/// matches a Java method with no parameters and a void return.
		/// </summary>
		static Delegate GetGetCmdUpdateErrorHandler ()
		{
			if (cb_GetCmdUpdateError == null)
				cb_GetCmdUpdateError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetCmdUpdateError);
			return cb_GetCmdUpdateError;
		}

		/// <summary>
		/// Entry point called from Java. It resolves the Java receiver to its managed
		/// implementation using DoNotTransfer, because the Java caller still owns that reference,
		/// and then forwards the call.
		/// </summary>
		static void n_GetCmdUpdateError (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving operator only silences the compiler. If GetObject produced null
			// here, the next line would throw NullReferenceException.
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCmdUpdateError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first use; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_GetCmdUpdateError;
		/// <summary>
		/// Calls the Java method on the wrapped object. Unlike most of this interface, the Java
		/// name starts with a capital letter, and the lookup is case-sensitive, so the string must
		/// match the Java declaration exactly. With no arguments, the CallVoidMethod overload
		/// without a JValue block is used.
		/// </summary>
		public void GetCmdUpdateError ()
		{
			if (id_GetCmdUpdateError == IntPtr.Zero)
				id_GetCmdUpdateError = JNIEnv.GetMethodID (class_ref, "GetCmdUpdateError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_GetCmdUpdateError);
		}

		/// <summary>
		/// Static delegate for the other callback whose Java name starts with a capital letter.
		/// Like every cb_ field, its getter fills it lazily and it is never reset.
		/// </summary>
		static Delegate cb_UpdateFileRecordParamsError;
#pragma warning disable 0169
		/// <summary>
		/// The null check and assignment are not locked. Two threads could each create a delegate,
		/// and the last write is kept; both wrap the same n_ method.
		/// </summary>
		static Delegate GetUpdateFileRecordParamsErrorHandler ()
		{
			if (cb_UpdateFileRecordParamsError == null)
				cb_UpdateFileRecordParamsError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateFileRecordParamsError);
			return cb_UpdateFileRecordParamsError;
		}

		/// <summary>
		/// Java-to-managed path for UpdateFileRecordParamsError. Only the receiver needs
		/// unmarshalling.
		/// </summary>
		static void n_UpdateFileRecordParamsError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFileRecordParamsError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache. Because it is an instance field, each new invoker for the same
		/// Java object looks the ID up again.
		/// </summary>
		IntPtr id_UpdateFileRecordParamsError;
		/// <summary>
		/// The descriptor "()V" means no parameters and a void return. The lookup needs class_ref
		/// to still hold the reference set by the constructor, which is no longer true after
		/// Dispose.
		/// </summary>
		public void UpdateFileRecordParamsError ()
		{
			if (id_UpdateFileRecordParamsError == IntPtr.Zero)
				id_UpdateFileRecordParamsError = JNIEnv.GetMethodID (class_ref, "UpdateFileRecordParamsError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_UpdateFileRecordParamsError);
		}

		/// <summary>
		/// Delegate for the two-argument callback that carries a BaseParams and a WorkWay. The
		/// field name encodes the Java name plus both parameter types, so each overload gets its
		/// own cache slot.
		/// </summary>
		static Delegate cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
#pragma warning disable 0169
		/// <summary>
		/// The four IntPtr parameters are the environment, the receiver, and one handle per object
		/// argument, in declaration order.
		/// </summary>
		static Delegate GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler ()
		{
			if (cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ == null)
				cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_);
			return cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
		}

		/// <summary>
		/// Both arguments arrive as raw references owned by the Java caller. Each is wrapped with
		/// DoNotTransfer so that the wrapper never deletes a reference it does not own.
		/// </summary>
		static void n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 and p1 keep their nullable declared types despite the null-forgiving operator, so
			// the implementation receives whatever GetObject produced.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBaseParams (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
		/// <summary>
		/// Marshals two objects into a two-slot JValue block, in the order the descriptor lists
		/// them: BaseParams first, then WorkWay. A null managed argument is sent as IntPtr.Zero,
		/// which Java receives as null.
		/// </summary>
		public unsafe void GetBaseParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams? p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay? p1)
		{
			if (id_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ == IntPtr.Zero)
				id_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ = JNIEnv.GetMethodID (class_ref, "getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V");
			// stackalloc places the argument block on the stack, which is why the method is
			// unsafe. The block only has to live until CallVoidMethod returns, and that call is
			// synchronous.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_, __args);
		}

		/// <summary>
		/// Delegate for the callback that receives a single Position object.
		/// </summary>
		static Delegate cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
#pragma warning disable 0169
		/// <summary>
		/// Three IntPtr parameters: environment, receiver, and the Position handle.
		/// </summary>
		static Delegate GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler ()
		{
			if (cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ == null)
				cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_);
			return cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
		}

		/// <summary>
		/// Wraps the Position reference without taking ownership and passes it to the managed
		/// GetBasePosition.
		/// </summary>
		static void n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBasePosition (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
		/// <summary>
		/// Passes the wrapper's existing Handle directly. No new JNI reference is created, so
		/// nothing needs deleting afterwards, unlike the string and array methods further down.
		/// </summary>
		public unsafe void GetBasePosition (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position? p0)
		{
			if (id_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ == IntPtr.Zero)
				id_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ = JNIEnv.GetMethodID (class_ref, "getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_, __args);
		}

		/// <summary>
		/// The trailing _F marks a float parameter, matching the "(F)V" descriptor used by the
		/// outgoing method.
		/// </summary>
		static Delegate cb_getBasePositionDifference_F;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, float&gt; takes the float by value. Primitives need no wrapper
		/// objects, unlike object parameters.
		/// </summary>
		static Delegate GetGetBasePositionDifference_FHandler ()
		{
			if (cb_getBasePositionDifference_F == null)
				cb_getBasePositionDifference_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_GetBasePositionDifference_F);
			return cb_getBasePositionDifference_F;
		}

		/// <summary>
		/// The float arrives already as a value, so only the receiver needs resolving before the
		/// call is forwarded.
		/// </summary>
		static void n_GetBasePositionDifference_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBasePositionDifference (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBasePositionDifference_F;
		/// <summary>
		/// The float goes straight into the JValue through its float constructor. If the C#
		/// parameter type changed, the "(F)V" descriptor would have to change with it, or the
		/// lookup would not find the Java method.
		/// </summary>
		public unsafe void GetBasePositionDifference (float p0)
		{
			if (id_getBasePositionDifference_F == IntPtr.Zero)
				id_getBasePositionDifference_F = JNIEnv.GetMethodID (class_ref, "getBasePositionDifference", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getBasePositionDifference_F, __args);
		}

		/// <summary>
		/// Delegate for the callback that receives a BasePositionInfoArray. Despite the name, this
		/// is a single object parameter and not a JNI array, so no element copying takes place.
		/// </summary>
		static Delegate cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
#pragma warning disable 0169
		static Delegate GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler ()
		{
			if (cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ == null)
				cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_);
			return cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
		}

		/// <summary>
		/// Single-object entry point. Compare the SatelliteInfo[] and NmeaData[] entry points
		/// below, which copy array contents both ways.
		/// </summary>
		static void n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBasePositionList (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
		/// <summary>
		/// Sends the BasePositionInfoArray wrapper's handle like any other object argument. The
		/// Java side gets the same object, not a copy.
		/// </summary>
		public unsafe void GetBasePositionList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray? p0)
		{
			if (id_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ == IntPtr.Zero)
				id_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ = JNIEnv.GetMethodID (class_ref, "getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_, __args);
		}

		/// <summary>
		/// The _I suffix marks an int parameter. The name keeps the exact spelling of the Java
		/// method.
		/// </summary>
		static Delegate cb_getBattteyLife_I;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, int&gt; matches the "(I)V" signature of the Java method.
		/// </summary>
		static Delegate GetGetBattteyLife_IHandler ()
		{
			if (cb_getBattteyLife_I == null)
				cb_getBattteyLife_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetBattteyLife_I);
			return cb_getBattteyLife_I;
		}

		/// <summary>
		/// Forwards the int unchanged. No range check is made here; any limits are left to the
		/// implementation.
		/// </summary>
		static void n_GetBattteyLife_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBattteyLife (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBattteyLife_I;
		/// <summary>
		/// JValue(int) stores the 32-bit value. The lookup string "getBattteyLife" must keep its
		/// spelling, because any other spelling would not match the Java method.
		/// </summary>
		public unsafe void GetBattteyLife (int p0)
		{
			if (id_getBattteyLife_I == IntPtr.Zero)
				id_getBattteyLife_I = JNIEnv.GetMethodID (class_ref, "getBattteyLife", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getBattteyLife_I, __args);
		}

		/// <summary>
		/// Delegate for the callback that carries a Baudrate object.
		/// </summary>
		static Delegate cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
#pragma warning disable 0169
		static Delegate GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler ()
		{
			if (cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ == null)
				cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_);
			return cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
		}

		/// <summary>
		/// Resolves the receiver first and the Baudrate argument second, then forwards both to the
		/// managed method.
		/// </summary>
		static void n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetComBaudrate (p0);
		}
#pragma warning restore 0169

		IntPtr id_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
		/// <summary>
		/// Outgoing getComBaudrate. The Baudrate wrapper's handle is passed as the only argument,
		/// or IntPtr.Zero when p0 is null.
		/// </summary>
		public unsafe void GetComBaudrate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate? p0)
		{
			if (id_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ == IntPtr.Zero)
				id_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ = JNIEnv.GetMethodID (class_ref, "getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_, __args);
		}

		/// <summary>
		/// Delegate for the CorsInfo callback. Like every cb_ field, it stays null until its getter
		/// first runs.
		/// </summary>
		static Delegate cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
#pragma warning disable 0169
		static Delegate GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler ()
		{
			if (cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ == null)
				cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_);
			return cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
		}

		/// <summary>
		/// CorsInfo arrives as a borrowed reference and is wrapped without taking ownership.
		/// </summary>
		static void n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCorsInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
		/// <summary>
		/// The descriptor names the full Java class of CorsInfo. Moving or renaming that Java class
		/// would break this lookup, because the class name is spelled out here.
		/// </summary>
		public unsafe void GetCorsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo? p0)
		{
			if (id_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ == IntPtr.Zero)
				id_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ = JNIEnv.GetMethodID (class_ref, "getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_, __args);
		}

		/// <summary>
		/// ModemDialStatus is also the parameter type of getModemDialStatus. The two callbacks
		/// remain separate because their Java names differ, which gives them different delegates
		/// and method IDs.
		/// </summary>
		static Delegate cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
#pragma warning disable 0169
		static Delegate GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
		{
			if (cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
				cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
			return cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		}

		/// <summary>
		/// Resolves the ModemDialStatus argument and calls GetCsdDialStatus, not
		/// GetModemDialStatus, even though both take the same type.
		/// </summary>
		static void n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCsdDialStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		/// <summary>
		/// Looks up "getCsdDialStatus". The method name, not the argument type, selects which Java
		/// method runs.
		/// </summary>
		public unsafe void GetCsdDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0)
		{
			if (id_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == IntPtr.Zero)
				id_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNIEnv.GetMethodID (class_ref, "getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_, __args);
		}

		/// <summary>
		/// Delegate for the CsdInfo callback, which has a single object parameter.
		/// </summary>
		static Delegate cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
#pragma warning disable 0169
		static Delegate GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler ()
		{
			if (cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ == null)
				cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_);
			return cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
		}

		/// <summary>
		/// Wraps the CsdInfo reference with DoNotTransfer; the Java caller keeps its reference.
		/// </summary>
		static void n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCsdInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
		/// <summary>
		/// Outgoing getCsdInfo. Only a handle is copied into the argument slot; the CsdInfo object
		/// itself stays on the Java heap.
		/// </summary>
		public unsafe void GetCsdInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo? p0)
		{
			if (id_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ == IntPtr.Zero)
				id_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ = JNIEnv.GetMethodID (class_ref, "getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_, __args);
		}

		/// <summary>
		/// Second no-argument callback. Unlike GetCmdUpdateError, its Java name starts in lower
		/// case, as the lookup string below shows.
		/// </summary>
		static Delegate cb_getDiffDataTip;
#pragma warning disable 0169
		static Delegate GetGetDiffDataTipHandler ()
		{
			if (cb_getDiffDataTip == null)
				cb_getDiffDataTip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetDiffDataTip);
			return cb_getDiffDataTip;
		}

		/// <summary>
		/// Nothing to unmarshal besides the receiver.
		/// </summary>
		static void n_GetDiffDataTip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetDiffDataTip ();
		}
#pragma warning restore 0169

		IntPtr id_getDiffDataTip;
		/// <summary>
		/// Uses the CallVoidMethod overload without arguments, so no JValue block is allocated.
		/// </summary>
		public void GetDiffDataTip ()
		{
			if (id_getDiffDataTip == IntPtr.Zero)
				id_getDiffDataTip = JNIEnv.GetMethodID (class_ref, "getDiffDataTip", "()V");
			JNIEnv.CallVoidMethod (Handle, id_getDiffDataTip);
		}

		/// <summary>
		/// Delegate for the EbubbleInfo callback.
		/// </summary>
		static Delegate cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
#pragma warning disable 0169
		static Delegate GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler ()
		{
			if (cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ == null)
				cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_);
			return cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
		}

		/// <summary>
		/// Wraps the EbubbleInfo argument and hands it to the managed implementation.
		/// </summary>
		static void n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetEbubbleInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
		/// <summary>
		/// Outgoing getEbubbleInfo. Same single-object marshalling: the handle, or zero for null.
		/// </summary>
		public unsafe void GetEbubbleInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo? p0)
		{
			if (id_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ == IntPtr.Zero)
				id_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ = JNIEnv.GetMethodID (class_ref, "getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_, __args);
		}

		/// <summary>
		/// Delegate for the ExpireDate callback.
		/// </summary>
		static Delegate cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
#pragma warning disable 0169
		static Delegate GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler ()
		{
			if (cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ == null)
				cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_);
			return cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
		}

		/// <summary>
		/// The ExpireDate argument is a Java object wrapper, not a System.DateTime. No conversion
		/// happens here.
		/// </summary>
		static void n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetExpireDate (p0);
		}
#pragma warning restore 0169

		IntPtr id_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
		/// <summary>
		/// Outgoing getExpireDate, which passes the ExpireDate wrapper's handle through.
		/// </summary>
		public unsafe void GetExpireDate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate? p0)
		{
			if (id_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ == IntPtr.Zero)
				id_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ = JNIEnv.GetMethodID (class_ref, "getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_, __args);
		}

		/// <summary>
		/// The _Z suffix denotes a Java boolean, matching the "(Z)V" descriptor.
		/// </summary>
		static Delegate cb_getFileRecordAutoStart_Z;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt; declares the boolean as the third delegate parameter.
		/// </summary>
		static Delegate GetGetFileRecordAutoStart_ZHandler ()
		{
			if (cb_getFileRecordAutoStart_Z == null)
				cb_getFileRecordAutoStart_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetFileRecordAutoStart_Z);
			return cb_getFileRecordAutoStart_Z;
		}

		/// <summary>
		/// The flag is forwarded as it arrives; no receiver-independent state is touched.
		/// </summary>
		static void n_GetFileRecordAutoStart_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetFileRecordAutoStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFileRecordAutoStart_Z;
		/// <summary>
		/// JValue(bool) packs the flag into the single argument slot.
		/// </summary>
		public unsafe void GetFileRecordAutoStart (bool p0)
		{
			if (id_getFileRecordAutoStart_Z == IntPtr.Zero)
				id_getFileRecordAutoStart_Z = JNIEnv.GetMethodID (class_ref, "getFileRecordAutoStart", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getFileRecordAutoStart_Z, __args);
		}

		/// <summary>
		/// Delegate for the callback that carries a DataFrequencyArray. This is a single object,
		/// not a JNI array; compare the DataFrequency callback further down.
		/// </summary>
		static Delegate cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
#pragma warning disable 0169
		static Delegate GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler ()
		{
			if (cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ == null)
				cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_);
			return cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
		}

		/// <summary>
		/// Wraps the DataFrequencyArray reference without ownership.
		/// </summary>
		static void n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetFileRecordFrequencyList (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
		/// <summary>
		/// Outgoing getFileRecordFrequencyList, with the usual null-to-zero handle mapping.
		/// </summary>
		public unsafe void GetFileRecordFrequencyList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray? p0)
		{
			if (id_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ == IntPtr.Zero)
				id_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ = JNIEnv.GetMethodID (class_ref, "getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_, __args);
		}

		/// <summary>
		/// Delegate for the FileRecordInfo callback; the Java name is getFileRecordParams.
		/// </summary>
		static Delegate cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
#pragma warning disable 0169
		static Delegate GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler ()
		{
			if (cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ == null)
				cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_);
			return cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
		}

		/// <summary>
		/// The argument type is FileRecordInfo even though the member is named GetFileRecordParams.
		/// The descriptor, not the name, fixes the type.
		/// </summary>
		static void n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetFileRecordParams (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
		/// <summary>
		/// Outgoing getFileRecordParams. Its descriptor names FileRecordInfo, so passing a wrapper
		/// of any other class would not match.
		/// </summary>
		public unsafe void GetFileRecordParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo? p0)
		{
			if (id_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ == IntPtr.Zero)
				id_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ = JNIEnv.GetMethodID (class_ref, "getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_, __args);
		}

		/// <summary>
		/// Delegate for the FileRecordStatus callback.
		/// </summary>
		static Delegate cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
#pragma warning disable 0169
		static Delegate GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler ()
		{
			if (cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ == null)
				cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_);
			return cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
		}

		/// <summary>
		/// Resolves FileRecordStatus from its borrowed reference and forwards it.
		/// </summary>
		static void n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetFileRecordStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
		/// <summary>
		/// Outgoing getFileRecordStatus, one object argument.
		/// </summary>
		public unsafe void GetFileRecordStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus? p0)
		{
			if (id_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ == IntPtr.Zero)
				id_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ = JNIEnv.GetMethodID (class_ref, "getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_, __args);
		}

		/// <summary>
		/// Delegate for the GeoidModelInfo callback.
		/// </summary>
		static Delegate cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
#pragma warning disable 0169
		static Delegate GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler ()
		{
			if (cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ == null)
				cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_);
			return cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
		}

		/// <summary>
		/// Wraps GeoidModelInfo without ownership and forwards it.
		/// </summary>
		static void n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGeoidModelInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
		/// <summary>
		/// Outgoing getGeoidModelInfo. The ID is cached after the first call, so later calls skip
		/// the lookup.
		/// </summary>
		public unsafe void GetGeoidModelInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo? p0)
		{
			if (id_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ == IntPtr.Zero)
				id_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ = JNIEnv.GetMethodID (class_ref, "getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_, __args);
		}

		/// <summary>
		/// Delegate for getGnssDops, whose parameter type is DopsInfo.
		/// </summary>
		static Delegate cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
#pragma warning disable 0169
		static Delegate GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler ()
		{
			if (cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ == null)
				cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_);
			return cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
		}

		/// <summary>
		/// Forwards a DopsInfo wrapper to GetGnssDops.
		/// </summary>
		static void n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGnssDops (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
		/// <summary>
		/// The Java name and the parameter type differ here: the lookup uses "getGnssDops" with a
		/// DopsInfo descriptor.
		/// </summary>
		public unsafe void GetGnssDops (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo? p0)
		{
			if (id_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ == IntPtr.Zero)
				id_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ = JNIEnv.GetMethodID (class_ref, "getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_, __args);
		}

		/// <summary>
		/// Another int callback; the _I suffix again matches an "(I)V" descriptor.
		/// </summary>
		static Delegate cb_getGnssElevmask_I;
#pragma warning disable 0169
		static Delegate GetGetGnssElevmask_IHandler ()
		{
			if (cb_getGnssElevmask_I == null)
				cb_getGnssElevmask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetGnssElevmask_I);
			return cb_getGnssElevmask_I;
		}

		/// <summary>
		/// Forwards the int value to GetGnssElevmask without checking it.
		/// </summary>
		static void n_GetGnssElevmask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGnssElevmask (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGnssElevmask_I;
		/// <summary>
		/// Outgoing getGnssElevmask. The int is copied into the argument slot by value.
		/// </summary>
		public unsafe void GetGnssElevmask (int p0)
		{
			if (id_getGnssElevmask_I == IntPtr.Zero)
				id_getGnssElevmask_I = JNIEnv.GetMethodID (class_ref, "getGnssElevmask", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getGnssElevmask_I, __args);
		}

		/// <summary>
		/// Int callback for getGnssPdopMask. It has the same shape as getGnssElevmask but its own
		/// delegate and ID.
		/// </summary>
		static Delegate cb_getGnssPdopMask_I;
#pragma warning disable 0169
		static Delegate GetGetGnssPdopMask_IHandler ()
		{
			if (cb_getGnssPdopMask_I == null)
				cb_getGnssPdopMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetGnssPdopMask_I);
			return cb_getGnssPdopMask_I;
		}

		/// <summary>
		/// Forwards the int to GetGnssPdopMask.
		/// </summary>
		static void n_GetGnssPdopMask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGnssPdopMask (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGnssPdopMask_I;
		/// <summary>
		/// Outgoing getGnssPdopMask with descriptor "(I)V".
		/// </summary>
		public unsafe void GetGnssPdopMask (int p0)
		{
			if (id_getGnssPdopMask_I == IntPtr.Zero)
				id_getGnssPdopMask_I = JNIEnv.GetMethodID (class_ref, "getGnssPdopMask", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getGnssPdopMask_I, __args);
		}

		/// <summary>
		/// arrayB marks a byte[] parameter, "[B" in JNI. This is the first of the array callbacks,
		/// which copy contents in both directions.
		/// </summary>
		static Delegate cb_getGpggaData_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Although the parameter is an array, the delegate still receives it as a single IntPtr
		/// referring to the Java array.
		/// </summary>
		static Delegate GetGetGpggaData_arrayBHandler ()
		{
			if (cb_getGpggaData_arrayB == null)
				cb_getGpggaData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGpggaData_arrayB);
			return cb_getGpggaData_arrayB;
		}

		/// <summary>
		/// Entry point for a byte array. The managed implementation works on a managed copy, not on
		/// the Java array itself.
		/// </summary>
		static void n_GetGpggaData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's bytes into a new managed byte[]. DoNotTransfer
			// leaves the reference with the Java caller.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.GetGpggaData (p0);
			// After the implementation returns, the managed bytes are written back into the Java
			// array, so changes made by the implementation reach the Java caller. The copy-back is
			// skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getGpggaData_arrayB;
		/// <summary>
		/// Outgoing byte[] call. NewArray creates a fresh Java array holding a copy of p0's bytes,
		/// and that array is what Java receives.
		/// </summary>
		public unsafe void GetGpggaData (byte[]? p0)
		{
			if (id_getGpggaData_arrayB == IntPtr.Zero)
				id_getGpggaData_arrayB = JNIEnv.GetMethodID (class_ref, "getGpggaData", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getGpggaData_arrayB, __args);
			// Once the Java method returns, its array contents are copied back into p0, so edits
			// made on the Java side are visible to the caller. Only then is the local reference
			// deleted. Swapping these two steps would read from a released reference.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the GprsInfo callback.
		/// </summary>
		static Delegate cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
#pragma warning disable 0169
		static Delegate GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler ()
		{
			if (cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ == null)
				cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_);
			return cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
		}

		/// <summary>
		/// Wraps GprsInfo from its borrowed reference.
		/// </summary>
		static void n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGprsInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
		/// <summary>
		/// Outgoing getGprsInfo, one object argument.
		/// </summary>
		public unsafe void GetGprsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo? p0)
		{
			if (id_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ == IntPtr.Zero)
				id_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ = JNIEnv.GetMethodID (class_ref, "getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_, __args);
		}

		/// <summary>
		/// Boolean callback; _Z maps to "(Z)V".
		/// </summary>
		static Delegate cb_getGprsLoginMdl_Z;
#pragma warning disable 0169
		static Delegate GetGetGprsLoginMdl_ZHandler ()
		{
			if (cb_getGprsLoginMdl_Z == null)
				cb_getGprsLoginMdl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetGprsLoginMdl_Z);
			return cb_getGprsLoginMdl_Z;
		}

		/// <summary>
		/// Forwards the boolean to GetGprsLoginMdl.
		/// </summary>
		static void n_GetGprsLoginMdl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGprsLoginMdl (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGprsLoginMdl_Z;
		/// <summary>
		/// Outgoing getGprsLoginMdl. The name is kept exactly as the Java method spells it.
		/// </summary>
		public unsafe void GetGprsLoginMdl (bool p0)
		{
			if (id_getGprsLoginMdl_Z == IntPtr.Zero)
				id_getGprsLoginMdl_Z = JNIEnv.GetMethodID (class_ref, "getGprsLoginMdl", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getGprsLoginMdl_Z, __args);
		}

		/// <summary>
		/// Delegate for getGprsStatus, whose parameter type is NetworkStatus.
		/// </summary>
		static Delegate cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
#pragma warning disable 0169
		static Delegate GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler ()
		{
			if (cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ == null)
				cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_);
			return cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
		}

		/// <summary>
		/// Wraps the NetworkStatus argument without ownership.
		/// </summary>
		static void n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGprsStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
		/// <summary>
		/// The descriptor names NetworkStatus, while the other status callbacks here use
		/// PowerStatus or ModemDialStatus.
		/// </summary>
		public unsafe void GetGprsStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus? p0)
		{
			if (id_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ == IntPtr.Zero)
				id_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ = JNIEnv.GetMethodID (class_ref, "getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_, __args);
		}

		/// <summary>
		/// Delegate for the GnssDataConfigList callback.
		/// </summary>
		static Delegate cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
#pragma warning disable 0169
		static Delegate GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler ()
		{
			if (cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ == null)
				cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_);
			return cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
		}

		/// <summary>
		/// Resolves the GnssDataConfigList argument and forwards it to GetIoData.
		/// </summary>
		static void n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetIoData (p0);
		}
#pragma warning restore 0169

		IntPtr id_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
		/// <summary>
		/// Outgoing getIoData. The list object travels by reference; none of its elements are
		/// copied.
		/// </summary>
		public unsafe void GetIoData (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList? p0)
		{
			if (id_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ == IntPtr.Zero)
				id_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ = JNIEnv.GetMethodID (class_ref, "getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_, __args);
		}

		/// <summary>
		/// arrayZ marks a boolean[] parameter, "[Z" in JNI. It follows the same in/out copying as
		/// the byte[] methods.
		/// </summary>
		static Delegate cb_getIoEnable_arrayZ;
#pragma warning disable 0169
		static Delegate GetGetIoEnable_arrayZHandler ()
		{
			if (cb_getIoEnable_arrayZ == null)
				cb_getIoEnable_arrayZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetIoEnable_arrayZ);
			return cb_getIoEnable_arrayZ;
		}

		/// <summary>
		/// Array entry point: the managed bool[] is a copy of the Java array, made before the call.
		/// </summary>
		static void n_GetIoEnable_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray is given typeof(bool), so it builds a bool[] with one element per Java
			// element.
			bool[]? p0 = (bool[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (bool));
			__this.GetIoEnable (p0);
			// Writes the possibly changed flags back into the Java array after the implementation
			// returns, unless p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getIoEnable_arrayZ;
		/// <summary>
		/// Same in/out pattern as GetGpggaData. NewArray picks its boolean-array form from p0's
		/// bool[] type.
		/// </summary>
		public unsafe void GetIoEnable (bool[]? p0)
		{
			if (id_getIoEnable_arrayZ == IntPtr.Zero)
				id_getIoEnable_arrayZ = JNIEnv.GetMethodID (class_ref, "getIoEnable", "([Z)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getIoEnable_arrayZ, __args);
			// The copy-back and the deletion of the temporary Java array run only when p0 is
			// non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the MagnetometerInfo callback.
		/// </summary>
		static Delegate cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
#pragma warning disable 0169
		static Delegate GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler ()
		{
			if (cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ == null)
				cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_);
			return cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
		}

		/// <summary>
		/// Wraps MagnetometerInfo from a borrowed reference.
		/// </summary>
		static void n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetMagnetometerInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
		/// <summary>
		/// Outgoing getMagnetometerInfo, one object handle.
		/// </summary>
		public unsafe void GetMagnetometerInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo? p0)
		{
			if (id_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ == IntPtr.Zero)
				id_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ = JNIEnv.GetMethodID (class_ref, "getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_, __args);
		}

		/// <summary>
		/// Boolean callback for getModemAutoDial.
		/// </summary>
		static Delegate cb_getModemAutoDial_Z;
#pragma warning disable 0169
		static Delegate GetGetModemAutoDial_ZHandler ()
		{
			if (cb_getModemAutoDial_Z == null)
				cb_getModemAutoDial_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetModemAutoDial_Z);
			return cb_getModemAutoDial_Z;
		}

		/// <summary>
		/// Forwards the flag to GetModemAutoDial.
		/// </summary>
		static void n_GetModemAutoDial_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemAutoDial (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemAutoDial_Z;
		/// <summary>
		/// Outgoing getModemAutoDial with descriptor "(Z)V".
		/// </summary>
		public unsafe void GetModemAutoDial (bool p0)
		{
			if (id_getModemAutoDial_Z == IntPtr.Zero)
				id_getModemAutoDial_Z = JNIEnv.GetMethodID (class_ref, "getModemAutoDial", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getModemAutoDial_Z, __args);
		}

		/// <summary>
		/// Delegate for the ModemDialParams callback. It is named getModemAutoDialParams in Java
		/// and is separate from the boolean getModemAutoDial.
		/// </summary>
		static Delegate cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
#pragma warning disable 0169
		static Delegate GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler ()
		{
			if (cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ == null)
				cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_);
			return cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
		}

		/// <summary>
		/// Forwards a ModemDialParams wrapper.
		/// </summary>
		static void n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemAutoDialParams (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
		/// <summary>
		/// The descriptor type is ModemDialParams, with no "Auto" in it, although the method name
		/// has one.
		/// </summary>
		public unsafe void GetModemAutoDialParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams? p0)
		{
			if (id_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ == IntPtr.Zero)
				id_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ = JNIEnv.GetMethodID (class_ref, "getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_, __args);
		}

		/// <summary>
		/// Boolean callback for getModemAutoPowerOn. The radio and wifi variants further down have
		/// the same shape.
		/// </summary>
		static Delegate cb_getModemAutoPowerOn_Z;
#pragma warning disable 0169
		static Delegate GetGetModemAutoPowerOn_ZHandler ()
		{
			if (cb_getModemAutoPowerOn_Z == null)
				cb_getModemAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetModemAutoPowerOn_Z);
			return cb_getModemAutoPowerOn_Z;
		}

		/// <summary>
		/// Forwards the flag as it arrives.
		/// </summary>
		static void n_GetModemAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemAutoPowerOn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemAutoPowerOn_Z;
		/// <summary>
		/// Outgoing getModemAutoPowerOn, one boolean slot.
		/// </summary>
		public unsafe void GetModemAutoPowerOn (bool p0)
		{
			if (id_getModemAutoPowerOn_Z == IntPtr.Zero)
				id_getModemAutoPowerOn_Z = JNIEnv.GetMethodID (class_ref, "getModemAutoPowerOn", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getModemAutoPowerOn_Z, __args);
		}

		/// <summary>
		/// Delegate for the ModemBandMode callback.
		/// </summary>
		static Delegate cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
#pragma warning disable 0169
		static Delegate GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler ()
		{
			if (cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ == null)
				cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_);
			return cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
		}

		/// <summary>
		/// Wraps ModemBandMode and forwards it.
		/// </summary>
		static void n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemBandMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
		/// <summary>
		/// Outgoing getModemBandMode. The band mode travels as an object reference, not as an int.
		/// </summary>
		public unsafe void GetModemBandMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode? p0)
		{
			if (id_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ == IntPtr.Zero)
				id_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ = JNIEnv.GetMethodID (class_ref, "getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_, __args);
		}

		/// <summary>
		/// Delegate for the ModemCommunicationMode callback.
		/// </summary>
		static Delegate cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
#pragma warning disable 0169
		static Delegate GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler ()
		{
			if (cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ == null)
				cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_);
			return cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
		}

		/// <summary>
		/// Resolves the ModemCommunicationMode argument from its borrowed reference.
		/// </summary>
		static void n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemCommunicationMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
		/// <summary>
		/// Outgoing getModemCommunicationMode, single-object marshalling.
		/// </summary>
		public unsafe void GetModemCommunicationMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode? p0)
		{
			if (id_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ == IntPtr.Zero)
				id_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ = JNIEnv.GetMethodID (class_ref, "getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_, __args);
		}

		/// <summary>
		/// Delegate for getModemDialStatus. It shares ModemDialStatus with getCsdDialStatus but has
		/// its own cache slot.
		/// </summary>
		static Delegate cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
#pragma warning disable 0169
		static Delegate GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
		{
			if (cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
				cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
			return cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		}

		/// <summary>
		/// Routes to GetModemDialStatus. The same type arriving through getCsdDialStatus goes to a
		/// different managed method.
		/// </summary>
		static void n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemDialStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
		/// <summary>
		/// Looks up "getModemDialStatus". Its descriptor is identical to the CSD variant apart from
		/// the method name.
		/// </summary>
		public unsafe void GetModemDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0)
		{
			if (id_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == IntPtr.Zero)
				id_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNIEnv.GetMethodID (class_ref, "getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_, __args);
		}

		/// <summary>
		/// Delegate for getModemPowerStatus. PowerStatus is also the argument of
		/// getRadioPowerStatus and getWifiStatus.
		/// </summary>
		static Delegate cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
#pragma warning disable 0169
		static Delegate GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
		{
			if (cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
				cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
			return cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		}

		/// <summary>
		/// Forwards the PowerStatus wrapper to GetModemPowerStatus.
		/// </summary>
		static void n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemPowerStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		/// <summary>
		/// Outgoing getModemPowerStatus. Which of the three PowerStatus callbacks runs is decided
		/// solely by the name in the lookup.
		/// </summary>
		public unsafe void GetModemPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0)
		{
			if (id_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == IntPtr.Zero)
				id_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNIEnv.GetMethodID (class_ref, "getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_, __args);
		}

		/// <summary>
		/// Delegate for the ModemSignal callback.
		/// </summary>
		static Delegate cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
#pragma warning disable 0169
		static Delegate GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler ()
		{
			if (cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ == null)
				cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_);
			return cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
		}

		/// <summary>
		/// Wraps ModemSignal without taking the reference.
		/// </summary>
		static void n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetModemSignal (p0);
		}
#pragma warning restore 0169

		IntPtr id_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
		/// <summary>
		/// Outgoing getModemSignal, one object argument.
		/// </summary>
		public unsafe void GetModemSignal (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal? p0)
		{
			if (id_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ == IntPtr.Zero)
				id_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ = JNIEnv.GetMethodID (class_ref, "getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_, __args);
		}

		/// <summary>
		/// Object-array callback. "[L...;" in the name means an array of NmeaData objects, unlike
		/// the single-object *Array types elsewhere.
		/// </summary>
		static Delegate cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
#pragma warning disable 0169
		static Delegate GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler ()
		{
			if (cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ == null)
				cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_);
			return cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
		}

		/// <summary>
		/// Entry point for a NmeaData[]. Elements are wrapped individually, and the array is copied
		/// back after the call.
		/// </summary>
		static void n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with typeof(NmeaData) builds a managed array whose elements are wrappers
			// for the Java elements.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[]? p0 = (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData));
			__this.GetNmeaOutputList (p0);
			// Copies the managed array's elements back into the Java array. If the implementation
			// replaces an element, the Java array then refers to the replacement.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
		/// <summary>
		/// Outgoing NmeaData[] call. The generic NewArray builds a Java object array holding the
		/// elements' handles.
		/// </summary>
		public unsafe void GetNmeaOutputList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[]? p0)
		{
			if (id_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ == IntPtr.Zero)
				id_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ = JNIEnv.GetMethodID (class_ref, "getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V");
			IntPtr native_p0 = JNIEnv.NewArray<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData> (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_, __args);
			// The generic CopyArray refreshes p0's elements from the Java array before the local
			// reference is deleted. Both steps are skipped when p0 is null.
			if (p0 != null) {
				JNIEnv.CopyArray<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData> (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the DataFrequency callback. It takes a single DataFrequency, whereas
		/// getFileRecordFrequencyList takes a DataFrequencyArray.
		/// </summary>
		static Delegate cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
#pragma warning disable 0169
		static Delegate GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler ()
		{
			if (cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ == null)
				cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_);
			return cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
		}

		/// <summary>
		/// Wraps DataFrequency and forwards it to GetPosDataFrequency.
		/// </summary>
		static void n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetPosDataFrequency (p0);
		}
#pragma warning restore 0169

		IntPtr id_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
		/// <summary>
		/// Outgoing getPosDataFrequency, one object handle.
		/// </summary>
		public unsafe void GetPosDataFrequency (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency? p0)
		{
			if (id_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ == IntPtr.Zero)
				id_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ = JNIEnv.GetMethodID (class_ref, "getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_, __args);
		}

		/// <summary>
		/// Second two-argument callback: a PositionInfo and a Course.
		/// </summary>
		static Delegate cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtrs again: environment, receiver, PositionInfo handle, Course handle.
		/// </summary>
		static Delegate GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler ()
		{
			if (cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ == null)
				cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_);
			return cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
		}

		/// <summary>
		/// Each argument is wrapped independently. A null Course does not stop the PositionInfo
		/// from being passed, or the other way round.
		/// </summary>
		static void n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GetPositionEx (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
		/// <summary>
		/// Packs two handles into a two-slot block, in descriptor order: PositionInfo in slot 0,
		/// Course in slot 1. Swapping them would pass objects of the wrong types to Java.
		/// </summary>
		public unsafe void GetPositionEx (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo? p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course? p1)
		{
			if (id_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ == IntPtr.Zero)
				id_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ = JNIEnv.GetMethodID (class_ref, "getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_, __args);
		}

		/// <summary>
		/// Delegate for the ProjectionInfo callback.
		/// </summary>
		static Delegate cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
#pragma warning disable 0169
		static Delegate GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler ()
		{
			if (cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ == null)
				cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_);
			return cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
		}

		/// <summary>
		/// Wraps ProjectionInfo without ownership.
		/// </summary>
		static void n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetProjectionInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
		/// <summary>
		/// Outgoing getProjectionInfo, single-object marshalling.
		/// </summary>
		public unsafe void GetProjectionInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo? p0)
		{
			if (id_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ == IntPtr.Zero)
				id_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ = JNIEnv.GetMethodID (class_ref, "getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_, __args);
		}

		/// <summary>
		/// Boolean callback for getRadioAutoPowerOn.
		/// </summary>
		static Delegate cb_getRadioAutoPowerOn_Z;
#pragma warning disable 0169
		static Delegate GetGetRadioAutoPowerOn_ZHandler ()
		{
			if (cb_getRadioAutoPowerOn_Z == null)
				cb_getRadioAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetRadioAutoPowerOn_Z);
			return cb_getRadioAutoPowerOn_Z;
		}

		/// <summary>
		/// Forwards the flag to GetRadioAutoPowerOn.
		/// </summary>
		static void n_GetRadioAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetRadioAutoPowerOn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getRadioAutoPowerOn_Z;
		/// <summary>
		/// Outgoing getRadioAutoPowerOn with descriptor "(Z)V".
		/// </summary>
		public unsafe void GetRadioAutoPowerOn (bool p0)
		{
			if (id_getRadioAutoPowerOn_Z == IntPtr.Zero)
				id_getRadioAutoPowerOn_Z = JNIEnv.GetMethodID (class_ref, "getRadioAutoPowerOn", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getRadioAutoPowerOn_Z, __args);
		}

		/// <summary>
		/// Delegate for the RadioChannelArray callback. It is one object, not a JNI array.
		/// </summary>
		static Delegate cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
#pragma warning disable 0169
		static Delegate GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler ()
		{
			if (cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ == null)
				cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_);
			return cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
		}

		/// <summary>
		/// Wraps the RadioChannelArray reference.
		/// </summary>
		static void n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetRadioChannelList (p0);
		}
#pragma warning restore 0169

		IntPtr id_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
		/// <summary>
		/// Outgoing getRadioChannelList. The container object is passed by handle; no per-element
		/// copying happens.
		/// </summary>
		public unsafe void GetRadioChannelList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray? p0)
		{
			if (id_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ == IntPtr.Zero)
				id_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ = JNIEnv.GetMethodID (class_ref, "getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_, __args);
		}

		/// <summary>
		/// Delegate for the RadioInfo callback.
		/// </summary>
		static Delegate cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
#pragma warning disable 0169
		static Delegate GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler ()
		{
			if (cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ == null)
				cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_);
			return cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
		}

		/// <summary>
		/// Resolves RadioInfo and forwards it.
		/// </summary>
		static void n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetRadioInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
		/// <summary>
		/// Outgoing getRadioInfo, one object handle.
		/// </summary>
		public unsafe void GetRadioInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo? p0)
		{
			if (id_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ == IntPtr.Zero)
				id_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ = JNIEnv.GetMethodID (class_ref, "getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_, __args);
		}

		/// <summary>
		/// Delegate for getRadioPowerStatus, the second PowerStatus callback.
		/// </summary>
		static Delegate cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
#pragma warning disable 0169
		static Delegate GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
		{
			if (cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
				cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
			return cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		}

		/// <summary>
		/// Forwards a PowerStatus wrapper to GetRadioPowerStatus.
		/// </summary>
		static void n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetRadioPowerStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		/// <summary>
		/// Outgoing getRadioPowerStatus, with the same descriptor shape as the modem and wifi
		/// status methods.
		/// </summary>
		public unsafe void GetRadioPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0)
		{
			if (id_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == IntPtr.Zero)
				id_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNIEnv.GetMethodID (class_ref, "getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_, __args);
		}

		/// <summary>
		/// Delegate for the ReceiverInfo callback.
		/// </summary>
		static Delegate cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
#pragma warning disable 0169
		static Delegate GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler ()
		{
			if (cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ == null)
				cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_);
			return cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
		}

		/// <summary>
		/// Wraps ReceiverInfo from its borrowed reference.
		/// </summary>
		static void n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetReceiverInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
		/// <summary>
		/// Outgoing getReceiverInfo, one object argument.
		/// </summary>
		public unsafe void GetReceiverInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo? p0)
		{
			if (id_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ == IntPtr.Zero)
				id_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ = JNIEnv.GetMethodID (class_ref, "getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_, __args);
		}

		/// <summary>
		/// The only callback with a java.lang.String parameter.
		/// </summary>
		static Delegate cb_getRegCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRegCode_Ljava_lang_String_Handler ()
		{
			if (cb_getRegCode_Ljava_lang_String_ == null)
				cb_getRegCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetRegCode_Ljava_lang_String_);
			return cb_getRegCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Strings are converted rather than wrapped, so the implementation receives a managed
		/// string.
		/// </summary>
		static void n_GetRegCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// caller's reference untouched. There is no copy-back, since neither kind of string
			// can be changed in place.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetRegCode (p0);
		}
#pragma warning restore 0169

		IntPtr id_getRegCode_Ljava_lang_String_;
		/// <summary>
		/// Outgoing string call. NewString creates a new Java string as a local reference, and that
		/// reference is passed to Java.
		/// </summary>
		public unsafe void GetRegCode (string? p0)
		{
			if (id_getRegCode_Ljava_lang_String_ == IntPtr.Zero)
				id_getRegCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRegCode", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getRegCode_Ljava_lang_String_, __args);
			// The string's local reference is released as soon as the call returns, so repeated
			// calls do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Int callback for getSatelliteConstellations.
		/// </summary>
		static Delegate cb_getSatelliteConstellations_I;
#pragma warning disable 0169
		static Delegate GetGetSatelliteConstellations_IHandler ()
		{
			if (cb_getSatelliteConstellations_I == null)
				cb_getSatelliteConstellations_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetSatelliteConstellations_I);
			return cb_getSatelliteConstellations_I;
		}

		/// <summary>
		/// Forwards the int to GetSatelliteConstellations unchanged.
		/// </summary>
		static void n_GetSatelliteConstellations_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSatelliteConstellations (p0);
		}
#pragma warning restore 0169

		IntPtr id_getSatelliteConstellations_I;
		/// <summary>
		/// Outgoing getSatelliteConstellations with descriptor "(I)V".
		/// </summary>
		public unsafe void GetSatelliteConstellations (int p0)
		{
			if (id_getSatelliteConstellations_I == IntPtr.Zero)
				id_getSatelliteConstellations_I = JNIEnv.GetMethodID (class_ref, "getSatelliteConstellations", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getSatelliteConstellations_I, __args);
		}

		/// <summary>
		/// Object-array callback for SatelliteInfo. SatelliteInfo lives in the Gnss.Data namespace,
		/// one level above the Receiver types, and its descriptor path differs accordingly.
		/// </summary>
		static Delegate cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
#pragma warning disable 0169
		static Delegate GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler ()
		{
			if (cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ == null)
				cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_);
			return cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
		}

		/// <summary>
		/// Entry point for a SatelliteInfo[]. It converts, calls and copies back in the same way as
		/// the NmeaData[] entry point.
		/// </summary>
		static void n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed SatelliteInfo[] from the Java array, element by element.
			global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[]? p0 = (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo));
			__this.GetSatelliteInfos (p0);
			// Writes the managed elements back into the Java array when p0 is not null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
		/// <summary>
		/// Outgoing SatelliteInfo[] call. The generic NewArray creates a Java array of element
		/// handles.
		/// </summary>
		public unsafe void GetSatelliteInfos (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[]? p0)
		{
			if (id_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ == IntPtr.Zero)
				id_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ = JNIEnv.GetMethodID (class_ref, "getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V");
			IntPtr native_p0 = JNIEnv.NewArray<global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo> (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_, __args);
			// Refreshes p0 from the Java array and then frees the temporary array's local
			// reference, in that order.
			if (p0 != null) {
				JNIEnv.CopyArray<global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo> (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for getSatelliteUsedNums, whose argument is a SatelliteNumber object.
		/// </summary>
		static Delegate cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
#pragma warning disable 0169
		static Delegate GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler ()
		{
			if (cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ == null)
				cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_);
			return cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
		}

		/// <summary>
		/// Wraps SatelliteNumber and forwards it.
		/// </summary>
		static void n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSatelliteUsedNums (p0);
		}
#pragma warning restore 0169

		IntPtr id_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
		/// <summary>
		/// Outgoing getSatelliteUsedNums. The count arrives wrapped in an object, not as an int.
		/// </summary>
		public unsafe void GetSatelliteUsedNums (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber? p0)
		{
			if (id_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ == IntPtr.Zero)
				id_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ = JNIEnv.GetMethodID (class_ref, "getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_, __args);
		}

		/// <summary>
		/// Delegate for getSourceTable, whose argument is a DataSourceList.
		/// </summary>
		static Delegate cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
#pragma warning disable 0169
		static Delegate GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler ()
		{
			if (cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ == null)
				cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_);
			return cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
		}

		/// <summary>
		/// Wraps DataSourceList without ownership.
		/// </summary>
		static void n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSourceTable (p0);
		}
#pragma warning restore 0169

		IntPtr id_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
		/// <summary>
		/// Outgoing getSourceTable, one object handle.
		/// </summary>
		public unsafe void GetSourceTable (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList? p0)
		{
			if (id_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ == IntPtr.Zero)
				id_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ = JNIEnv.GetMethodID (class_ref, "getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_, __args);
		}

		/// <summary>
		/// Delegate for the TransformInfo callback.
		/// </summary>
		static Delegate cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
#pragma warning disable 0169
		static Delegate GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler ()
		{
			if (cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ == null)
				cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_);
			return cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
		}

		/// <summary>
		/// Resolves TransformInfo and forwards it.
		/// </summary>
		static void n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetTransformInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
		/// <summary>
		/// Outgoing getTransformInfo, single-object marshalling.
		/// </summary>
		public unsafe void GetTransformInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo? p0)
		{
			if (id_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ == IntPtr.Zero)
				id_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ = JNIEnv.GetMethodID (class_ref, "getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_, __args);
		}

		/// <summary>
		/// Second byte[] callback, with the same "[B" shape as getGpggaData.
		/// </summary>
		static Delegate cb_getTransmissionInfo_arrayB;
#pragma warning disable 0169
		static Delegate GetGetTransmissionInfo_arrayBHandler ()
		{
			if (cb_getTransmissionInfo_arrayB == null)
				cb_getTransmissionInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTransmissionInfo_arrayB);
			return cb_getTransmissionInfo_arrayB;
		}

		/// <summary>
		/// Entry point that gives the implementation a managed copy of the Java bytes.
		/// </summary>
		static void n_GetTransmissionInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed byte[].
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.GetTransmissionInfo (p0);
			// Bytes the implementation changes are copied back to the Java array; with a null p0
			// nothing is copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getTransmissionInfo_arrayB;
		/// <summary>
		/// Outgoing byte[] call. NewArray makes a temporary Java copy of p0 for the call.
		/// </summary>
		public unsafe void GetTransmissionInfo (byte[]? p0)
		{
			if (id_getTransmissionInfo_arrayB == IntPtr.Zero)
				id_getTransmissionInfo_arrayB = JNIEnv.GetMethodID (class_ref, "getTransmissionInfo", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getTransmissionInfo_arrayB, __args);
			// Copies the Java array back into p0 and then deletes the temporary local reference.
			// Both steps depend on p0 being non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Boolean callback for getWifiAutoPowerOn, the last of the auto-power flags.
		/// </summary>
		static Delegate cb_getWifiAutoPowerOn_Z;
#pragma warning disable 0169
		static Delegate GetGetWifiAutoPowerOn_ZHandler ()
		{
			if (cb_getWifiAutoPowerOn_Z == null)
				cb_getWifiAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetWifiAutoPowerOn_Z);
			return cb_getWifiAutoPowerOn_Z;
		}

		/// <summary>
		/// Forwards the flag to GetWifiAutoPowerOn.
		/// </summary>
		static void n_GetWifiAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetWifiAutoPowerOn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getWifiAutoPowerOn_Z;
		/// <summary>
		/// Outgoing getWifiAutoPowerOn with descriptor "(Z)V".
		/// </summary>
		public unsafe void GetWifiAutoPowerOn (bool p0)
		{
			if (id_getWifiAutoPowerOn_Z == IntPtr.Zero)
				id_getWifiAutoPowerOn_Z = JNIEnv.GetMethodID (class_ref, "getWifiAutoPowerOn", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_getWifiAutoPowerOn_Z, __args);
		}

		/// <summary>
		/// Delegate for getWifiInfo, whose argument is a ReceiverWifiInfo.
		/// </summary>
		static Delegate cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
#pragma warning disable 0169
		static Delegate GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler ()
		{
			if (cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == null)
				cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_);
			return cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		}

		/// <summary>
		/// Wraps ReceiverWifiInfo without ownership.
		/// </summary>
		static void n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetWifiInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		/// <summary>
		/// The descriptor names ReceiverWifiInfo, not a type called WifiInfo, so the lookup must
		/// spell out that class name.
		/// </summary>
		public unsafe void GetWifiInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo? p0)
		{
			if (id_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == IntPtr.Zero)
				id_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNIEnv.GetMethodID (class_ref, "getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_, __args);
		}

		/// <summary>
		/// Delegate for getWifiStatus, the third PowerStatus callback.
		/// </summary>
		static Delegate cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
#pragma warning disable 0169
		static Delegate GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
		{
			if (cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
				cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
			return cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		}

		/// <summary>
		/// Forwards a PowerStatus wrapper to GetWifiStatus.
		/// </summary>
		static void n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetWifiStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
		/// <summary>
		/// Outgoing getWifiStatus. Its descriptor matches the modem and radio power-status methods
		/// apart from the name.
		/// </summary>
		public unsafe void GetWifiStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0)
		{
			if (id_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == IntPtr.Zero)
				id_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNIEnv.GetMethodID (class_ref, "getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_, __args);
		}

		/// <summary>
		/// The only callback with a return value, so its delegate is a Func rather than an Action.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; returns a JNI handle to Java in place of the usual
		/// void.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Calls the managed AsBinder and converts the result for Java.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IReceiverListener __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed IBinder into a local JNI reference, which is
			// returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// The descriptor "()Landroid/os/IBinder;" returns an object. CallObjectMethod yields a
		/// local reference, and TransferLocalRef gives that reference to the resulting wrapper,
		/// which releases it, so this method needs no explicit DeleteLocalRef.
		/// </summary>
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
