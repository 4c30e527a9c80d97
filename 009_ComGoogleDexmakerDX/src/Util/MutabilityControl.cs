/*
 * Binds the Java class MutabilityControl to managed code over JNI. One constructor takes no
 * arguments and one passes a mutable flag to the Java constructor. IsMutable, IsImmutable,
 * ThrowIfImmutable and ThrowIfMutable are nonvirtual calls, so they always run the Java class's
 * own code. SetImmutable is virtual and has the connector n_SetImmutable, so a Java call to
 * setImmutable can reach a managed override. Any state behind these members is in the Java object,
 * and each member reaches it only through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/MutabilityControl", DoNotGenerateAcw=true)]
	public partial class MutabilityControl : global::Java.Lang.Object {
		/// <summary>
		/// Declared new to hide the base members, so method lookups use MutabilityControl's Java
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/MutabilityControl", typeof (MutabilityControl));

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

		/// <summary>
		/// Wraps an existing Java reference and creates nothing on the Java side.
		/// </summary>
		protected MutabilityControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/constructor[@name='MutabilityControl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MutabilityControl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopting the new local reference before FinishCreateInstance lets the Java ()V
			// constructor run on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/constructor[@name='MutabilityControl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe MutabilityControl (bool mutable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// mutable is sent as a Java boolean to the (Z)V constructor.
			__args [0] = new JniArgumentValue (mutable);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			// Same start, adopt, finish order as the no-argument constructor, with the one-element
			// argument array reused for both steps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		public unsafe bool IsImmutable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/method[@name='isImmutable' and count(parameter)=0]"
			[Register ("isImmutable", "()Z", "GetIsImmutableHandler")]
			get {
				const string __id = "isImmutable.()Z";
				
					// Nonvirtual and asked fresh on each read, because managed code keeps no copy
					// of the state.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		public unsafe bool IsMutable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/method[@name='isMutable' and count(parameter)=0]"
			[Register ("isMutable", "()Z", "GetIsMutableHandler")]
			get {
				const string __id = "isMutable.()Z";
				
					// Same nonvirtual path as IsImmutable, calling isMutable instead.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		static Delegate cb_setImmutable;
		#pragma warning disable 0169
		static Delegate GetSetImmutableHandler ()
		{
			// Built on first request and cached statically for every registration of setImmutable.
			if (cb_setImmutable == null)
				cb_setImmutable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetImmutable);
			return cb_setImmutable;
		}

		static void n_SetImmutable (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed, so DoNotTransfer leaves it for the Java caller to manage.
			global::Com.Google.Dexmaker.DX.Util.MutabilityControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.MutabilityControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImmutable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/method[@name='setImmutable' and count(parameter)=0]"
		[Register ("setImmutable", "()V", "GetSetImmutableHandler")]
		public virtual unsafe void SetImmutable ()
		{
			const string __id = "setImmutable.()V";

			// Virtual call, so a Java subclass's setImmutable runs if there is one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/method[@name='throwIfImmutable' and count(parameter)=0]"
		[Register ("throwIfImmutable", "()V", "")]
		public unsafe void ThrowIfImmutable ()
		{
			const string __id = "throwIfImmutable.()V";

			// Nonvirtual, so the Java MutabilityControl method runs even for a subclass, and it
			// returns nothing.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='MutabilityControl']/method[@name='throwIfMutable' and count(parameter)=0]"
		[Register ("throwIfMutable", "()V", "")]
		public unsafe void ThrowIfMutable ()
		{
			const string __id = "throwIfMutable.()V";

			// Same nonvirtual, no-argument call shape as ThrowIfImmutable, aimed at
			// throwIfMutable.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
