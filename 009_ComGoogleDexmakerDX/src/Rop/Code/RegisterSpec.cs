/*
 * Exposes a Java register-and-type object to managed code as a thin wrapper. Each property and
 * method forwards through the shared static _members table to the Java method named in its id
 * string, and returns what Java returns. Reference arguments cross as their JNI handle, and a null
 * argument is sent as a zero handle. Object and string results are wrapped or converted from a
 * local reference that the wrapper takes over. The only constructor is the internal handle
 * constructor, so a managed RegisterSpec wraps a Java object that already exists, and the With…
 * methods return another wrapped RegisterSpec built from the Java result.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Google.Dexmaker.DX.Rop.Type;
using Java.Lang.Reflect;
using Com.Google.Dexmaker.DX.Util;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	/// <summary>
	/// A register and a type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/RegisterSpec", DoNotGenerateAcw=true)]
	public sealed class RegisterSpec : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman, global::Java.Lang.IComparable {

		/// <summary>
		/// Raw JNI class handle read from _members, for other code in this assembly that needs the
		/// Java class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same member table that every call in this class uses, so
		/// lookups resolve against the RegisterSpec Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base Java.Lang.Object which Java
		/// class and managed type this wrapper stands for, so it can choose how to dispatch calls
		/// on it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table keyed by the JNI class name. Each call below passes a
		/// name-plus-signature string that this table uses to find the Java method, so the string
		/// must match the Java declaration exactly or the lookup fails at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/RegisterSpec", typeof (RegisterSpec));

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
		/// the handle, as with TransferLocalRef on results below, or leaves it with the caller.
		/// </summary>
		internal RegisterSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int BasicFrameType {
			[Register ("getBasicFrameType", "()I", "GetGetBasicFrameTypeHandler")] get  {
				// A nonvirtual invoke calls getBasicFrameType exactly as declared on RegisterSpec
				// and skips virtual dispatch. The int is returned unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getBasicFrameType.()I", this, null);
			}
		}

		public unsafe int BasicType {
			[Register ("getBasicType", "()I", "GetGetBasicTypeHandler")] get  {
				// Same nonvirtual pattern as BasicFrameType. No mapping of the int is done on the
				// managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getBasicType.()I", this, null);
			}
		}

		/// <summary>
		/// The category in which this register spec fits (one-based, ranges from
		/// 1..2).
		/// </summary>
		public unsafe int Category {
			[Register ("getCategory", "()I", "GetGetCategoryHandler")] get  {
				// Goes through virtual dispatch, unlike BasicType. The 1..2 range is produced by
				// Java. IsCategory1 and IsCategory2 are separate Java calls and are not derived
				// here from this value.
				return _members.InstanceMethods.InvokeAbstractInt32Method("getCategory.()I", this, null);
			}
		}

		/// <summary>
		/// Returns whether this is a category-1 type.
		/// </summary>
		public unsafe bool IsCategory1 {
			[Register ("isCategory1", "()Z", "GetIsCategory1Handler")] get  {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod("isCategory1.()Z", this, null);
			}
		}

		/// <summary>
		/// Returns whether this is a category-2 type.
		/// </summary>
		public unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")] get  {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod("isCategory2.()Z", this, null);
			}
		}

		/// <summary>
		/// Returns whether this register spec is constant.
		/// </summary>
		public unsafe bool IsConstant {
			[Register ("isConstant", "()Z", "GetIsConstantHandler")] get  {
				// Nonvirtual call like BasicFrameType and BasicType; the boolean comes straight
				// from Java.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isConstant.()Z", this, null);
			}
		}

		/// <summary>
		/// Returns the local variable item, or {@code null} if none is specified.
		/// </summary>
		public unsafe LocalItem LocalItem {
			[Register ("getLocalItem", "()Lcom/google/dexmaker/dx/rop/code/LocalItem;", "GetGetLocalItemHandler")] get  {
				// The result is wrapped with TransferLocalRef, so the wrapper owns the local
				// reference. A Java null comes back as a zero handle, and GetObject then returns
				// null, which matches the documented no-local-item case.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLocalItem.()Lcom/google/dexmaker/dx/rop/code/LocalItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int NextReg {
			[Register ("getNextReg", "()I", "GetGetNextRegHandler")] get  {
				// The int comes directly from Java getNextReg. No arithmetic on Reg or Category
				// happens here.
				return _members.InstanceMethods.InvokeAbstractInt32Method("getNextReg.()I", this, null);
			}
		}

		/// <summary>
		/// The register number.
		/// </summary>
		public unsafe int Reg {
			[Register ("getReg", "()I", "GetGetRegHandler")] get  {
				return _members.InstanceMethods.InvokeAbstractInt32Method("getReg.()I", this, null);
			}
		}

		/// <summary>
		/// The type associated with the register.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")] get  {
				// Wrapped the same way as LocalItem: ownership of the local reference passes to
				// the wrapper, and a Java null becomes a managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Lcom/google/dexmaker/dx/rop/type/Type;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The local-variable name prefix.
		/// </summary>
		[Register ("PREFIX")]
		public const string Prefix = "v";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// Name plus JNI signature; this is the key _members uses to locate the method. The
			// parameter is typed Java.Lang.Object, but this string still selects the Java overload
			// taking a RegisterSpec.
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)I";

			// One argument slot allocated on the stack. It lives only for this call, so no heap
			// allocation happens per invocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast is only to read Handle. A null other is sent as a zero handle, which Java
			// receives as null.
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Virtual call to Java compareTo. Per the Comparable contract, the sign of the result
			// gives the ordering of this against other.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='equalsUsingSimpleType' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("equalsUsingSimpleType", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "")]
		public unsafe bool EqualsUsingSimpleType (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec other)
		{
			const string __id = "equalsUsingSimpleType.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null other is sent as a zero handle; whatever Java does with a null argument applies
			// unchanged.
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='intersect' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='boolean']]"
		[Register ("intersect", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Z)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Intersect (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec other, bool localPrimary)
		{
			const string __id = "intersect.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Z)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// localPrimary is marshalled as a JNI boolean in the second slot, matching the Z in
			// the signature.
			__args [1] = new JniArgumentValue (localPrimary);
			// The Java result is wrapped as a RegisterSpec with TransferLocalRef. A Java null
			// becomes a managed null rather than an empty spec.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='matchesVariable' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("matchesVariable", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "")]
		public unsafe bool MatchesVariable (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec other)
		{
			const string __id = "matchesVariable.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same null-to-zero-handle rule as the other single-spec methods.
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='regString' and count(parameter)=0]"
		[Register ("regString", "()Ljava/lang/String;", "")]
		public unsafe string RegString ()
		{
			const string __id = "regString.()Ljava/lang/String;";

			// JNIEnv.GetString turns the returned Java string into a managed string and releases
			// the local reference because of TransferLocalRef. A Java null yields null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='regString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("regString", "(I)Ljava/lang/String;", "")]
		public static unsafe string RegString (int reg)
		{
			const string __id = "regString.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Static overload: reg is passed as a plain JNI int, with no instance involved.
			__args [0] = new JniArgumentValue (reg);
			// Goes through StaticMethods, so it can be called without any RegisterSpec object; the
			// string is converted as in the instance overload.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";

			// Satisfies IToHuman by forwarding to Java toHuman and converting the returned string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='withLocalItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.LocalItem']]"
		[Register ("withLocalItem", "(Lcom/google/dexmaker/dx/rop/code/LocalItem;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec WithLocalItem (global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem local)
		{
			const string __id = "withLocalItem.(Lcom/google/dexmaker/dx/rop/code/LocalItem;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null local is sent as a zero handle, so Java receives null for the local item.
			__args [0] = new JniArgumentValue (local == null ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
			// Returns a wrapper for whatever RegisterSpec Java produces; this wrapper's own handle
			// is not touched here.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='withOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withOffset", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec WithOffset (int delta)
		{
			const string __id = "withOffset.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// delta is passed through unchanged. No range or overflow check is done on the managed
			// side.
			__args [0] = new JniArgumentValue (delta);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='withReg' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withReg", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec WithReg (int newReg)
		{
			const string __id = "withReg.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newReg);
			// newReg is forwarded as-is, and the result is wrapped like the other With… methods.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpec']/method[@name='withSimpleType' and count(parameter)=0]"
		[Register ("withSimpleType", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec WithSimpleType ()
		{
			const string __id = "withSimpleType.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			// Takes no arguments, so a null argument pointer is passed. The result is wrapped with
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
