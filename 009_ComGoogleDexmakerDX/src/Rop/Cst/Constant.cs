/*
 * Exposes the Java class com/google/dexmaker/dx/rop/cst/Constant to .NET as an abstract managed
 * peer, with calls crossing the Java Native Interface in both directions. Managed code calls into
 * Java through the shared _members table: compareTo is called non-virtually here, and the abstract
 * members are called virtually in ConstantInvoker. Java reaches managed overrides through the n_
 * callbacks, whose delegates the Get...Handler methods build on first request and cache in static
 * fields. ConstantInvoker is the concrete class that stands in for a Java instance whose own class
 * has no managed subclass, and it forwards each abstract member back to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Google.Dexmaker.DX.Rop.Cst {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']"
	[Register ("com/google/dexmaker/dx/rop/cst/Constant", DoNotGenerateAcw=true)]
	public abstract class Constant : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman, global::Java.Lang.IComparable {


		/// <summary>
		/// Cached marshaling delegate for isCategory2; it stays null until GetIsCategory2Handler
		/// first runs and is then reused for every later request.
		/// </summary>
		static Delegate cb_isCategory2;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsCategory2 names this method as its handler. The null check
		/// and assignment are not locked, so two threads could each build a delegate, but the two
		/// delegates behave the same.
		/// </summary>
		static Delegate GetIsCategory2Handler ()
		{
			if (cb_isCategory2 == null)
				cb_isCategory2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCategory2);
			return cb_isCategory2;
		}

		/// <summary>
		/// Java calls this when it invokes isCategory2 on a managed subclass. The handle is
		/// resolved to its existing managed peer without taking ownership of the reference, and
		/// then the override is read.
		/// </summary>
		static bool n_IsCategory2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCategory2;
		}
#pragma warning restore 0169

		public abstract bool IsCategory2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='isCategory2' and count(parameter)=0]"
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The Java method name plus its JNI signature is the key that _members uses to find
			// and cache the method ID.
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a null reference (IntPtr.Zero) instead of
				// failing on the managed side.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				// A non-virtual call runs the compareTo body declared on Constant, even when the
				// Java object belongs to a subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached marshaling delegate for compareTo0, filled lazily in the same way as
		/// cb_isCategory2.
		/// </summary>
		static Delegate cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
#pragma warning disable 0169
		static Delegate GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler ()
		{
			if (cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ == null)
				cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_);
			return cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
		}

		/// <summary>
		/// Java calls this when it invokes compareTo0 on a managed subclass.
		/// </summary>
		static int n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is resolved without taking ownership; a Java null becomes a null p0,
			// which is passed to the override as it is.
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo0 (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		protected abstract int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0);

		static Delegate cb_typeName;
#pragma warning disable 0169
		static Delegate GetTypeNameHandler ()
		{
			if (cb_typeName == null)
				cb_typeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TypeName);
			return cb_typeName;
		}

		static IntPtr n_TypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string and returns that local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.TypeName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
		public abstract string TypeName ();

		static Delegate cb_toHuman;
#pragma warning disable 0169
		static Delegate GetToHumanHandler ()
		{
			if (cb_toHuman == null)
				cb_toHuman = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHuman);
			return cb_toHuman;
		}

		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToHuman ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public abstract string ToHuman ();

		protected Constant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/constructor[@name='Constant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be attached, for example when Java created the instance
			// first. In that case the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() passes the most derived managed type, so a subclass can have its own Java
			// class created in place of Constant.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to this peer. FinishCreateInstance
			// then runs the Java ()V constructor on the attached object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}

		/// <summary>
		/// JNI class reference for Constant, read from the shared _members table.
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
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this peer layer maps to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The one table of JNI class and method lookups for Constant. Every Java call above goes
		/// through it, keyed by the __id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/Constant", typeof (Constant));
	}

	/// <summary>
	/// Concrete peer used when Java hands over a Constant whose class has no managed subclass; each
	/// override calls straight back into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/Constant", DoNotGenerateAcw=true)]
	internal class ConstantInvoker : Constant {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsCategory2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='isCategory2' and count(parameter)=0]"
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";

				// An abstract invocation dispatches virtually, so the Java object's own class
				// supplies isCategory2.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As in CompareTo, a null p0 is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString release the Java string's local reference once its
			// text has been copied into a .NET string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Constant']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the peer whether it takes over that
		/// reference.
		/// </summary>
		public ConstantInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to ConstantInvoker, so its method lookups are cached apart from
		/// the ones for Constant.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/Constant", typeof (ConstantInvoker));

	}
}
