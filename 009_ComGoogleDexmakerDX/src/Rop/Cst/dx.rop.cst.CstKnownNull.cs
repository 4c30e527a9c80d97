/*
 * Wraps the Java class com/google/dexmaker/dx/rop/cst/CstKnownNull, a sealed literal-bits constant
 * exposed through the static instance TheOne. Its bit accessors, category and fitsInInt checks,
 * comparison and text methods each forward to the Java method of the same name through this
 * class's _members table, using virtual JNI calls. Java object results become managed peers, and
 * strings are copied out as managed strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstKnownNull", DoNotGenerateAcw=true)]
	public sealed partial class CstKnownNull : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstKnownNull TheOne {
			// The constructor is internal, so code outside this assembly gets an instance from
			// this property or from calls that return CstKnownNull.
			get {
				// Each read fetches the Java static field again and wraps it, and nothing is
				// stored on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstKnownNull> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/rop/cst/CstKnownNull;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited plumbing at CstKnownNull's own member table, so the overrides below
		/// resolve against this class and not CstLiteralBits.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and managed type used in
		/// dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		internal CstKnownNull (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The new modifier keeps this table separate from the parent's, so keys here resolve on
		/// CstKnownNull.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstKnownNull", typeof (CstKnownNull));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='getIntBits' and count(parameter)=0]"
		public override unsafe int IntBits {
			[Register ("getIntBits", "()I", "GetGetIntBitsHandler")]
			get {
				const string __id = "getIntBits.()I";
				// The Java implementation produces the int bits, which come back unchanged.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='isCategory2' and count(parameter)=0]"
		public override unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				// The JNI boolean maps to C# bool, and the answer comes entirely from Java.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='getLongBits' and count(parameter)=0]"
		public override unsafe long LongBits {
			[Register ("getLongBits", "()J", "GetGetLongBitsHandler")]
			get {
				const string __id = "getLongBits.()J";
				// ()J is a Java long, mapped to C# long without conversion.
				long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";

				// Wraps the returned Java Type, and a null return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// other is passed as its Java handle, or as Java null when other is null.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The sign and size of the result come from the Java compareTo0, and nothing is
			// adjusted here.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='fitsInInt' and count(parameter)=0]"
		[Register ("fitsInInt", "()Z", "")]
		public override unsafe bool FitsInInt ()
		{
			const string __id = "fitsInInt.()Z";
			// fitsInInt is answered by Java, and no managed check of IntBits or LongBits is made
			// here.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";

			// The Java string is copied into a managed string, and the local reference is
			// released.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstKnownNull']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";

			// Same shape as ToHuman, returning the Java typeName result as a managed string or
			// null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
