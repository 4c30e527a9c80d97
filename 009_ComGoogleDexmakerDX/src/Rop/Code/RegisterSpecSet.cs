/*
 * Makes a Java register-spec set usable from .NET by forwarding each constructor, property and
 * method call across JNI to the Java object that the managed instance wraps. Every member goes
 * through one static JniPeerMembers table, _members, which resolves the Java class and finds
 * methods by name plus JNI signature. Reference arguments are passed as their raw JNI handles, and
 * a null argument becomes a zero handle, which Java sees as null. Object results come back as
 * local references that GetObject turns into managed wrappers. No set contents are kept on the
 * managed side, so each query asks the Java object again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {


	/// <summary>
	/// <para>An unordered set of register specs, indexed by register number.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/RegisterSpecSet", DoNotGenerateAcw=true)]
	public sealed class RegisterSpecSet : global::Com.Google.Dexmaker.DX.Util.MutabilityControl {

		/// <summary>
		/// <para>a menagerie of useful instances. They're all public constants so users of this class are clearly aware of shared instances. Since all instances of this class are mutable, this is risky business indeed, but these instances won't be mutated by this class. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet Empty {
			get {
				// The static field is read on every access rather than cached. The lookup key
				// joins the field name and its type descriptor. TransferLocalRef hands the
				// returned local reference to the wrapper, so the caller never releases it.
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This table is keyed by the Java class name and the managed type. Every property,
		/// constructor and method below depends on it, so a wrong class path breaks them all at
		/// first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/RegisterSpecSet", typeof (RegisterSpecSet));

		/// <summary>
		/// The new modifier hides the inherited class_ref so that this class reports its own Java
		/// class handle, not the base class's.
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
		/// This tells the base Java.Lang.Object machinery which Java class the binding stops at. It
		/// must name the same class as _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass. Both come from _members so they
		/// cannot disagree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This wraps an existing Java reference instead of creating a new Java object. The
		/// transfer value decides whether the wrapper takes over the reference or leaves it with
		/// the caller.
		/// </summary>
		internal RegisterSpecSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/constructor[@name='RegisterSpecSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe RegisterSpecSet (int maxSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java peer exists and creating another would
			// orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// stackalloc keeps the single argument off the heap. The buffer lives only for this
			// call, and Java has finished reading it by the time the constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxSize);
			// StartCreateInstance allocates the Java object through the (I)V constructor. For
			// example, new RegisterSpecSet(10) passes 10 as the JNI int.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The handle must be attached before FinishCreateInstance runs so that the Java object
			// and this wrapper are bound to each other. Reordering these two lines would leave the
			// wrapper without a peer during completion.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}


		public unsafe int MaxSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='getMaxSize' and count(parameter)=0]"
			[Register ("getMaxSize", "()I", "GetGetMaxSizeHandler")]
			get {
				const string __id = "getMaxSize.()I";

				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='findMatchingLocal' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("findMatchingLocal", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec FindMatchingLocal (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			const string __id = "findMatchingLocal.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null spec becomes a zero handle, so the Java method receives null rather than the
			// wrapper throwing here.
			__args [0] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			// If Java returns null, the handle is zero and GetObject yields null. Otherwise the
			// local reference is adopted by the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("get", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Get (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same null-to-zero-handle rule as FindMatchingLocal applies here. This overload
			// is chosen by the RegisterSpec signature, not by register number.
			__args [0] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Get (int reg)
		{
			const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The register number goes across unchanged as a JNI int. Range checks, if any, happen
			// on the Java side.
			__args [0] = new JniArgumentValue (reg);
			// A Java null result comes back as a managed null, so callers must check before use.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='intersect' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecSet'] and parameter[2][@type='boolean']]"
		[Register ("intersect", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;Z)V", "")]
		public unsafe void Intersect (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet other, bool localPrimary)
		{
			const string __id = "intersect.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null other is sent as a zero handle, the same as every other reference parameter
			// here.
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The C# bool is marshalled as a JNI boolean to match the Z in the signature.
			__args [1] = new JniArgumentValue (localPrimary);
			// There is no return value, so any effect of this call is visible only through later
			// calls on this set.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='localItemToSpec' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.LocalItem']]"
		[Register ("localItemToSpec", "(Lcom/google/dexmaker/dx/rop/code/LocalItem;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec LocalItemToSpec (global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem local)
		{
			const string __id = "localItemToSpec.(Lcom/google/dexmaker/dx/rop/code/LocalItem;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null local is passed as a zero handle.
			__args [0] = new JniArgumentValue (local == null ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
			// The result is looked up on the Java side. A Java null comes back as a managed null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='mutableCopy' and count(parameter)=0]"
		[Register ("mutableCopy", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "")]
		public unsafe new global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet MutableCopy ()
		{
			// The new modifier hides an inherited member with the same name, so callers get a
			// RegisterSpecSet-typed result without casting.
			const string __id = "mutableCopy.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";

			// The wrapper returned is a different Java object from this one, reached through its
			// own local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='put' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("put", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void Put (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			const string __id = "put.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null spec is sent as a zero handle. What Java does with a null entry is decided on
			// the Java side.
			__args [0] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			// This is a void call, so success is shown only by later Get or Size results.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='putAll' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecSet']]"
		[Register ("putAll", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V", "")]
		public unsafe void PutAll (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet set)
		{
			const string __id = "putAll.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null set is passed as a zero handle.
			__args [0] = new JniArgumentValue (set == null ? IntPtr.Zero : ((global::Java.Lang.Object) set).Handle);
			// Passing this same instance as set is allowed by the wrapper, which adds no aliasing
			// check.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("remove", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void Remove (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec toRemove)
		{
			const string __id = "remove.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// toRemove is marshalled the same way as the other reference arguments.
			__args [0] = new JniArgumentValue (toRemove == null ? IntPtr.Zero : ((global::Java.Lang.Object) toRemove).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			const string __id = "size.()I";

			// The count is fetched from Java on each call, so it reflects any Put, PutAll, Remove
			// or Intersect made before.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RegisterSpecSet']/method[@name='withOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withOffset", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet WithOffset (int delta)
		{
			const string __id = "withOffset.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// delta is passed as a JNI int. For example, WithOffset(2) sends 2 unchanged.
			__args [0] = new JniArgumentValue (delta);
			// The result wraps whatever set Java returns, which may or may not be this same Java
			// object.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
