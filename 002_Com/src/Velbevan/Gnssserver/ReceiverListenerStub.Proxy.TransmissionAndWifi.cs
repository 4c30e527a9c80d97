/*
 * Binds the Java class IReceiverListener$Stub$Proxy so its four listener calls can be made from C#
 * and overridden in C#. Each call has two paths. The public virtual method packs its argument into
 * a JniArgumentValue and invokes the Java method through _members. A static handler, named in the
 * Register attribute, lazily builds and caches a delegate to an n_ callback. That callback
 * rebuilds managed values from the incoming JNI handles and calls the virtual method, so a
 * subclass override receives calls that come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {

	public abstract partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener {

		public partial class Proxy : global::Java.Lang.Object, global::Com.Velbevan.Gnssserver.IReceiverListener {
			/// <summary>
			/// Java methods are looked up by the "name.signature" strings below on the Java class
			/// named here, and the Proxy type ties that Java class to this managed one.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/IReceiverListener$Stub$Proxy", typeof (Proxy));

#pragma warning disable 0169
static Delegate GetGetTransmissionInfo_arrayBHandler ()
{
	// Creates the delegate only on the first request and returns the same cached wrapper on every
	// later request.
	if (cb_getTransmissionInfo_arrayB == null)
		cb_getTransmissionInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTransmissionInfo_arrayB);
	return cb_getTransmissionInfo_arrayB;
}

static void n_GetTransmissionInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
{
	// DoNotTransfer leaves the incoming handle owned by the JNI caller, so the managed peer is
	// found or wrapped without taking over that reference.
	global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	// Copies the Java byte array into a new managed array.
	byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
	__this.GetTransmissionInfo (p0);
	// Writes any bytes the managed override changed back into the Java array so the Java caller
	// sees them, and a null array has nothing to copy.
	if (p0 != null)
		JNIEnv.CopyArray (p0, native_p0);
}
#pragma warning restore 0169

/// <summary>
/// ([B)V means one byte array argument and no return value, and the third string names the handler
/// method that supplies the callback above.
/// </summary>
[Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler")]
public virtual unsafe void GetTransmissionInfo (byte[] p0)
{
	// Makes a Java array holding the managed bytes to pass as the argument.
	IntPtr native_p0 = JNIEnv.NewArray (p0);
	try {
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("getTransmissionInfo.([B)V", this, __args);
	} finally {
		// Runs even if the call throws: bytes written by the Java method are copied back into p0,
		// then the local reference is released so it does not build up in the JNI local frame.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}


#pragma warning disable 0169
static Delegate GetGetWifiAutoPowerOn_ZHandler ()
{
	if (cb_getWifiAutoPowerOn_Z == null)
		cb_getWifiAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetWifiAutoPowerOn_Z);
	return cb_getWifiAutoPowerOn_Z;
}

static void n_GetWifiAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
{
	global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	__this.GetWifiAutoPowerOn (p0);
}
#pragma warning restore 0169

/// <summary>
/// (Z)V takes a single boolean and returns nothing, and since the bool goes by value there is no
/// write-back step as in GetTransmissionInfo.
/// </summary>
[Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler")]
public virtual unsafe void GetWifiAutoPowerOn (bool p0)
{
	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	__args [0] = new JniArgumentValue (p0);
	_members.InstanceMethods.InvokeVirtualVoidMethod ("getWifiAutoPowerOn.(Z)V", this, __args);
}


#pragma warning disable 0169
static Delegate GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler ()
{
	if (cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == null)
		cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_);
	return cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
}

static void n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
{
	global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
	__this.GetWifiInfo (p0);
}
#pragma warning restore 0169

[Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
public virtual unsafe void GetWifiInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo p0)
{
	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	// A null argument is sent as IntPtr.Zero, which reaches Java as null, and otherwise the
	// wrapper's existing handle is passed.
	__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
	_members.InstanceMethods.InvokeVirtualVoidMethod ("getWifiInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", this, __args);
}


#pragma warning disable 0169
static Delegate GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
{
	if (cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
		cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
	return cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
}

static void n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
{
	global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
	__this.GetWifiStatus (p0);
}
#pragma warning restore 0169

/// <summary>
/// The name and signature strings here and in the invoke call must match the Java method exactly,
/// or the lookup fails in both directions.
/// </summary>
[Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
public virtual unsafe void GetWifiStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
{
	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	// Uses the same null mapping as GetWifiInfo, where IntPtr.Zero reaches Java as a null
	// PowerStatus.
	__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
	_members.InstanceMethods.InvokeVirtualVoidMethod ("getWifiStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", this, __args);
}

		}
	}
}
