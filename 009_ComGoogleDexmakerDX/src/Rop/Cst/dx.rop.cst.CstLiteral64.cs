/*
 * Binds the abstract Java class com/google/dexmaker/dx/rop/cst/CstLiteral64 for managed code,
 * together with CstLiteral64Invoker for Java objects whose concrete class has no managed wrapper.
 * getIntBits, isCategory2, getLongBits, equals, fitsInInt and hashCode always run CstLiteral64's
 * own Java code through nonvirtual calls. compareTo0 can be overridden from either side: outgoing
 * calls use virtual-aware dispatch, and incoming Java calls reach n_CompareTo0 through a lazily
 * built delegate. The invoker fills in TypeName and ToHuman with virtual Java calls.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstLiteral64", DoNotGenerateAcw=true)]
	public abstract partial class CstLiteral64 : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits
	{

		/// <summary>
		/// Hides the parent's class_ref with the JNI class handle of CstLiteral64.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited plumbing this class's table, so member IDs resolve on CstLiteral64.
		/// </summary>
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
		/// Only subclasses and the invoker call this, each wrapping an existing Java reference.
		/// </summary>
		protected CstLiteral64 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Own table, so the nonvirtual calls below target CstLiteral64's Java methods.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLiteral64", typeof (CstLiteral64));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='getIntBits' and count(parameter)=0]"
		public override unsafe int IntBits {
			[Register ("getIntBits", "()I", "GetGetIntBitsHandler")]
			get {
				const string __id = "getIntBits.()I";
				// A nonvirtual call, so CstLiteral64's getIntBits runs regardless of the Java
				// object's subclass; the 64-bit to 32-bit reduction happens in Java.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='isCategory2' and count(parameter)=0]"
		public override unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				// A nonvirtual call, answered by CstLiteral64's Java isCategory2.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='getLongBits' and count(parameter)=0]"
		public override unsafe long LongBits {
			[Register ("getLongBits", "()J", "GetGetLongBitsHandler")]
			get {
				const string __id = "getLongBits.()J";
				// A nonvirtual call returning the Java long bits as a C# long.
				long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Holds the callback delegate after the first handler request, so later requests reuse it.
		/// </summary>
		static Delegate cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime locates this handler through the name given in CompareTo0's Register
		/// attribute.
		/// </summary>
		static Delegate GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler ()
		{
			if (cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ == null)
				cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_);
			return cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
		}

		/// <summary>
		/// The Java caller owns both incoming references, so they are wrapped with DoNotTransfer
		/// and left for JNI to release.
		/// </summary>
		static int n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral64 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral64> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (native_other, JniHandleOwnership.DoNotTransfer);
			// This goes through virtual dispatch, so a managed subclass's CompareTo0 answers the
			// Java call.
			int __ret = __this.CompareTo0 (other);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// This dispatches virtually for the bound type and nonvirtually to CstLiteral64's Java
			// method for managed subclasses, which stops a base call from re-entering the override
			// through n_CompareTo0.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object other)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Equality is fixed to CstLiteral64's Java equals for all subclasses, and a null
			// argument becomes Java null.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='fitsInInt' and count(parameter)=0]"
		[Register ("fitsInInt", "()Z", "")]
		public sealed override unsafe bool FitsInInt ()
		{
			const string __id = "fitsInInt.()Z";
			// fitsInInt is sealed and nonvirtual, and the answer is computed by CstLiteral64's
			// Java code.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			// hashCode comes from the same Java class as Equals, keeping the two consistent.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

	}

	/// <summary>
	/// The same Java class name lets the runtime use this invoker for CstLiteral64 objects lacking
	/// a managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstLiteral64", DoNotGenerateAcw=true)]
	internal class CstLiteral64Invoker : CstLiteral64 {

		public CstLiteral64Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Plain JniPeerMembers, while the class handle and ThresholdClass come from CstLiteral64.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLiteral64", typeof (CstLiteral64Invoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";

			// The concrete Java class supplies typeName; the result is copied into a managed
			// string and the local reference released.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLiteral64']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";

			// This dispatches to the runtime class's toHuman, and a Java null gives null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
