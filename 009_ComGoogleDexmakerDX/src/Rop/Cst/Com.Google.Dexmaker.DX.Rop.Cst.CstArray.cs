/*
 * Wraps the Java CstArray constant together with its nested List, a fixed-size list of Constant
 * values. A caller can make a List of a given size, fill its slots with Set, pass it to the
 * CstArray constructor, and later get it back as a managed peer through GetList. Every member
 * forwards over JNI: arguments go into a stack-allocated argument array, the Java method is found
 * by name and signature, and returned references are wrapped as managed peers or converted to
 * strings. CstArray and List each keep their own static _members table, and both managed objects
 * hold only JNI handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {
	/// <summary>
	/// <para>A constant whose value is a fixed-size list of other constant values.</para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/cst/CstArray
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstArray", DoNotGenerateAcw = true)]
	public sealed class CstArray : global::Com.Google.Dexmaker.DX.Rop.Cst.Constant {
		/// <summary>
		/// JNI class handle from _members; new hides the Constant base class's class_ref so lookups
		/// through CstArray use its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class code that goes through JniPeerMembers use CstArray's
		/// method table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base peer code this binding's Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as one returned through GetObject; transfer
		/// decides who owns that reference.
		/// </summary>
		internal CstArray (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray']/constructor[@name='CstArray' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstArray.List']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstArray$List;)V", "")]
		public unsafe CstArray (global::Com.Google.Dexmaker.DX.Rop.Cst.CstArray.List list) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null list is passed to Java as a null reference rather than rejected here.
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			// The new object's local reference must be owned by this peer through SetHandle before
			// FinishCreateInstance completes construction, so the three calls keep this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstArray$List;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstArray$List;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray']/method[@name='isCategory2' and count(parameter)=0]"
		public unsafe override bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				// Read from Java on each access, with no managed caching.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null other becomes a Java null; the Java int result is returned as is.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray']/method[@name='getList' and count(parameter)=0]"
		[Register ("getList", "()Lcom/google/dexmaker/dx/rop/cst/CstArray$List;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstArray.List GetList ()
		{
			const string __id = "getList.()Lcom/google/dexmaker/dx/rop/cst/CstArray$List;";
			// GetObject wraps the returned Java reference as a CstArray.List peer and takes over
			// the local reference; a Java null yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstArray.List> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// JNIEnv.GetString converts the Java string and releases the local reference.
			return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			// Same conversion as ToHuman, for the Java typeName result.
			return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Peer member table for CstArray, keyed by its JNI class name and used by every call in
		/// the outer class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstArray", typeof (CstArray));

		/// <java-name>
		/// com/google/dexmaker/dx/rop/cst/CstArray$List
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstArray$List", DoNotGenerateAcw = true)]
		public sealed class List : global::Com.Google.Dexmaker.DX.Util.FixedSizeList, global::Java.Lang.IComparable {
			/// <summary>
			/// new hides FixedSizeList's class_ref; the JNI name CstArray$List uses $ to join the
			/// outer and nested Java class names.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the nested class's own table, so base-class calls through JniPeerMembers
			/// resolve against CstArray$List.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the base peer code the nested Java class and
			/// managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java list reference; transfer decides whether this peer takes
			/// ownership of it.
			/// </summary>
			internal List (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray.List']/constructor[@name='CstArray.List' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe List (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a handle is already bound.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// size goes to Java as a plain int; no range check is done here, so a negative
				// size is left to the Java constructor.
				__args [0] = new JniArgumentValue (size);
				// (I)V is the JNI signature of a constructor taking one int; as in the outer
				// class, SetHandle must run between StartCreateInstance and FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray.List']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstArray.List']]"
			[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/cst/CstArray$List;)I", "")]
			public unsafe int CompareTo (global::Java.Lang.Object other)
			{
				// The Java signature takes a CstArray$List while the managed parameter is a
				// Java.Lang.Object, which is what Java.Lang.IComparable asks for; the handle is
				// passed through without a type check.
				const string __id = "compareTo.(Lcom/google/dexmaker/dx/rop/cst/CstArray$List;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null other is sent as a Java null.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);

				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray.List']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "")]
			public unsafe new global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get (int n)
			{
				// new hides the base FixedSizeList member of the same name; this one returns a
				// Constant, and n is passed to Java without a managed range check.
				const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/cst/Constant;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned element as a Constant peer and takes over the local
				// reference; an empty Java slot comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstArray.List']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
			[Register ("set", "(ILcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
			public unsafe new void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant a)
			{
				const string __id = "set.(ILcom/google/dexmaker/dx/rop/cst/Constant;)V";
				// Two slots in the order of the Java signature, (I, Constant): index first, then
				// the constant's handle, with a null constant sent as a Java null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (n);
				__args [1] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
				// Void call; n is not checked on the managed side before it reaches Java.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
			
			/// <summary>
			/// Separate member table for the nested class, keyed by CstArray$List so its lookups
			/// never use CstArray's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstArray$List", typeof (CstArray.List));
		}
		
	}
}
