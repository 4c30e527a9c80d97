/*
 * Bridges C# and Java for a receiver command object by letting managed code call Java methods that
 * each take an Android Context, and one that also takes an EnumGnssIoId. For most methods there
 * are three parts that work together. A public virtual wrapper packs the arguments into a JNI
 * argument array and invokes the Java method by its name and signature. A static handler getter,
 * named as the third argument of the Register attribute, lazily builds a delegate and caches it in
 * a static field. A static n_ callback turns the raw JNI handles back into managed objects and
 * calls the virtual wrapper, so a C# subclass override runs when Java calls the method. All
 * wrappers share the _members dispatcher.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {
	public partial class ReceiverCmdManager : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryFileRecordAutoStart' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryFileRecordAutoStart", "(Landroid/content/Context;)V", "GetSetCmdQueryFileRecordAutoStart_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryFileRecordAutoStart (global::Android.Content.Context p0)
		{
			// The id is the Java method name, a dot, then the JNI signature;
			// "(Landroid/content/Context;)V" means one Context argument and a void return, and it
			// must match the Register attribute text exactly or the method lookup fails.
			const string __id = "setCmdQueryFileRecordAutoStart.(Landroid/content/Context;)V";
			// The argument buffer has exactly one slot per Java parameter and lives on the stack,
			// so it needs no garbage-collected allocation and is gone when the method returns;
			// stackalloc with a pointer is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null Context is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// object's existing JNI handle is passed as is, and the cast works because bound
			// Android types derive from Java.Lang.Object.
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// The call resolves the Java method from the id string and runs it on this instance's
			// Java peer, returning only after the Java side finishes.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Android runtime finds this getter through the name given in the Register attribute
		/// of SetCmdQueryFileRecordFrequency and asks it for the delegate that Java calls into.
		/// </summary>
		static Delegate GetSetCmdQueryFileRecordFrequency_Landroid_content_Context_Handler ()
		{
			// The delegate is built only on the first request; the static field keeps it reachable
			// so the garbage collector cannot collect it while native code still holds a pointer
			// to it.
			if (cb_setCmdQueryFileRecordFrequency_Landroid_content_Context_ is null)
				cb_setCmdQueryFileRecordFrequency_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryFileRecordFrequency_Landroid_content_Context_);
			// Later requests return the same cached instance, so every Java call for this method
			// goes through one delegate.
			return cb_setCmdQueryFileRecordFrequency_Landroid_content_Context_;
		}

		/// <summary>
		/// The three IntPtr parameters match the Action&lt;IntPtr, IntPtr, IntPtr&gt; cast above:
		/// the JNI environment, the Java object the method was called on, and the Context argument.
		/// </summary>
		static void n_SetCmdQueryFileRecordFrequency_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject finds or creates the managed peer for the Java instance; DoNotTransfer
			// means the managed side does not take ownership of the incoming reference, which
			// stays owned by the JNI call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context argument is wrapped the same way and is also not owned by the callback.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a managed override of SetCmdQueryFileRecordFrequency
			// handle the call that came from Java.
			__this.SetCmdQueryFileRecordFrequency (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryFileRecordFrequency' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryFileRecordFrequency", "(Landroid/content/Context;)V", "GetSetCmdQueryFileRecordFrequency_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryFileRecordFrequency (global::Android.Content.Context p0)
		{
			// Only the name part of this id differs from the other one-Context methods; the
			// signature part is shared, so the name alone selects which Java method runs.
			const string __id = "setCmdQueryFileRecordFrequency.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// Each call looks up and invokes the Java method through the shared _members
			// dispatcher instead of holding its own method id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for SetCmdQueryFileRecordParams; it has the same lazy build-and-cache
		/// shape as the other getters, tied to its own static field.
		/// </summary>
		static Delegate GetSetCmdQueryFileRecordParams_Landroid_content_Context_Handler ()
		{
			// If this field were cleared, the next request would build a new delegate and drop the
			// reference to the old one.
			if (cb_setCmdQueryFileRecordParams_Landroid_content_Context_ is null)
				cb_setCmdQueryFileRecordParams_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryFileRecordParams_Landroid_content_Context_);
			// Returns the delegate that wraps
			// n_SetCmdQueryFileRecordParams_Landroid_content_Context_.
			return cb_setCmdQueryFileRecordParams_Landroid_content_Context_;
		}

		/// <summary>
		/// Java reaches this static method only through the delegate returned by the getter above,
		/// not by calling it by name.
		/// </summary>
		static void n_SetCmdQueryFileRecordParams_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The jnienv argument is used here only to resolve the Java instance into its managed
			// ReceiverCmdManager peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context lookup does not take jnienv; only the native handle and the ownership
			// flag are needed.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted Context to the managed SetCmdQueryFileRecordParams.
			__this.SetCmdQueryFileRecordParams (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryFileRecordParams' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryFileRecordParams", "(Landroid/content/Context;)V", "GetSetCmdQueryFileRecordParams_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryFileRecordParams (global::Android.Content.Context p0)
		{
			// The Register attribute above gives the same Java name and signature as this id, so
			// the callback path and the call path name one Java method.
			const string __id = "setCmdQueryFileRecordParams.(Landroid/content/Context;)V";
			// One slot, since setCmdQueryFileRecordParams takes one parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// The handle is read at call time, so the Context must still have a live Java peer
			// when this runs.
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// The result is void, so InvokeVirtualVoidMethod is used and nothing is returned to
			// the caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for SetCmdQueryFileRecordStatus, found by the runtime through the
		/// Register attribute's third string.
		/// </summary>
		static Delegate GetSetCmdQueryFileRecordStatus_Landroid_content_Context_Handler ()
		{
			// A null field means no delegate exists yet for this method.
			if (cb_setCmdQueryFileRecordStatus_Landroid_content_Context_ is null)
				cb_setCmdQueryFileRecordStatus_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryFileRecordStatus_Landroid_content_Context_);
			// After the first call this always returns the same stored delegate.
			return cb_setCmdQueryFileRecordStatus_Landroid_content_Context_;
		}

		/// <summary>
		/// The native_ prefix marks raw JNI handles that still need converting before managed code
		/// can use them.
		/// </summary>
		static void n_SetCmdQueryFileRecordStatus_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java receiver to its managed ReceiverCmdManager wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the call to the most derived managed override of
			// SetCmdQueryFileRecordStatus.
			__this.SetCmdQueryFileRecordStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryFileRecordStatus' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryFileRecordStatus", "(Landroid/content/Context;)V", "GetSetCmdQueryFileRecordStatus_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryFileRecordStatus (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryFileRecordStatus with one Context parameter and a void return.
			const string __id = "setCmdQueryFileRecordStatus.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// Invokes the Java method with the one-slot argument array built just above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryGnssElevMask callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryGnssElevMask_Landroid_content_Context_Handler ()
		{
			// The delegate is created lazily, so no work is done for callbacks Java never
			// registers.
			if (cb_setCmdQueryGnssElevMask_Landroid_content_Context_ is null)
				cb_setCmdQueryGnssElevMask_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryGnssElevMask_Landroid_content_Context_);
			return cb_setCmdQueryGnssElevMask_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryGnssElevMask when Java calls it.
		/// </summary>
		static void n_SetCmdQueryGnssElevMask_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Managed dispatch of the elevation mask query, after both handles have been
			// converted.
			__this.SetCmdQueryGnssElevMask (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryGnssElevMask' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryGnssElevMask", "(Landroid/content/Context;)V", "GetSetCmdQueryGnssElevMask_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryGnssElevMask (global::Android.Content.Context p0)
		{
			// Name setCmdQueryGnssElevMask with the shared one-Context void signature.
			const string __id = "setCmdQueryGnssElevMask.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// Dispatches to Java; the stack buffer is released when this method returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryGnssPDopMask callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryGnssPDopMask_Landroid_content_Context_Handler ()
		{
			// The cast to Action<IntPtr, IntPtr, IntPtr> must match the n_ method's three IntPtr
			// parameters or the delegate cannot be created.
			if (cb_setCmdQueryGnssPDopMask_Landroid_content_Context_ is null)
				cb_setCmdQueryGnssPDopMask_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryGnssPDopMask_Landroid_content_Context_);
			return cb_setCmdQueryGnssPDopMask_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryGnssPDopMask.
		/// </summary>
		static void n_SetCmdQueryGnssPDopMask_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted Context to the managed SetCmdQueryGnssPDopMask.
			__this.SetCmdQueryGnssPDopMask (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryGnssPDopMask' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryGnssPDopMask", "(Landroid/content/Context;)V", "GetSetCmdQueryGnssPDopMask_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryGnssPDopMask (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryGnssPDopMask with the one-Context void signature.
			const string __id = "setCmdQueryGnssPDopMask.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// Sends the one-argument call to the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryGprsInfo callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryGprsInfo_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryGprsInfo_Landroid_content_Context_ is null)
				cb_setCmdQueryGprsInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryGprsInfo_Landroid_content_Context_);
			return cb_setCmdQueryGprsInfo_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryGprsInfo.
		/// </summary>
		static void n_SetCmdQueryGprsInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryGprsInfo.
			__this.SetCmdQueryGprsInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryGprsInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryGprsInfo", "(Landroid/content/Context;)V", "GetSetCmdQueryGprsInfo_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryGprsInfo (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryGprsInfo; its signature matches the Register attribute above
			// it.
			const string __id = "setCmdQueryGprsInfo.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryGprsLoginMdl callback delegate; the name is kept as written in
		/// Java.
		/// </summary>
		static Delegate GetSetCmdQueryGprsLoginMdl_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryGprsLoginMdl_Landroid_content_Context_ is null)
				cb_setCmdQueryGprsLoginMdl_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryGprsLoginMdl_Landroid_content_Context_);
			return cb_setCmdQueryGprsLoginMdl_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryGprsLoginMdl.
		/// </summary>
		static void n_SetCmdQueryGprsLoginMdl_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryGprsLoginMdl.
			__this.SetCmdQueryGprsLoginMdl (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryGprsLoginMdl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryGprsLoginMdl", "(Landroid/content/Context;)V", "GetSetCmdQueryGprsLoginMdl_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryGprsLoginMdl (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryGprsLoginMdl; its case must match the Java declaration exactly
			// for the lookup to succeed.
			const string __id = "setCmdQueryGprsLoginMdl.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryGprsStatus callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryGprsStatus_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryGprsStatus_Landroid_content_Context_ is null)
				cb_setCmdQueryGprsStatus_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryGprsStatus_Landroid_content_Context_);
			return cb_setCmdQueryGprsStatus_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryGprsStatus.
		/// </summary>
		static void n_SetCmdQueryGprsStatus_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryGprsStatus.
			__this.SetCmdQueryGprsStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryGprsStatus' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryGprsStatus", "(Landroid/content/Context;)V", "GetSetCmdQueryGprsStatus_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryGprsStatus (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryGprsStatus with the one-Context void signature.
			const string __id = "setCmdQueryGprsStatus.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the two-argument SetCmdQueryIoData callback; its name encodes both parameter
		/// types, Context and EnumGnssIoId.
		/// </summary>
		static Delegate GetSetCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler ()
		{
			// This delegate is cast to Action<IntPtr, IntPtr, IntPtr, IntPtr> because the callback
			// takes four handles, one more than the one-Context callbacks.
			if (cb_setCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ is null)
				cb_setCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_);
			return cb_setCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		}

		/// <summary>
		/// The four handles are the JNI environment, the Java receiver, the Context and the
		/// EnumGnssIoId.
		/// </summary>
		static void n_SetCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// EnumGnssIoId comes in as a Java object reference and is wrapped as a managed peer,
			// not converted to a number.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both converted arguments go to the managed SetCmdQueryIoData in the same order Java
			// passed them.
			__this.SetCmdQueryIoData (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryIoData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.EnumGnssIoId']]"
		[global::Android.Runtime.Register ("setCmdQueryIoData", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V", "GetSetCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler")]
		public virtual unsafe void SetCmdQueryIoData (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId p1)
		{
			// The signature lists two L-prefixed reference types, Context then EnumGnssIoId, and
			// ends in V for void; the argument slots below must follow that order.
			const string __id = "setCmdQueryIoData.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V";
			// Two slots, one for each Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// As with the Context, a null EnumGnssIoId goes through as IntPtr.Zero; for example
			// SetCmdQueryIoData(ctx, null) sends the Context handle in slot 0 and zero in slot 1.
			__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			// Invokes setCmdQueryIoData with both handles.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryIoEnable callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryIoEnable_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryIoEnable_Landroid_content_Context_ is null)
				cb_setCmdQueryIoEnable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryIoEnable_Landroid_content_Context_);
			return cb_setCmdQueryIoEnable_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryIoEnable.
		/// </summary>
		static void n_SetCmdQueryIoEnable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryIoEnable.
			__this.SetCmdQueryIoEnable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryIoEnable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryIoEnable", "(Landroid/content/Context;)V", "GetSetCmdQueryIoEnable_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryIoEnable (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryIoEnable; unlike SetCmdQueryIoData it takes only the Context.
			const string __id = "setCmdQueryIoEnable.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryModemAutoDial callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryModemAutoDial_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryModemAutoDial_Landroid_content_Context_ is null)
				cb_setCmdQueryModemAutoDial_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryModemAutoDial_Landroid_content_Context_);
			return cb_setCmdQueryModemAutoDial_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryModemAutoDial.
		/// </summary>
		static void n_SetCmdQueryModemAutoDial_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryModemAutoDial.
			__this.SetCmdQueryModemAutoDial (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryModemAutoDial' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryModemAutoDial", "(Landroid/content/Context;)V", "GetSetCmdQueryModemAutoDial_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryModemAutoDial (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryModemAutoDial with the one-Context void signature.
			const string __id = "setCmdQueryModemAutoDial.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryModemAutoPowerOn callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryModemAutoPowerOn_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryModemAutoPowerOn_Landroid_content_Context_ is null)
				cb_setCmdQueryModemAutoPowerOn_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryModemAutoPowerOn_Landroid_content_Context_);
			return cb_setCmdQueryModemAutoPowerOn_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryModemAutoPowerOn.
		/// </summary>
		static void n_SetCmdQueryModemAutoPowerOn_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryModemAutoPowerOn.
			__this.SetCmdQueryModemAutoPowerOn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryModemAutoPowerOn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryModemAutoPowerOn", "(Landroid/content/Context;)V", "GetSetCmdQueryModemAutoPowerOn_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryModemAutoPowerOn (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryModemAutoPowerOn with the one-Context void signature.
			const string __id = "setCmdQueryModemAutoPowerOn.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryModemBandMode callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryModemBandMode_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryModemBandMode_Landroid_content_Context_ is null)
				cb_setCmdQueryModemBandMode_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryModemBandMode_Landroid_content_Context_);
			return cb_setCmdQueryModemBandMode_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryModemBandMode.
		/// </summary>
		static void n_SetCmdQueryModemBandMode_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryModemBandMode.
			__this.SetCmdQueryModemBandMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryModemBandMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryModemBandMode", "(Landroid/content/Context;)V", "GetSetCmdQueryModemBandMode_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryModemBandMode (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryModemBandMode with the one-Context void signature.
			const string __id = "setCmdQueryModemBandMode.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryModemCommunicationMode callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryModemCommunicationMode_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryModemCommunicationMode_Landroid_content_Context_ is null)
				cb_setCmdQueryModemCommunicationMode_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryModemCommunicationMode_Landroid_content_Context_);
			return cb_setCmdQueryModemCommunicationMode_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryModemCommunicationMode.
		/// </summary>
		static void n_SetCmdQueryModemCommunicationMode_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryModemCommunicationMode.
			__this.SetCmdQueryModemCommunicationMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryModemCommunicationMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryModemCommunicationMode", "(Landroid/content/Context;)V", "GetSetCmdQueryModemCommunicationMode_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryModemCommunicationMode (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryModemCommunicationMode with the one-Context void signature.
			const string __id = "setCmdQueryModemCommunicationMode.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryModemDialParams callback delegate.
		/// </summary>
		static Delegate GetSetCmdQueryModemDialParams_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryModemDialParams_Landroid_content_Context_ is null)
				cb_setCmdQueryModemDialParams_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryModemDialParams_Landroid_content_Context_);
			return cb_setCmdQueryModemDialParams_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryModemDialParams.
		/// </summary>
		static void n_SetCmdQueryModemDialParams_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryModemDialParams.
			__this.SetCmdQueryModemDialParams (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryModemDialParams' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryModemDialParams", "(Landroid/content/Context;)V", "GetSetCmdQueryModemDialParams_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryModemDialParams (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryModemDialParams with the one-Context void signature.
			const string __id = "setCmdQueryModemDialParams.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the SetCmdQueryModemDialStatus callback delegate, the last callback handler
		/// in this class part.
		/// </summary>
		static Delegate GetSetCmdQueryModemDialStatus_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryModemDialStatus_Landroid_content_Context_ is null)
				cb_setCmdQueryModemDialStatus_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryModemDialStatus_Landroid_content_Context_);
			return cb_setCmdQueryModemDialStatus_Landroid_content_Context_;
		}

		/// <summary>
		/// Native entry point for SetCmdQueryModemDialStatus.
		/// </summary>
		static void n_SetCmdQueryModemDialStatus_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetCmdQueryModemDialStatus.
			__this.SetCmdQueryModemDialStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdQueryModemDialStatus' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdQueryModemDialStatus", "(Landroid/content/Context;)V", "GetSetCmdQueryModemDialStatus_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdQueryModemDialStatus (global::Android.Content.Context p0)
		{
			// Java name setCmdQueryModemDialStatus with the one-Context void signature.
			const string __id = "setCmdQueryModemDialStatus.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// Sends the call to Java the same way as every other one-Context wrapper here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}

#pragma warning restore 01591
