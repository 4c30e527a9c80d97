/*
 * Lets managed code and Java code call each other through the same set of IReceiverListener
 * callbacks on a Java peer object, with arguments crossing the JNI boundary. Each Java method is
 * served by three members. A static handler getter, which the runtime finds by the name given in a
 * Register attribute, builds the callback delegate once and caches it. A static n_ entry point,
 * which Java calls, turns the raw handles into managed wrappers and passes control to the public
 * virtual method. That virtual method calls the Java method through _members by its
 * name-and-signature key. Object arguments travel as handles, with null sent as a zero handle, and
 * primitives travel by value. The byte array is copied to the other side before the call and
 * copied back after it. The only shared state is the static cached delegate fields, each filled on
 * its first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {
	public abstract partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener {
		public partial class Proxy : global::Java.Lang.Object, global::Com.Velbevan.Gnssserver.IReceiverListener {
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on GetCorsInfo names this method as its connector by string,
			/// so renaming it without changing that string leaves Java's getCorsInfo with no
			/// managed callback to bind to.
			/// </summary>
			static Delegate GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler ()
			{
				// The field is null only until the first request; after that every request returns
				// the same delegate, so CreateDelegate runs once rather than on each binding.
				if (cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ == null)
					cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_);
				return cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
			}

			/// <summary>
			/// Java enters managed code here. jnienv is the calling thread's JNI environment,
			/// native__this is the handle of the Java object whose getCorsInfo fired, and native_p0
			/// is its CorsInfo argument. The parameter list must match the Action&lt;IntPtr,
			/// IntPtr, IntPtr&gt; cast above, or the delegate cannot be created.
			/// </summary>
			static void n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer finds or creates the managed wrapper without taking ownership of
				// the handle, because the reference still belongs to the JNI caller.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero native_p0, meaning Java passed null, yields a null CorsInfo, so the
				// virtual method below must accept null.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call is virtual, so when a managed subclass overrides GetCorsInfo, that
				// override receives the Java call.
				__this.GetCorsInfo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The three strings are the Java method name, its JNI signature (one CorsInfo object,
			/// void return) and the name of the handler getter above. The signature must match the
			/// Java declaration character for character, or the method lookup fails.
			/// </summary>
			[Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler")]
			public virtual unsafe void GetCorsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo p0)
			{
				// The key is the method name, a dot and the same JNI signature as in the Register
				// attribute. _members resolves the Java method ID from it.
				const string __id = "getCorsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V";
				// A single argument slot is stack-allocated. It only has to live until
				// InvokeVirtualVoidMethod returns, because the call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle is passed, not a copy of the object. A null CorsInfo becomes
				// IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The call is dispatched virtually on the Java side, so whatever getCorsInfo the
				// peer's runtime class defines is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Works like the CorsInfo handler: the first call builds the getCsdDialStatus delegate
			/// and later calls return the cached one.
			/// </summary>
			static Delegate GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
			{
				if (cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
					cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
				return cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
			}

			/// <summary>
			/// Receives the Java this handle and a ModemDialStatus handle. Both are resolved
			/// without transferring ownership before the managed method is called.
			/// </summary>
			static void n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the possibly overridden managed GetCsdDialStatus, passing null
				// through if Java sent null.
				__this.GetCsdDialStatus (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The JNI signature declares a single ModemDialStatus parameter and a void return.
			/// </summary>
			[Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
			public virtual unsafe void GetCsdDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus p0)
			{
				const string __id = "getCsdDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null status becomes a zero handle. A non-null status passes its existing Java
				// handle, so Java works on the same object the managed wrapper refers to.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getCsdInfo callback delegate on first use.
			/// </summary>
			static Delegate GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler ()
			{
				if (cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ == null)
					cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_);
				return cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
			}

			/// <summary>
			/// Java entry point for getCsdInfo. native_p0 is resolved to a CsdInfo wrapper, or to
			/// null for a zero handle.
			/// </summary>
			static void n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetCsdInfo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Links the Java getCsdInfo(CsdInfo) to the handler getter named in the third string.
			/// </summary>
			[Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler")]
			public virtual unsafe void GetCsdInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo p0)
			{
				const string __id = "getCsdInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Calls getCsdInfo on the Java peer of this proxy with the one handle argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// getDiffDataTip takes no arguments, so the delegate type has only the environment and
			/// this-handle parameters: Action&lt;IntPtr, IntPtr&gt;.
			/// </summary>
			static Delegate GetGetDiffDataTipHandler ()
			{
				if (cb_getDiffDataTip == null)
					cb_getDiffDataTip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetDiffDataTip);
				return cb_getDiffDataTip;
			}

			/// <summary>
			/// With no arguments to convert, the only work is to resolve the Java object to its
			/// managed proxy.
			/// </summary>
			static void n_GetDiffDataTip (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetDiffDataTip ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The signature ()V means no parameters and a void return, which matches the
			/// argument-free managed method.
			/// </summary>
			[Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler")]
			public virtual unsafe void GetDiffDataTip ()
			{
				const string __id = "getDiffDataTip.()V";
				// A null argument pointer is passed because there are no parameters to marshal, so
				// no stackalloc is needed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getEbubbleInfo callback delegate on its first request.
			/// </summary>
			static Delegate GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler ()
			{
				if (cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ == null)
					cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_);
				return cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
			}

			/// <summary>
			/// Java entry for getEbubbleInfo. The EbubbleInfo handle is wrapped, not owned, before
			/// dispatch.
			/// </summary>
			static void n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetEbubbleInfo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature: one EbubbleInfo object and a void return.
			/// </summary>
			[Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler")]
			public virtual unsafe void GetEbubbleInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo p0)
			{
				const string __id = "getEbubbleInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null EbubbleInfo is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getExpireDate callback delegate once per process.
			/// </summary>
			static Delegate GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler ()
			{
				if (cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ == null)
					cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_);
				return cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
			}

			/// <summary>
			/// Java entry for getExpireDate. It resolves this and the ExpireDate argument, then
			/// dispatches virtually.
			/// </summary>
			static void n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetExpireDate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Links Java getExpireDate(ExpireDate) to the handler getter by name.
			/// </summary>
			[Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
			public virtual unsafe void GetExpireDate (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate p0)
			{
				const string __id = "getExpireDate.(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ExpireDate maps to IntPtr.Zero. Otherwise the wrapper's own Java handle
				// is passed through.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate's third parameter is bool, not IntPtr, because the Java parameter is a
			/// primitive boolean (Z).
			/// </summary>
			static Delegate GetGetFileRecordAutoStart_ZHandler ()
			{
				if (cb_getFileRecordAutoStart_Z == null)
					cb_getFileRecordAutoStart_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetFileRecordAutoStart_Z);
				return cb_getFileRecordAutoStart_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already as a managed bool, so only the this handle needs
			/// resolving. There is no null case for p0.
			/// </summary>
			static void n_GetFileRecordAutoStart_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetFileRecordAutoStart (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// (Z)V declares one boolean parameter and a void return.
			/// </summary>
			[Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler")]
			public virtual unsafe void GetFileRecordAutoStart (bool p0)
			{
				const string __id = "getFileRecordAutoStart.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive is stored by value in the argument slot: true or false goes across
				// as is, with no handle and no null check.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getFileRecordFrequencyList callback delegate on first use.
			/// </summary>
			static Delegate GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler ()
			{
				if (cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ == null)
					cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_);
				return cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
			}

			/// <summary>
			/// Java entry for getFileRecordFrequencyList. The DataFrequencyArray argument is a Java
			/// object handle wrapped without ownership transfer, not a managed array.
			/// </summary>
			static void n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetFileRecordFrequencyList (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Although the name ends in List, the signature takes a single DataFrequencyArray
			/// object.
			/// </summary>
			[Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler")]
			public virtual unsafe void GetFileRecordFrequencyList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray p0)
			{
				const string __id = "getFileRecordFrequencyList.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null DataFrequencyArray is sent as Java null through a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getFileRecordParams callback delegate once.
			/// </summary>
			static Delegate GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler ()
			{
				if (cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ == null)
					cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_);
				return cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
			}

			/// <summary>
			/// Java entry for getFileRecordParams. It resolves the FileRecordInfo handle and
			/// forwards it to the virtual method.
			/// </summary>
			static void n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetFileRecordParams (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature: one FileRecordInfo object and a void return.
			/// </summary>
			[Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler")]
			public virtual unsafe void GetFileRecordParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo p0)
			{
				const string __id = "getFileRecordParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle mapping as the other object parameters.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getFileRecordStatus callback delegate on first request.
			/// </summary>
			static Delegate GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler ()
			{
				if (cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ == null)
					cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_);
				return cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
			}

			/// <summary>
			/// Java entry for getFileRecordStatus. The FileRecordStatus handle is wrapped, or is
			/// null when zero.
			/// </summary>
			static void n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetFileRecordStatus (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Links Java getFileRecordStatus(FileRecordStatus) to its handler getter.
			/// </summary>
			[Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler")]
			public virtual unsafe void GetFileRecordStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus p0)
			{
				const string __id = "getFileRecordStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the status handle, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getGeoidModelInfo callback delegate on first use.
			/// </summary>
			static Delegate GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler ()
			{
				if (cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ == null)
					cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_);
				return cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
			}

			/// <summary>
			/// Java entry for getGeoidModelInfo. It resolves this and the GeoidModelInfo handle
			/// before calling the managed method.
			/// </summary>
			static void n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetGeoidModelInfo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature: one GeoidModelInfo object and a void return.
			/// </summary>
			[Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler")]
			public virtual unsafe void GetGeoidModelInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p0)
			{
				const string __id = "getGeoidModelInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; otherwise the existing Java object is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getGnssDops callback delegate once per process.
			/// </summary>
			static Delegate GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler ()
			{
				if (cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ == null)
					cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_);
				return cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
			}

			/// <summary>
			/// Java entry for getGnssDops. The argument is a DopsInfo object handle, resolved
			/// without taking ownership.
			/// </summary>
			static void n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetGnssDops (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Links Java getGnssDops(DopsInfo) to the handler getter named here.
			/// </summary>
			[Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler")]
			public virtual unsafe void GetGnssDops (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo p0)
			{
				const string __id = "getGnssDops.(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null DopsInfo is sent as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate takes an int third parameter because the Java method has a primitive
			/// int (I) parameter.
			/// </summary>
			static Delegate GetGetGnssElevmask_IHandler ()
			{
				if (cb_getGnssElevmask_I == null)
					cb_getGnssElevmask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetGnssElevmask_I);
				return cb_getGnssElevmask_I;
			}

			/// <summary>
			/// The int arrives by value, so no conversion or null handling is needed. For example,
			/// a Java call with 15 gives p0 equal to 15 here.
			/// </summary>
			static void n_GetGnssElevmask_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetGnssElevmask (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// (I)V declares one int parameter and a void return.
			/// </summary>
			[Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler")]
			public virtual unsafe void GetGnssElevmask (int p0)
			{
				const string __id = "getGnssElevmask.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is copied into the argument slot by value and can be any 32-bit value,
				// including negatives.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getGnssPdopMask callback delegate on first request.
			/// </summary>
			static Delegate GetGetGnssPdopMask_IHandler ()
			{
				if (cb_getGnssPdopMask_I == null)
					cb_getGnssPdopMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetGnssPdopMask_I);
				return cb_getGnssPdopMask_I;
			}

			/// <summary>
			/// Java entry for getGnssPdopMask. The int argument is passed straight through to the
			/// managed method.
			/// </summary>
			static void n_GetGnssPdopMask_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetGnssPdopMask (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature: one int parameter and a void return.
			/// </summary>
			[Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler")]
			public virtual unsafe void GetGnssPdopMask (int p0)
			{
				const string __id = "getGnssPdopMask.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stores the int by value, as in GetGnssElevmask.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The byte[] argument arrives as an array handle, so the delegate's third parameter is
			/// IntPtr.
			/// </summary>
			static Delegate GetGetGpggaData_arrayBHandler ()
			{
				if (cb_getGpggaData_arrayB == null)
					cb_getGpggaData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGpggaData_arrayB);
				return cb_getGpggaData_arrayB;
			}

			/// <summary>
			/// Unlike the object callbacks, this entry point copies data both ways: in before the
			/// managed call and back out after it.
			/// </summary>
			static void n_GetGpggaData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray builds a managed byte[] holding a copy of the Java array's contents, so
				// changes to p0 do not reach Java on their own.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.GetGpggaData (p0);
				// Copies the managed bytes back into the Java array, so the Java caller sees
				// whatever the managed method wrote. If an override sets p0[0] to 7, the Java
				// array's element 0 is 7 when control returns to Java.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// ([B)V declares one byte-array parameter and a void return.
			/// </summary>
			[Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler")]
			public virtual unsafe void GetGpggaData (byte[] p0)
			{
				const string __id = "getGpggaData.([B)V";
				// Creates a new Java byte[] local reference that holds a copy of p0's contents.
				// This array, not p0, is what Java receives.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					// The slot holds the new Java array's handle, not the managed array.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java may write into the array it received; those writes land only in the
					// Java copy until the finally block runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block runs even if the Java call throws, so the copy-back and
					// the release of the local reference always happen when p0 is non-null.
					if (p0 != null) {
						// Brings Java's writes back into the caller's array. If Java fills a
						// 4-byte array with 1, 2, 3, 4, p0 holds 1, 2, 3, 4 after this call
						// returns.
						JNIEnv.CopyArray (native_p0, p0);
						// Deletes the local reference created by NewArray, so repeated calls on
						// one thread do not use up the JNI local reference table.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getGprsInfo callback delegate, building it on the first request in the
			/// same way as the other handler getters.
			/// </summary>
			static Delegate GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler ()
			{
				// The delegate signature has three IntPtr parameters, matching a callback that
				// receives one object handle besides the environment and this.
				if (cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ == null)
					cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_);
				return cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
			}
#pragma warning restore 0169
		}
	}
}
