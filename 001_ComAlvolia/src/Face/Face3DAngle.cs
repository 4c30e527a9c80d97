/*
 * Wraps the Java class com/alvolia/face/Face3DAngle so managed code can read its Pitch, Roll, Yaw
 * and Status and clone it. Every Java call goes through the shared _members, which is keyed by
 * that class name. Each getter calls its Java method by name and signature. The static n_ methods
 * and their handler getters work the other way: when Java code calls one of these methods, they
 * route the call back to the managed property or Clone, so a managed override can answer it. Both
 * public constructors create a Java object only when no Java peer is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']"
	[global::Android.Runtime.Register ("com/alvolia/face/Face3DAngle", DoNotGenerateAcw=true)]
	public class Face3DAngle : global::Java.Lang.Object {

		/// <summary>
		/// Every JNI lookup in this class resolves through this instance, so the class name here
		/// must match the Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/Face3DAngle", typeof (Face3DAngle));

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this binding's Java class handle, which it uses
		/// alongside ThresholdType when making calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer argument says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected Face3DAngle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/constructor[@name='Face3DAngle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Face3DAngle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so building a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java peer type. SetHandle
				// must run before FinishCreateInstance, which runs the Java constructor with this
				// wrapper already bound.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/constructor[@name='Face3DAngle' and count(parameter)=1 and parameter[1][@type='com.alvolia.face.Face3DAngle']]"
		[Register (".ctor", "(Lcom/alvolia/face/Face3DAngle;)V", "")]
		public unsafe Face3DAngle (global::Com.Alvolia.Face.Face3DAngle obj) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null obj is passed to Java as a null reference (IntPtr.Zero), not as an empty
				// Face3DAngle.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/alvolia/face/Face3DAngle;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/alvolia/face/Face3DAngle;)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_getPitch;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI delegate on first use and caches it in cb_getPitch. The Register
		/// attribute on Pitch names this method, so Java can find the callback.
		/// </summary>
		static Delegate GetGetPitchHandler ()
		{
			if (cb_getPitch == null)
				cb_getPitch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPitch);
			return cb_getPitch;
		}

		/// <summary>
		/// Java lands here when it calls getPitch on a managed-backed object. The wrapper is looked
		/// up with DoNotTransfer because Java still owns native__this, and reading Pitch lets any
		/// managed override run.
		/// </summary>
		static float n_GetPitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Face3DAngle __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Face3DAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pitch;
		}
		#pragma warning restore 0169

		static Delegate cb_getRoll;
		#pragma warning disable 0169
		static Delegate GetGetRollHandler ()
		{
			if (cb_getRoll == null)
				cb_getRoll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRoll);
			return cb_getRoll;
		}

		static float n_GetRoll (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetPitch, but for Roll.
			global::Com.Alvolia.Face.Face3DAngle __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Face3DAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Roll;
		}
		#pragma warning restore 0169

		static Delegate cb_getStatus;
		#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetPitch, but for Status, returned as an int.
			global::Com.Alvolia.Face.Face3DAngle __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Face3DAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
		#pragma warning restore 0169

		static Delegate cb_getYaw;
		#pragma warning disable 0169
		static Delegate GetGetYawHandler ()
		{
			if (cb_getYaw == null)
				cb_getYaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYaw);
			return cb_getYaw;
		}

		static float n_GetYaw (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetPitch, but for Yaw.
			global::Com.Alvolia.Face.Face3DAngle __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Face3DAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Yaw;
		}
		#pragma warning restore 0169

		static Delegate cb_clone;
		#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Face3DAngle __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Face3DAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Clone returns a managed wrapper. ToLocalJniHandle turns it back into a local
			// reference that Java can receive as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
		#pragma warning restore 0169

		public virtual unsafe float Pitch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/method[@name='getPitch' and count(parameter)=0]"
			[Register ("getPitch", "()F", "GetGetPitchHandler")]
			get {
				// The key joins the Java method name and its JNI signature. "()F" means no
				// arguments and a float result, so the Single invoker is used.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getPitch.()F", this, null);
			}
		}

		public virtual unsafe float Roll {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/method[@name='getRoll' and count(parameter)=0]"
			[Register ("getRoll", "()F", "GetGetRollHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRoll.()F", this, null);
			}
		}

		public virtual unsafe int Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				// "()I" means an int result, which is why the Int32 invoker is used here instead
				// of the Single one.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStatus.()I", this, null);
			}
		}

		public virtual unsafe float Yaw {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/method[@name='getYaw' and count(parameter)=0]"
			[Register ("getYaw", "()F", "GetGetYawHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getYaw.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='Face3DAngle']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/alvolia/face/Face3DAngle;", "GetCloneHandler")]
		public virtual unsafe global::Com.Alvolia.Face.Face3DAngle Clone ()
		{
			const string __id = "clone.()Lcom/alvolia/face/Face3DAngle;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the resulting wrapper, so
				// the caller must not release it separately.
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Face3DAngle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
