/*
 * Exposes the Java class com/google/dexmaker/dx/rop/cst/CstInteger to managed code as a sealed
 * 32-bit literal constant. It offers a factory, a value getter, type and text accessors, and a set
 * of shared static instances. Every member forwards over JNI through the single _members table.
 * The static properties read Java static fields, Make calls a Java static method, and the instance
 * members call Java methods on the object this wrapper holds. Java object results become managed
 * peers through GetObject, which takes over the local reference JNI returned, and strings are
 * copied out with JNIEnv.GetString.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstInteger", DoNotGenerateAcw=true)]
	public sealed partial class CstInteger : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_0']"
		[Register ("VALUE_0")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Value0 {
			// Nothing is cached on the managed side, so each read performs a fresh JNI static
			// field fetch and wraps the result; callers in tight loops can keep the returned
			// instance instead of reading the property again.
			get {
				// The field key is the Java field name, a dot, then its JNI type signature; if
				// either part stops matching the Java class, the lookup fails at run time, not at
				// compile time. TransferLocalRef lets GetObject release the local reference once
				// the peer holds its own.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_1']"
		[Register ("VALUE_1")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Value1 {
			get {
				// Same lookup as Value0, keyed on the Java field VALUE_1.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_1.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_2']"
		[Register ("VALUE_2")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Value2 {
			get {
				// Keyed on VALUE_2; the key must match the Java field name and type exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_2.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_3']"
		[Register ("VALUE_3")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Value3 {
			get {
				// Keyed on VALUE_3.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_3.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_4']"
		[Register ("VALUE_4")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Value4 {
			get {
				// Keyed on VALUE_4.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_4.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_5']"
		[Register ("VALUE_5")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Value5 {
			get {
				// Keyed on VALUE_5.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_5.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/field[@name='VALUE_M1']"
		[Register ("VALUE_M1")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger ValueM1 {
			get {
				// The key uses the Java name VALUE_M1, not the managed property name ValueM1.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (_members.StaticFields.GetObjectValue ("VALUE_M1.Lcom/google/dexmaker/dx/rop/cst/CstInteger;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref, so asking this type for its JNI class yields CstInteger
		/// rather than the parent CstLiteral32.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the inherited Java.Lang.Object plumbing resolve
		/// member IDs against CstInteger.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and managed type this wrapper
		/// binds. The runtime compares them with an instance's actual type when it chooses between
		/// virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes ownership of javaReference. No public constructor exists, so code outside
		/// this assembly gets instances from Make, the static properties or other calls that return
		/// CstInteger.
		/// </summary>
		internal CstInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type by the static initialiser. The new modifier gives this class its own
		/// table instead of the parent's, so every member here looks up Java members of CstInteger.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstInteger", typeof (CstInteger));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// The id must read name, dot, JNI signature exactly; here the return type is the
				// Java Type class.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";

				// The call dispatches virtually on the Java object. A null Java return gives a
				// zero handle, which GetObject turns into a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/method[@name='make' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("make", "(I)Lcom/google/dexmaker/dx/rop/cst/CstInteger;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger Make (int value)
		{
			// The descriptor (I) declares one int parameter, so exactly one argument slot is
			// needed below.
			const string __id = "make.(I)Lcom/google/dexmaker/dx/rop/cst/CstInteger;";
			// The argument array lives on the stack only until this method returns, which is
			// enough because the JNI call completes synchronously. Its length must equal the
			// parameter count in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Whether the same value yields a shared instance or a new object is decided by the
			// Java make method; this wrapper adds no caching.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Ownership of the returned local reference passes to the managed peer.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";

			// GetString copies the Java string into a managed string and frees the local
			// reference; a Java null yields null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInteger']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";

			// Same call shape as ToHuman but for typeName. Both override base members, so a caller
			// holding a less specific reference still reaches this Java implementation.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
