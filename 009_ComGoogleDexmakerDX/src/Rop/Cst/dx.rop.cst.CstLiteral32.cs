/*
 * Binds the abstract Java class com/google/dexmaker/dx/rop/cst/CstLiteral32 and adds
 * CstLiteral32Invoker, the concrete wrapper the runtime uses for a Java object of this class that
 * has no more specific managed type. The bit accessors, equals, fitsInInt and hashCode call
 * CstLiteral32's own Java methods nonvirtually. compareTo0 dispatches both ways: managed calls go
 * out through InvokeVirtualInt32Method, and Java calls come back in through a cached delegate to
 * n_CompareTo0, so a managed subclass override can answer. The invoker supplies TypeName and
 * ToHuman by calling the Java methods virtually.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstLiteral32", DoNotGenerateAcw=true)]
	public abstract partial class CstLiteral32 : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits
	{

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
		/// Protected, so only subclasses and the invoker wrap an existing Java reference with it.
		/// </summary>
		protected CstLiteral32 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A separate table for this class, so nonvirtual calls below target CstLiteral32's methods
		/// and not a parent's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLiteral32", typeof (CstLiteral32));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='getIntBits' and count(parameter)=0]"
		public override unsafe int IntBits {
			[Register ("getIntBits", "()I", "GetGetIntBitsHandler")]
			get {
				const string __id = "getIntBits.()I";
				// This is a nonvirtual call, so the getIntBits declared on CstLiteral32 runs even
				// when the Java object belongs to a subclass.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='isCategory2' and count(parameter)=0]"
		public override unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				// It is nonvirtual like IntBits, so the category answer always comes from
				// CstLiteral32's Java code.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='getLongBits' and count(parameter)=0]"
		public override unsafe long LongBits {
			[Register ("getLongBits", "()J", "GetGetLongBitsHandler")]
			get {
				const string __id = "getLongBits.()J";
				// It is nonvirtual, so the CstLiteral32 Java implementation supplies the long
				// bits.
				long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the Java-to-managed callback for compareTo0; it is created on the first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CompareTo0 names this method, which is how the runtime finds
		/// the callback when a managed subclass is registered with Java.
		/// </summary>
		static Delegate GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler ()
		{
			if (cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ == null)
				cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_);
			return cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
		}

		/// <summary>
		/// Java enters here. native__this and native_other are references owned by the Java caller,
		/// which is why both are wrapped with DoNotTransfer and not released.
		/// </summary>
		static int n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (native_other, JniHandleOwnership.DoNotTransfer);
			// This calls the virtual CompareTo0, so a managed override runs; without one, the base
			// method below calls back into Java.
			int __ret = __this.CompareTo0 (other);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The call dispatches virtually when this object's type is the bound type. For a
			// managed subclass it calls CstLiteral32's Java method directly, so an override that
			// calls base does not loop back into itself through n_CompareTo0.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object other)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Sealed and nonvirtual, so every subclass shares CstLiteral32's Java equality; a null
			// argument is passed as Java null.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='fitsInInt' and count(parameter)=0]"
		[Register ("fitsInInt", "()Z", "")]
		public sealed override unsafe bool FitsInInt ()
		{
			const string __id = "fitsInInt.()Z";
			// fitsInInt is sealed here, and the answer comes from CstLiteral32's Java method.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			// Sealed and nonvirtual like Equals, so both come from the same Java class and stay
			// consistent for hashing.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

	}

	/// <summary>
	/// Registering the same Java class name lets the runtime pick this type to wrap CstLiteral32
	/// objects that have no managed subclass binding.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstLiteral32", DoNotGenerateAcw=true)]
	internal class CstLiteral32Invoker : CstLiteral32 {

		public CstLiteral32Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This uses plain JniPeerMembers rather than XAPeerMembers, and class_ref and
		/// ThresholdClass are inherited from CstLiteral32.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLiteral32", typeof (CstLiteral32Invoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";

			// The call dispatches on the Java object's runtime class, which supplies typeName
			// because CstLiteral32 does not. The string is copied out and the local reference
			// freed.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral32']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";

			// This resolves to the concrete Java class's toHuman, and a Java null yields null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
