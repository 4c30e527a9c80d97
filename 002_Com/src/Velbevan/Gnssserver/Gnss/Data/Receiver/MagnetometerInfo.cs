/*
 * Wraps a Java class of the same JNI name as a managed object that implements Parcelable. It
 * carries a good-sample flag, a signed byte progress value, and six signed 16-bit values for the
 * x, y and z "mag" and "offset" readings. Calls go both ways. From C#, each property accessor and
 * method calls the Java method with the matching name and signature through the shared _members
 * table. From Java, each registered method reaches a static n_ callback through a delegate that a
 * Get...Handler builds once and caches. That callback finds the managed wrapper for the Java
 * object and calls the managed member, so overrides in managed subclasses run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <java-name>com/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo</java-name>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo", DoNotGenerateAcw=true)]
	public partial class MagnetometerInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {


		/// <summary>
		/// One cached delegate per Java method that can call into C#. Each stays null until its
		/// Get...Handler is first asked for it, and is reused after that.
		/// </summary>
		static global::System.Delegate cb_isGoodSample;
		static global::System.Delegate cb_setGoodSample_Z;
		static global::System.Delegate cb_getProgress;
		static global::System.Delegate cb_setProgress_B;
		static global::System.Delegate cb_getXmag;
		static global::System.Delegate cb_setXmag_S;
		static global::System.Delegate cb_getXoffset;
		static global::System.Delegate cb_setXoffset_S;
		static global::System.Delegate cb_getYmag;
		static global::System.Delegate cb_setYmag_S;
		static global::System.Delegate cb_getYoffset;
		static global::System.Delegate cb_setYoffset_S;
		static global::System.Delegate cb_getZmag;
		static global::System.Delegate cb_setZmag_S;
		static global::System.Delegate cb_getZoffset;
		static global::System.Delegate cb_setZoffset_S;
		static global::System.Delegate cb_describeContents;
		static global::System.Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static global::System.Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// The CREATOR field is read from the Java class on every get, and a new wrapper is
		/// returned each time.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper, so the wrapper releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from _members so that every member of this type
		/// refers to the same class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes the base Java.Lang.Object resolve methods and fields against this Java class
		/// rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class to the base Object; paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was built for; used together with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		protected MagnetometerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the Java object from a Parcel; what is read and in which order is decided by the
		/// Java constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe MagnetometerInfo (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, for example
			// when Java created the object first. Returning here avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Parcel is passed to Java as a null reference, not rejected here.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is passed so a managed subclass gets a Java instance of its own type
			// rather than of this base class.
			var __ret = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			// Binding the handle before FinishCreateInstance means that any callback made while
			// the Java constructor runs already finds this managed object.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature string. If the two signature strings
			// differ, the constructor lookup fails.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}

		/// <summary>
		/// Sets all fields in a single Java call. The order must follow (ZSSSSSSB): a bool, six
		/// shorts, then a signed byte. Which field each short fills is decided by the Java
		/// constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZSSSSSSB)V", "")]
		public unsafe MagnetometerInfo (bool p0, short p1, short p2, short p3, short p4, short p5, short p6, sbyte p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The slots line up one to one with p0 through p7. A value of p7 outside -128..127
			// cannot be passed because the type is sbyte.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [8];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			__args [6] = new global::Java.Interop.JniArgumentValue (p6);
			__args [7] = new global::Java.Interop.JniArgumentValue (p7);
			var __ret = _members.InstanceMethods.StartCreateInstance ("(ZSSSSSSB)V", GetType (), __args);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZSSSSSSB)V", this, __args);
		}

		/// <summary>
		/// Creates the Java object with its no-argument constructor; the field values are whatever
		/// that constructor leaves.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MagnetometerInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute on the GoodSample getter. The runtime calls this when
		/// binding isGoodSample so that Java calls to it reach n_IsGoodSample.
		/// </summary>
		static Delegate GetIsGoodSampleHandler ()
		{
			if (cb_isGoodSample == null)
				cb_isGoodSample = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGoodSample);
			return cb_isGoodSample;
		}

		/// <summary>
		/// Java enters here with a raw environment pointer and object reference.
		/// </summary>
		static bool n_IsGoodSample (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI frame, so the wrapper must not
			// release it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads GoodSample through the virtual property, so a managed override runs. Otherwise
			// the base getter calls back to Java, and _members makes that call non-virtual when
			// the object is a managed subclass, which keeps it from looping back here.
			return __this.GoodSample;
		}

		/// <summary>
		/// Handler for setGoodSample(boolean), built once and cached like the getter handler above.
		/// </summary>
		static Delegate GetSetGoodSample_ZHandler ()
		{
			if (cb_setGoodSample_Z == null)
				cb_setGoodSample_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGoodSample_Z);
			return cb_setGoodSample_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setGoodSample. It assigns through the virtual setter, so a managed
		/// override sees the new value.
		/// </summary>
		static void n_SetGoodSample_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoodSample = p0;
		}

		/// <summary>
		/// No value is cached in C#. Every get or set is one JNI call, so reads always show the
		/// Java object's current state.
		/// </summary>
		public virtual unsafe bool GoodSample {
			[global::Android.Runtime.Register ("isGoodSample", "()Z", "GetIsGoodSampleHandler")]
			get {
				const string __id = "isGoodSample.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setGoodSample", "(Z)V", "GetSetGoodSample_ZHandler")]
			set {
				const string __id = "setGoodSample.(Z)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getProgress; same lazy creation and caching as the handlers above.
		/// </summary>
		static Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress == null)
				cb_getProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetProgress);
			return cb_getProgress;
		}

		/// <summary>
		/// Returns the value from the managed Progress getter to Java as a byte.
		/// </summary>
		static sbyte n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Progress;
		}

		static Delegate GetSetProgress_BHandler ()
		{
			if (cb_setProgress_B == null)
				cb_setProgress_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetProgress_B);
			return cb_setProgress_B;
		}

		/// <summary>
		/// Java-to-C# entry for setProgress; the Java byte arrives as an sbyte.
		/// </summary>
		static void n_SetProgress_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Progress = p0;
		}

		/// <summary>
		/// Java byte maps to sbyte, so the range is -128..127. A Java value of (byte)0xFF arrives
		/// as -1, not 255; reinterpret it as unsigned only if the Java side means it that way.
		/// </summary>
		public virtual unsafe sbyte Progress {
			[global::Android.Runtime.Register ("getProgress", "()B", "GetGetProgressHandler")]
			get {
				const string __id = "getProgress.()B";
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setProgress", "(B)V", "GetSetProgress_BHandler")]
			set {
				const string __id = "setProgress.(B)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getXmag, built once on request.
		/// </summary>
		static Delegate GetGetXmagHandler ()
		{
			if (cb_getXmag == null)
				cb_getXmag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetXmag);
			return cb_getXmag;
		}

		/// <summary>
		/// Resolves the wrapper for the Java object and returns its Xmag, running any managed
		/// override.
		/// </summary>
		static short n_GetXmag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Xmag;
		}

		static Delegate GetSetXmag_SHandler ()
		{
			if (cb_setXmag_S == null)
				cb_setXmag_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetXmag_S);
			return cb_setXmag_S;
		}

		/// <summary>
		/// Java-to-C# entry for setXmag, given a 16-bit value.
		/// </summary>
		static void n_SetXmag_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Xmag = p0;
		}

		/// <summary>
		/// Java short maps to a signed 16-bit short with range -32768..32767. The value is passed
		/// through unchanged in both directions.
		/// </summary>
		public virtual unsafe short Xmag {
			[global::Android.Runtime.Register ("getXmag", "()S", "GetGetXmagHandler")]
			get {
				const string __id = "getXmag.()S";
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setXmag", "(S)V", "GetSetXmag_SHandler")]
			set {
				const string __id = "setXmag.(S)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getXoffset; created the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetXoffsetHandler ()
		{
			if (cb_getXoffset == null)
				cb_getXoffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetXoffset);
			return cb_getXoffset;
		}

		/// <summary>
		/// Returns Xoffset from the managed wrapper to Java.
		/// </summary>
		static short n_GetXoffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Xoffset;
		}

		static Delegate GetSetXoffset_SHandler ()
		{
			if (cb_setXoffset_S == null)
				cb_setXoffset_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetXoffset_S);
			return cb_setXoffset_S;
		}

		/// <summary>
		/// Java-to-C# entry for setXoffset.
		/// </summary>
		static void n_SetXoffset_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Xoffset = p0;
		}

		/// <summary>
		/// Signed 16-bit value held by the Java object. The method id "getXoffset.()S" must match
		/// the Java name and signature exactly, or the lookup fails when called.
		/// </summary>
		public virtual unsafe short Xoffset {
			[global::Android.Runtime.Register ("getXoffset", "()S", "GetGetXoffsetHandler")]
			get {
				const string __id = "getXoffset.()S";
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setXoffset", "(S)V", "GetSetXoffset_SHandler")]
			set {
				const string __id = "setXoffset.(S)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getYmag, cached after the first call.
		/// </summary>
		static Delegate GetGetYmagHandler ()
		{
			if (cb_getYmag == null)
				cb_getYmag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetYmag);
			return cb_getYmag;
		}

		/// <summary>
		/// Resolves the wrapper and returns Ymag through the virtual getter.
		/// </summary>
		static short n_GetYmag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ymag;
		}

		static Delegate GetSetYmag_SHandler ()
		{
			if (cb_setYmag_S == null)
				cb_setYmag_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetYmag_S);
			return cb_setYmag_S;
		}

		/// <summary>
		/// Java-to-C# entry for setYmag.
		/// </summary>
		static void n_SetYmag_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ymag = p0;
		}

		/// <summary>
		/// Same pattern as Xmag: a signed 16-bit value read and written through one JNI call each.
		/// </summary>
		public virtual unsafe short Ymag {
			[global::Android.Runtime.Register ("getYmag", "()S", "GetGetYmagHandler")]
			get {
				const string __id = "getYmag.()S";
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setYmag", "(S)V", "GetSetYmag_SHandler")]
			set {
				const string __id = "setYmag.(S)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getYoffset, built once.
		/// </summary>
		static Delegate GetGetYoffsetHandler ()
		{
			if (cb_getYoffset == null)
				cb_getYoffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetYoffset);
			return cb_getYoffset;
		}

		/// <summary>
		/// Returns Yoffset from the managed wrapper to Java.
		/// </summary>
		static short n_GetYoffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Yoffset;
		}

		static Delegate GetSetYoffset_SHandler ()
		{
			if (cb_setYoffset_S == null)
				cb_setYoffset_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetYoffset_S);
			return cb_setYoffset_S;
		}

		/// <summary>
		/// Java-to-C# entry for setYoffset.
		/// </summary>
		static void n_SetYoffset_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Yoffset = p0;
		}

		/// <summary>
		/// Signed 16-bit value, forwarded to getYoffset/setYoffset with no range check in C#.
		/// </summary>
		public virtual unsafe short Yoffset {
			[global::Android.Runtime.Register ("getYoffset", "()S", "GetGetYoffsetHandler")]
			get {
				const string __id = "getYoffset.()S";
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setYoffset", "(S)V", "GetSetYoffset_SHandler")]
			set {
				const string __id = "setYoffset.(S)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getZmag, cached in cb_getZmag.
		/// </summary>
		static Delegate GetGetZmagHandler ()
		{
			if (cb_getZmag == null)
				cb_getZmag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetZmag);
			return cb_getZmag;
		}

		/// <summary>
		/// Resolves the wrapper and returns Zmag to Java.
		/// </summary>
		static short n_GetZmag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Zmag;
		}

		static Delegate GetSetZmag_SHandler ()
		{
			if (cb_setZmag_S == null)
				cb_setZmag_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetZmag_S);
			return cb_setZmag_S;
		}

		/// <summary>
		/// Java-to-C# entry for setZmag.
		/// </summary>
		static void n_SetZmag_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zmag = p0;
		}

		/// <summary>
		/// Signed 16-bit value held by the Java object; each access is a JNI round trip.
		/// </summary>
		public virtual unsafe short Zmag {
			[global::Android.Runtime.Register ("getZmag", "()S", "GetGetZmagHandler")]
			get {
				const string __id = "getZmag.()S";
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setZmag", "(S)V", "GetSetZmag_SHandler")]
			set {
				const string __id = "setZmag.(S)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getZoffset, built once on request.
		/// </summary>
		static Delegate GetGetZoffsetHandler ()
		{
			if (cb_getZoffset == null)
				cb_getZoffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetZoffset);
			return cb_getZoffset;
		}

		/// <summary>
		/// Returns Zoffset from the managed wrapper to Java.
		/// </summary>
		static short n_GetZoffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Zoffset;
		}

		static Delegate GetSetZoffset_SHandler ()
		{
			if (cb_setZoffset_S == null)
				cb_setZoffset_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetZoffset_S);
			return cb_setZoffset_S;
		}

		/// <summary>
		/// Java-to-C# entry for setZoffset.
		/// </summary>
		static void n_SetZoffset_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zoffset = p0;
		}

		/// <summary>
		/// Signed 16-bit value forwarded to getZoffset/setZoffset.
		/// </summary>
		public virtual unsafe short Zoffset {
			[global::Android.Runtime.Register ("getZoffset", "()S", "GetGetZoffsetHandler")]
			get {
				const string __id = "getZoffset.()S";
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setZoffset", "(S)V", "GetSetZoffset_SHandler")]
			set {
				const string __id = "setZoffset.(S)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for describeContents, so Java's Parcelable machinery can reach a managed
		/// override.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Called by Java's Parcelable machinery, and returns whatever the managed DescribeContents
		/// gives.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		/// <summary>
		/// Returns the Java class's Parcelable content flags as an int; no flags are decided in C#.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler for readFromParcel, cached in cb_readFromParcel_Landroid_os_Parcel_.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java-to-C# entry for readFromParcel. Both the object and the Parcel are wrapped without
		/// taking ownership of their references.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

		/// <summary>
		/// Replaces the state of this existing object with the contents of the Parcel, using the
		/// Java implementation. This differs from the Parcel constructor, which creates a new
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Parcel becomes a null JNI reference, and how it is handled is up to the Java
			// method.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for writeToParcel, built once and reused.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-C# entry for writeToParcel, which receives the Parcel and the flags as a raw
		/// int.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is cast to the enum unchanged, so flag bits with no named member are kept
			// rather than dropped.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// Writes this object's fields into the Parcel using the Java implementation. p1 is passed
		/// through as the Parcelable write flags.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flags go to Java as their plain int value, the reverse of the cast in
			// n_WriteToParcel_Landroid_os_Parcel_I.
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single lookup table for this class, keyed by the JNI class name and this managed type.
		/// Every "name.signature" id in this class is resolved through it, and the other static
		/// fields have no initializers that could run before it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo", typeof (MagnetometerInfo));
	}
}
