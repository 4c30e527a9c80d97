/*
 * Wraps a Java list of register specs for managed code. The class derives from the FixedSizeList
 * wrapper, implements ITypeList, and forwards every member through the static _members table to
 * the Java method named by its id string. The public size constructor is the only member that
 * creates a new Java object. The internal constructor, Empty, the Make overloads and the With…,
 * Without… and Subset methods all wrap a reference that Java hands back. Callers can create a list
 * by size and fill it through Set, or build it in one step with a Make overload for one to four
 * specs. Get, GetType, IndexOfRegister and SpecForRegister then read from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Dexmaker.DX.Rop.Type;
using Java.Lang.Reflect;
using Com.Google.Dexmaker.DX.Util;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	/// <summary>
	/// An immutable list of <see cref = "RegisterSpec" /> instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/RegisterSpecList", DoNotGenerateAcw=true)]
	public sealed class RegisterSpecList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList {

		/// <summary>
		/// Raw JNI class handle for the RegisterSpecList Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the member table for this class, which overrides the one its base list wrapper
		/// supplies, so lookups resolve against RegisterSpecList.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this wrapper's Java class and managed type to
		/// the base class's dispatch logic.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static member table for the RegisterSpecList Java class. Every id string passed to it
		/// below must match a Java declaration on that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/RegisterSpecList", typeof (RegisterSpecList));

		/// <summary>
		/// Wraps an existing Java list reference. The transfer value decides whether this wrapper
		/// owns the handle.
		/// </summary>
		internal RegisterSpecList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The empty instance.
		/// </summary>
		[Register ("EMPTY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Empty {
			get {
				// Reads the Java static field EMPTY again on every access; nothing is cached on
				// the managed side. The local reference returned by the field read is handed to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int RegistersSize {
			[Register ("getRegistersSize", "()I", "GetGetRegistersSizeHandler")] get  {
				// Forwarded to Java getRegistersSize by virtual dispatch; the int is returned
				// unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method("getRegistersSize.()I", this, null);
			}
		}

		/// <summary>
		/// Gets the total count of words represented by this list.
		/// </summary>
		public unsafe int WordCount {
			[Register ("getWordCount", "()I", "GetGetWordCountHandler")] get  {
				// Forwarded to Java getWordCount. Any summing over the specs happens in Java, not
				// here.
				return _members.InstanceMethods.InvokeAbstractInt32Method("getWordCount.()I", this, null);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/constructor[@name='RegisterSpecList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe RegisterSpecList (int size)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so normally no Java object exists yet. If a
			// handle is already attached at this point, construction stops so that a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// StartCreateInstance creates the Java object for this managed type. this.GetType()
			// here is the parameterless Object.GetType, not the GetType(int) overload below.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
			// The handle is bound before FinishCreateInstance because that step reaches the Java
			// object through this. TransferLocalRef lets the wrapper take over the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same arguments and the same (I)V signature used to
			// start it.
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Get (int n)
		{
			const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n is sent as a plain int, and bounds checks happen in Java rather than here.
			__args [0] = new JniArgumentValue (n);
			// The element is wrapped as a RegisterSpec. A null element in Java comes back as a
			// managed null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getType", "(I)Lcom/google/dexmaker/dx/rop/type/Type;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type GetType (int n)
		{
			// GetType(int) is an overload beside Object.GetType(). It returns the element's Java
			// Type object through the ITypeList contract.
			const string __id = "getType.(I)Lcom/google/dexmaker/dx/rop/type/Type;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// The Java Type is wrapped with TransferLocalRef, and a Java null becomes null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='indexOfRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("indexOfRegister", "(I)I", "")]
		public unsafe int IndexOfRegister (int reg)
		{
			// Looks up a register number, not a list index. The value returned for a register that
			// is not present is decided by Java.
			const string __id = "indexOfRegister.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			// The int is returned directly from the virtual Java call.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='make' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Make (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			// Static factory that needs no existing list. It builds a one-element list from spec.
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null spec is sent as a zero handle, so Java receives null as the element.
			__args [0] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			// Uses StaticMethods, and the returned list is wrapped with ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='make' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Make (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec1)
		{
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			// Two stack slots whose order must follow the signature: spec0 in slot 0, spec1 in
			// slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (spec0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec0).Handle);
			__args [1] = new JniArgumentValue (spec1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec1).Handle);
			// Same static call and wrapping as the one-spec overload.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='make' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Make (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec1, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec2)
		{
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			// Three slots, filled in parameter order. Each null spec becomes a zero handle
			// independently.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (spec0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec0).Handle);
			__args [1] = new JniArgumentValue (spec1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec1).Handle);
			__args [2] = new JniArgumentValue (spec2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec2).Handle);
			// The argument count and id string must agree; a mismatch would pass the wrong number
			// of values to Java.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='make' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[4][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Make (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec1, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec2, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec3)
		{
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			// Four slots; the largest Make overload, so longer lists go through the size
			// constructor and Set.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (spec0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec0).Handle);
			__args [1] = new JniArgumentValue (spec1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec1).Handle);
			__args [2] = new JniArgumentValue (spec2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec2).Handle);
			__args [3] = new JniArgumentValue (spec3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec3).Handle);
			// Wraps the four-element list Java returns.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			const string __id = "set.(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";

			// Slot 0 holds the int index and slot 1 the spec handle, matching the ILcom… order in
			// the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			__args [1] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			// Void call, so nothing is returned. The element is written inside the Java object,
			// and no managed state here changes.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='specForRegister' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("specForRegister", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec SpecForRegister (int reg)
		{
			// Unlike Get, this searches by register number rather than by position.
			const string __id = "specForRegister.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			// The match is wrapped as a RegisterSpec; a null result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='subset' and count(parameter)=1 and parameter[1][@type='java.util.BitSet']]"
		[Register ("subset", "(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Subset (global::Java.Util.BitSet exclusionSet)
		{
			// The BitSet handle is passed to Java, which picks the elements to drop; a null
			// exclusionSet is sent as a zero handle.
			const string __id = "subset.(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (exclusionSet == null ? IntPtr.Zero : ((global::Java.Lang.Object) exclusionSet).Handle);
			// Returns a separately wrapped list. This wrapper keeps its own handle.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='withAddedType' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedType", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/TypeList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList WithAddedType (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// The Java method is declared to return a TypeList, so the result is exposed through
			// the ITypeList interface rather than as a RegisterSpecList.
			const string __id = "withAddedType.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/TypeList;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// GetObject<ITypeList> wraps the Java result behind the interface type, taking over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='withExpandedRegisters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.BitSet']]"
		[Register ("withExpandedRegisters", "(IZLjava/util/BitSet;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList WithExpandedRegisters (int @base, bool duplicateFirst, global::Java.Util.BitSet compatRegs)
		{
			// @base is the C# escape for the keyword base. The three values map to the I, Z and
			// BitSet parts of the signature in that order.
			const string __id = "withExpandedRegisters.(IZLjava/util/BitSet;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (@base);
			__args [1] = new JniArgumentValue (duplicateFirst);
			// A null compatRegs is sent as a zero handle, leaving the null case to Java.
			__args [2] = new JniArgumentValue (compatRegs == null ? IntPtr.Zero : ((global::Java.Lang.Object) compatRegs).Handle);
			// The expanded list is wrapped as a new RegisterSpecList.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='withFirst' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("withFirst", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList WithFirst (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			const string __id = "withFirst.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null spec is sent as a zero handle. Where it lands in the new list is decided by
			// Java.
			__args [0] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='withOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withOffset", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList WithOffset (int delta)
		{
			const string __id = "withOffset.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// delta is forwarded unchanged. Any overflow of register numbers is left to Java.
			__args [0] = new JniArgumentValue (delta);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='withoutFirst' and count(parameter)=0]"
		[Register ("withoutFirst", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList WithoutFirst ()
		{
			const string __id = "withoutFirst.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			// No arguments, so the argument pointer is null. The shortened list comes back
			// wrapped.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecList']/method[@name='withoutLast' and count(parameter)=0]"
		[Register ("withoutLast", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList WithoutLast ()
		{
			const string __id = "withoutLast.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

			// Mirrors WithoutFirst at the other end; what happens on an empty list is decided by
			// Java.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
