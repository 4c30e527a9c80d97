/*
 * Exposes the Java StdTypeList class to managed code by forwarding each member through JNI: static
 * fields, a constructor, instance methods and static helpers. Every member builds a
 * "name.signature" key, packs its arguments into a stack-allocated JniArgumentValue array, and
 * calls through the shared _members table. Any returned local reference is wrapped with
 * JniHandleOwnership.TransferLocalRef, so ownership moves to the managed result. Managed reference
 * arguments are sent as their Java handles, or IntPtr.Zero for null, and GC.KeepAlive holds them
 * until the call returns. The managed side holds no state beyond the handle, so every property
 * read and method call goes to Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/type/StdTypeList", DoNotGenerateAcw=true)]
	public sealed class StdTypeList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList
	{
		/// <summary>
		/// Every member below uses this table. It resolves the Java class and looks up fields and
		/// methods by the "name.signature" strings passed to it. The new modifier hides the base
		/// list's own table, so lookups here target StdTypeList and not the base class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/type/StdTypeList", typeof (StdTypeList));

		/// <summary>
		/// The static properties from here through Throwable all share one shape: each reads a Java
		/// static field of type StdTypeList. None caches its result, so every read does a fresh JNI
		/// field fetch.
		/// </summary>
		[Register ("BOOLEANARR_INT")]
		public static StdTypeList BooleanarrInt {
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor. A
				// typo in either part fails only at run time, when the lookup happens.
				// TransferLocalRef gives GetObject ownership of the local reference from
				// GetObjectValue, so the reference is released once and not leaked.
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("BOOLEANARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BYTEARR_INT")]
		public static StdTypeList BytearrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("BYTEARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHARARR_INT")]
		public static StdTypeList ChararrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("CHARARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOUBLE")]
		public static StdTypeList Double {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("DOUBLE.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOUBLEARR_INT")]
		public static StdTypeList DoublearrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("DOUBLEARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOUBLE_DOUBLE")]
		public static StdTypeList DoubleDouble {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("DOUBLE_DOUBLE.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOUBLE_DOUBLEARR_INT")]
		public static StdTypeList DoubleDoublearrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("DOUBLE_DOUBLEARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOUBLE_OBJECT")]
		public static StdTypeList DoubleObject {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("DOUBLE_OBJECT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the getters above. The managed side adds no check on what the Java field
		/// holds; a null field yields a zero handle, and GetObject then returns null.
		/// </summary>
		[Register ("EMPTY")]
		public static StdTypeList Empty {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOAT")]
		public static StdTypeList Float {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("FLOAT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOATARR_INT")]
		public static StdTypeList FloatarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("FLOATARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOAT_FLOAT")]
		public static StdTypeList FloatFloat {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("FLOAT_FLOAT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOAT_FLOATARR_INT")]
		public static StdTypeList FloatFloatarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("FLOAT_FLOATARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOAT_OBJECT")]
		public static StdTypeList FloatObject {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("FLOAT_OBJECT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT")]
		public static StdTypeList Int {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTARR_INT")]
		public static StdTypeList IntarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INTARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_BOOLEANARR_INT")]
		public static StdTypeList IntBooleanarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_BOOLEANARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_BYTEARR_INT")]
		public static StdTypeList IntBytearrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_BYTEARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_CHARARR_INT")]
		public static StdTypeList IntChararrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_CHARARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_INT")]
		public static StdTypeList IntInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_INTARR_INT")]
		public static StdTypeList IntIntarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_INTARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_OBJECT")]
		public static StdTypeList IntObject {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_OBJECT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_SHORTARR_INT")]
		public static StdTypeList IntShortarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("INT_SHORTARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG")]
		public static StdTypeList Long {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("LONG.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONGARR_INT")]
		public static StdTypeList LongarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("LONGARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG_INT")]
		public static StdTypeList LongInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("LONG_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG_LONG")]
		public static StdTypeList LongLong {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("LONG_LONG.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG_LONGARR_INT")]
		public static StdTypeList LongLongarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("LONG_LONGARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG_OBJECT")]
		public static StdTypeList LongObject {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("LONG_OBJECT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT")]
		public static StdTypeList Object {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("OBJECT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECTARR_INT")]
		public static StdTypeList ObjectarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("OBJECTARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_OBJECT")]
		public static StdTypeList ObjectObject {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("OBJECT_OBJECT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_OBJECTARR_INT")]
		public static StdTypeList ObjectObjectarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("OBJECT_OBJECTARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RETURN_ADDRESS")]
		public static StdTypeList ReturnAddress {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("RETURN_ADDRESS.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORTARR_INT")]
		public static StdTypeList ShortarrInt {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("SHORTARR_INT.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the last static field accessor. Any new field added to the Java class needs its
		/// own property with a matching name and descriptor key.
		/// </summary>
		[Register ("THROWABLE")]
		public static StdTypeList Throwable {
			get {
				return Java.Lang.Object.GetObject<StdTypeList> (_members.StaticFields.GetObjectValue ("THROWABLE.Lcom/google/dexmaker/dx/rop/type/StdTypeList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the raw JNI class handle for StdTypeList, taken from _members. The new modifier
		/// hides the base class's class_ref, so code in this assembly gets this type's class and
		/// not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is overridden so that base-class helpers dispatch through this type's table and not
		/// the base list's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members. This keeps the JNI class and
		/// the managed type reported to the Java.Lang.Object base describing the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This returns the managed type registered with _members, the same typeof(StdTypeList)
		/// passed when the table was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// This wraps a Java object that already exists, passing the handle and its ownership mode
		/// straight to the base. GetObject uses this constructor shape when it materialises results
		/// such as the static fields above.
		/// </summary>
		internal StdTypeList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/constructor[@name='StdTypeList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe StdTypeList (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is normally still zero here. If
			// a handle is already set, a Java object is already bound, and creating a second one
			// would orphan it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			// The single int argument lives on the stack; the unsafe modifier on this constructor
			// is what permits stackalloc.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// GetType() here is the parameterless object.GetType, not the GetType(int) overload
			// further down, because no argument is passed. It tells StartCreateInstance which
			// managed type is being built. The size value goes to Java unchecked, so negative
			// sizes get no managed check.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The new Java reference is bound to this wrapper before FinishCreateInstance runs, so
			// the finishing step sees this instance already tied to its Java object. Reordering
			// these two calls would leave that step without a handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// This is read-only. Each read calls getWordCount on the Java instance, so the value
		/// reflects the Java contents at the moment of the call.
		/// </summary>
		public unsafe int WordCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='getWordCount' and count(parameter)=0]"
			[Register ("getWordCount", "()I", "GetGetWordCountHandler")]
			get {
				const string __id = "getWordCount.()I";
				try {
					// The Abstract invoke form always dispatches virtually through the object's
					// own Java class. The empty finally does nothing because no reference
					// arguments need to be kept alive.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='compareContents' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("compareContents", "(Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;)I", "")]
		public static unsafe int CompareContents (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list1, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list2)
		{
			// This is a static helper. Both arguments are ITypeList, so either may be this class
			// or any other binding of the Java interface.
			const string __id = "compareContents.(Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;)I";
			var __args = stackalloc JniArgumentValue [2];
			// The explicit cast to Java.Lang.Object throws InvalidCastException, before any JNI
			// call, for an ITypeList implementation that is not a Java.Lang.Object. A null list is
			// sent as a Java null.
			__args [0] = new JniArgumentValue (list1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) list1).Handle);
			__args [1] = new JniArgumentValue (list2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) list2).Handle);
			try {
				// Java's int result is returned unchanged, with no managed post-processing.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeping both wrappers reachable until the call ends stops the garbage collector
				// from finalizing them. Otherwise their handles could be released while Java is
				// still reading them.
				global::System.GC.KeepAlive (list1);
				global::System.GC.KeepAlive (list2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='equalContents' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("equalContents", "(Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;)Z", "")]
		public static unsafe bool EqualContents (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list1, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list2)
		{
			// Argument handling matches CompareContents; only the result differs, a Java boolean
			// read through InvokeBooleanMethod.
			const string __id = "equalContents.(Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (list1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) list1).Handle);
			__args [1] = new JniArgumentValue (list2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) list2).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// As in CompareContents, both lists must stay reachable until the JNI call has
				// returned.
				global::System.GC.KeepAlive (list1);
				global::System.GC.KeepAlive (list2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/type/Type;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Get (int n)
		{
			// Get and GetType bind two distinct Java methods, get and getType, with the same (I)
			// parameter shape. Neither checks n on the managed side, so an out-of-range index is
			// handled entirely by Java.
			const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/type/Type;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is wrapped as a Type, and ownership moves to that
				// wrapper. A null Java result gives a null Type.
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getType", "(I)Lcom/google/dexmaker/dx/rop/type/Type;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type GetType (int n)
		{
			// This GetType takes an int, so it overloads rather than hides object.GetType(). The
			// parameterless call in the constructor still reaches the runtime's method.
			const string __id = "getType.(I)Lcom/google/dexmaker/dx/rop/type/Type;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The wrapping matches Get: the returned reference is turned into a Type with
				// ownership transferred.
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='hashContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("hashContents", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)I", "")]
		public static unsafe int HashContents (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list)
		{
			// Only the handle of list crosses JNI; the hash value is computed entirely by Java and
			// returned as is.
			const string __id = "hashContents.(Lcom/google/dexmaker/dx/rop/type/TypeList;)I";
			var __args = stackalloc JniArgumentValue [1];
			// As with the other static helpers, an ITypeList that is not a Java.Lang.Object fails
			// at this cast.
			__args [0] = new JniArgumentValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (list);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='make' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList Make (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// The four Make overloads differ only in how many Type arguments they pack. Each maps
			// to a separate Java make overload chosen by its signature string, so the key must
			// list exactly as many Type descriptors as there are arguments.
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;";
			var __args = stackalloc JniArgumentValue [1];
			// A null type is sent as a Java null; the managed side does not reject it.
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java result is wrapped as a StdTypeList with TransferLocalRef, so the
				// caller's wrapper owns the returned reference.
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='make' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList Make (global::Com.Google.Dexmaker.DX.Rop.Type.Type type0, global::Com.Google.Dexmaker.DX.Rop.Type.Type type1)
		{
			// Argument order is preserved: type0 fills slot 0 and type1 slot 1, matching the order
			// of descriptors in the key.
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (type0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type0).Handle);
			__args [1] = new JniArgumentValue (type1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type1).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both Type wrappers stay reachable until Java returns, so their handles remain
				// valid during the call.
				global::System.GC.KeepAlive (type0);
				global::System.GC.KeepAlive (type1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='make' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList Make (global::Com.Google.Dexmaker.DX.Rop.Type.Type type0, global::Com.Google.Dexmaker.DX.Rop.Type.Type type1, global::Com.Google.Dexmaker.DX.Rop.Type.Type type2)
		{
			// With three types, the stack array has 3 slots and the key lists three Type
			// descriptors. Adding a parameter means changing the array size, the slot writes and
			// the key together.
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (type0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type0).Handle);
			__args [1] = new JniArgumentValue (type1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type1).Handle);
			__args [2] = new JniArgumentValue (type2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type2).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each argument gets its own KeepAlive, one per packed slot.
				global::System.GC.KeepAlive (type0);
				global::System.GC.KeepAlive (type1);
				global::System.GC.KeepAlive (type2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='make' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList Make (global::Com.Google.Dexmaker.DX.Rop.Type.Type type0, global::Com.Google.Dexmaker.DX.Rop.Type.Type type1, global::Com.Google.Dexmaker.DX.Rop.Type.Type type2, global::Com.Google.Dexmaker.DX.Rop.Type.Type type3)
		{
			// The four-argument form follows the same scheme: 4 slots, four descriptors in the
			// key, and slots 0 to 3 filled from type0 to type3 in order.
			const string __id = "make.(Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (type0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type0).Handle);
			__args [1] = new JniArgumentValue (type1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type1).Handle);
			__args [2] = new JniArgumentValue (type2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type2).Handle);
			__args [3] = new JniArgumentValue (type3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) type3).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// One KeepAlive per argument, matching the four slots filled above.
				global::System.GC.KeepAlive (type0);
				global::System.GC.KeepAlive (type1);
				global::System.GC.KeepAlive (type2);
				global::System.GC.KeepAlive (type3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/rop/type/Type;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// This writes type into index n of the Java list. Neither n nor type is checked on the
			// managed side, and nothing is returned, so any failure appears only as an exception
			// raised by the Java call.
			const string __id = "set.(ILcom/google/dexmaker/dx/rop/type/Type;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			try {
				// The void call also dispatches virtually through this object's Java class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='toHuman' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("toHuman", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Ljava/lang/String;", "")]
		public static unsafe string ToHuman (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list)
		{
			// This is a static helper that turns any ITypeList into a Java string, returned as a
			// managed string.
			const string __id = "toHuman.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference. A null Java result becomes a
				// null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (list);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='withAddedType' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedType", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/TypeList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList WithAddedType (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// The result is typed only as ITypeList, because the Java signature returns the
			// TypeList interface and not StdTypeList.
			const string __id = "withAddedType.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/TypeList;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject builds an ITypeList wrapper for whatever Java object came back, with
				// ownership of the local reference transferred.
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='StdTypeList']/method[@name='withFirst' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withFirst", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList WithFirst (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// Unlike WithAddedType, the Java signature here returns StdTypeList, so the result is
			// wrapped directly as that class.
			const string __id = "withFirst.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/StdTypeList;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.StdTypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The added type is kept alive until Java has returned the new list.
				global::System.GC.KeepAlive (type);
			}
		}
	}
}
