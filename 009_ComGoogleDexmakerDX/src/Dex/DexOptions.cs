/*
 * Wraps a Java options object so managed code can read and set its target API level and ask for
 * its magic string and extended-opcode support. Each member crosses JNI through the shared static
 * _members table, which maps JNI member names to the Java class; the managed side caches nothing.
 * The n_ callbacks run the other way and let Java calls reach managed overrides of Magic and
 * CanUseExtendedOpcodes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex
{
	/// <summary>
	/// Container of options and defaults referred to by various dex
	/// building components.
	/// </summary>
	/// <java-name>com/google/dexmaker/dx/dex/DexOptions</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/DexOptions", DoNotGenerateAcw=true)]
	public partial class DexOptions : global::Java.Lang.Object {

		/// <summary>
		/// target API level
		/// </summary>
		[global::Android.Runtime.Register ("targetApiLevel")]
		public int TargetApiLevel {
			get {
				const string __id = "targetApiLevel.I";
				// Reads the Java field directly on every access, so a value set from the Java side
				// is seen at once; the "name.signature" id selects the int field.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "targetApiLevel.I";
				try {
					// Writes straight into the Java field; there is no range check here, so any
					// int is stored as given.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name; every field and method access in this
		/// class looks up its member through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/DexOptions", typeof (DexOptions));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected DexOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getMagic;
#pragma warning disable 0169
		static Delegate GetGetMagicHandler ()
		{
			// The delegate is built on first request and then reused; the Register attribute on
			// the Magic getter names this method as its connector.
			if (cb_getMagic == null)
				cb_getMagic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMagic);
			return cb_getMagic;
		}

		static IntPtr n_GetMagic (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, not to this wrapper,
			// so it must not be released here.
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.DexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString hands Java a new local reference that holds the result of the managed
			// Magic property, including any override.
			return JNIEnv.NewString (__this.Magic);
		}
#pragma warning restore 0169

		static Delegate cb_canUseExtendedOpcodes;
#pragma warning disable 0169
		static Delegate GetCanUseExtendedOpcodesHandler ()
		{
			if (cb_canUseExtendedOpcodes == null)
				cb_canUseExtendedOpcodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUseExtendedOpcodes);
			return cb_canUseExtendedOpcodes;
		}

		static bool n_CanUseExtendedOpcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.DexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed virtual method, so an override in a subclass answers the Java
			// call.
			return __this.CanUseExtendedOpcodes ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex']/class[@name='DexOptions']/constructor[@name='DexOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DexOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists for this peer, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is taken over between the two create calls, so this peer owns the new
				// local reference before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex']/class[@name='DexOptions']/method[@name='getMagic' and count(parameter)=0]"
		public virtual unsafe string Magic {
			[Register ("getMagic", "()Ljava/lang/String;", "GetGetMagicHandler")]
			get {
				const string __id = "getMagic.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex']/class[@name='DexOptions']/method[@name='canUseExtendedOpcodes' and count(parameter)=0]"
		[Register ("canUseExtendedOpcodes", "()Z", "GetCanUseExtendedOpcodesHandler")]
		public virtual unsafe bool CanUseExtendedOpcodes ()
		{
			const string __id = "canUseExtendedOpcodes.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}
}
