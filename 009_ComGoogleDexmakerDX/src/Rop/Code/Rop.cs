/*
 * Wraps a Java Rop object so managed code can build one and read its properties through JNI. Each
 * getter and CanThrow finds a Java method by a name-plus-signature key in the shared static
 * _members table, invokes it on this instance's Java reference, and converts the result into a
 * managed int, bool, string or wrapper. The public constructors pack their arguments into a
 * stack-allocated JNI argument array, create the Java object, bind its handle to this managed
 * object, and then run the Java constructor. The internal constructor instead adopts a Java
 * reference that already exists.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/Rop", DoNotGenerateAcw=true)]
	public sealed class Rop : global::Java.Lang.Object {
		/// <summary>
		/// Branch codes for the branchingness value that the constructors take and that
		/// Branchingness returns. BranchMin equals BranchNone and BranchMax equals BranchThrow, so
		/// the six codes cover 1 through 6 with no gaps. A check such as BranchMin &lt;= b
		/// &amp;&amp; b &lt;= BranchMax would accept exactly these six values.
		/// </summary>
		[global::Android.Runtime.Register ("BRANCH_NONE")]
		public const int BranchNone = (int) 1;

		[global::Android.Runtime.Register ("BRANCH_RETURN")]
		public const int BranchReturn = (int) 2;

		/// <summary>
		/// Lower bound of the branch code range, the same value as BranchNone. Because it is a
		/// const, the value 1 is copied into calling assemblies at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("BRANCH_MIN")]
		public const int BranchMin = (int) 1;

		[global::Android.Runtime.Register ("BRANCH_GOTO")]
		public const int BranchGoto = (int) 3;

		[global::Android.Runtime.Register ("BRANCH_IF")]
		public const int BranchIf = (int) 4;

		[global::Android.Runtime.Register ("BRANCH_SWITCH")]
		public const int BranchSwitch = (int) 5;

		[global::Android.Runtime.Register ("BRANCH_THROW")]
		public const int BranchThrow = (int) 6;

		/// <summary>
		/// Upper bound of the range, equal to BranchThrow, so BranchMax - BranchMin + 1 = 6 codes.
		/// </summary>
		[global::Android.Runtime.Register ("BRANCH_MAX")]
		public const int BranchMax = (int) 6;

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved from the class path given below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static member table to the Java.Lang.Object base, so every instance
		/// resolves its Java methods through the same cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class treats as this binding's class; it comes from the same
		/// _members lookup as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, which is typeof(Rop) as passed to the _members
		/// constructor below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table of Java class and method lookups per type, shared by all instances. The class
		/// path must name the Java class exactly, or its methods cannot be resolved.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/Rop", typeof (Rop));

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer says
		/// whether this wrapper takes over that reference. Runtime code that turns a Java reference
		/// into a Rop, such as Java.Lang.Object.GetObject, relies on this constructor.
		/// </summary>
		internal Rop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='getBranchingness' and count(parameter)=0]"
		public unsafe int Branchingness {
			[Register ("getBranchingness", "()I", "GetGetBranchingnessHandler")]
			get {
				const string __id = "getBranchingness.()I";
				
				// An abstract invoke dispatches virtually on the Java side. The null argument
				// pointer means the call passes no arguments.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='getExceptions' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Exceptions {
			[Register ("getExceptions", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetExceptionsHandler")]
			get {
				const string __id = "getExceptions.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				
				// The call returns a JNI local reference. GetObject wraps it as an ITypeList, and
				// TransferLocalRef hands ownership of that local reference to the wrapper so it is
				// not leaked.
				global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='canThrow' and count(parameter)=0]"
		[Register ("canThrow", "()Z", "")]
		public unsafe bool CanThrow ()
		{
			// ()Z means no arguments and a boolean result.
			const string __id = "canThrow.()Z";
			
			// Unlike the getters, this calls Rop's own canThrow nonvirtually, so any override in a
			// Java subclass is skipped.
			bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='isCallLike' and count(parameter)=0]"
		public unsafe bool IsCallLike {
			[Register ("isCallLike", "()Z", "GetIsCallLikeHandler")]
			get {
				const string __id = "isCallLike.()Z";
				
				// Virtual dispatch, the same pattern as Branchingness but with a boolean result.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='isCommutative' and count(parameter)=0]"
		public unsafe bool IsCommutative {
			[Register ("isCommutative", "()Z", "GetIsCommutativeHandler")]
			get {
				const string __id = "isCommutative.()Z";
				
				// Same pattern as IsCallLike; the answer comes entirely from the Java object.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='getNickname' and count(parameter)=0]"
		public unsafe string Nickname {
			[Register ("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler")]
			get {
				const string __id = "getNickname.()Ljava/lang/String;";
				
				// GetString copies the Java string into a managed string. Because of
				// TransferLocalRef, it also frees the local reference that the call returned.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='getOpcode' and count(parameter)=0]"
		public unsafe int Opcode {
			[Register ("getOpcode", "()I", "GetGetOpcodeHandler")]
			get {
				const string __id = "getOpcode.()I";
				
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='getResult' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Result {
			[Register ("getResult", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()Lcom/google/dexmaker/dx/rop/type/Type;";
				
				// Same wrapping as Exceptions, but into the concrete Type binding instead of an
				// interface.
				global::Com.Google.Dexmaker.DX.Rop.Type.Type __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/method[@name='getSources' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Sources {
			[Register ("getSources", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetSourcesHandler")]
			get {
				const string __id = "getSources.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				
				// Same conversion as Exceptions. Only the Java method key differs.
				global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		#region Constructors
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/constructor[@name='Rop' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;IZLjava/lang/String;)V", "")]
		public unsafe Rop (int opcode, global::Com.Google.Dexmaker.DX.Rop.Type.Type result, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList sources, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList exceptions, int branchingness, bool isCallLike, string nickname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java object already exists for this instance, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed nickname to a Java string local reference. It must outlive the
			// constructor call, and the finally block deletes it whether or not creation throws.
			IntPtr native_nickname = JNIEnv.NewString (nickname);
			// JNI constructor signature: int opcode, Type, TypeList, TypeList, int branchingness,
			// boolean isCallLike, String. The slot order of __args below must follow it exactly,
			// or Java reads the wrong values.
			const string __id = "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;IZLjava/lang/String;)V";
			try {
				// Seven stack slots, one per signature parameter; they are valid only while this
				// method runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (opcode);
				// A null managed argument becomes IntPtr.Zero, which JNI passes as a Java null. A
				// non-null argument passes the handle it already holds, so no new reference is
				// made.
				__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [2] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
				__args [3] = new JniArgumentValue (exceptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) exceptions).Handle);
				__args [4] = new JniArgumentValue (branchingness);
				__args [5] = new JniArgumentValue (isCallLike);
				__args [6] = new JniArgumentValue (native_nickname);
				// Creates the Java object for this instance's runtime type and returns a reference
				// to it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding the reference before FinishCreateInstance ties this wrapper to the Java
				// object while the Java constructor runs. TransferLocalRef lets the wrapper take
				// over the returned reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument array, which completes
				// creation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the nickname string reference. The Java object keeps its own hold on
				// the string if it needs one.
				JNIEnv.DeleteLocalRef (native_nickname);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/constructor[@name='Rop' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;ILjava/lang/String;)V", "")]
		public unsafe Rop (int opcode, global::Com.Google.Dexmaker.DX.Rop.Type.Type result, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList sources, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList exceptions, int branchingness, string nickname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_nickname = JNIEnv.NewString (nickname);
			// Same steps as the seven-argument constructor, but without isCallLike: the signature
			// has no Z, so six slots follow.
			const string __id = "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;ILjava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (opcode);
				__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [2] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
				__args [3] = new JniArgumentValue (exceptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) exceptions).Handle);
				__args [4] = new JniArgumentValue (branchingness);
				__args [5] = new JniArgumentValue (native_nickname);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nickname);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/constructor[@name='Rop' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;Ljava/lang/String;)V", "")]
		public unsafe Rop (int opcode, global::Com.Google.Dexmaker.DX.Rop.Type.Type result, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList sources, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList exceptions, string nickname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_nickname = JNIEnv.NewString (nickname);
			// This overload also drops branchingness, so the Java constructor receives only
			// opcode, result, sources, exceptions and nickname in five slots.
			const string __id = "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (opcode);
				__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [2] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
				__args [3] = new JniArgumentValue (exceptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) exceptions).Handle);
				__args [4] = new JniArgumentValue (native_nickname);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nickname);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/constructor[@name='Rop' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;ILjava/lang/String;)V", "")]
		public unsafe Rop (int opcode, global::Com.Google.Dexmaker.DX.Rop.Type.Type result, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList sources, int branchingness, string nickname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_nickname = JNIEnv.NewString (nickname);
			// Keeps branchingness but has no exceptions list, so slot 3 carries an int where the
			// longer overloads pass a TypeList.
			const string __id = "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;ILjava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (opcode);
				__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [2] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
				__args [3] = new JniArgumentValue (branchingness);
				__args [4] = new JniArgumentValue (native_nickname);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nickname);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/constructor[@name='Rop' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.Type'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Ljava/lang/String;)V", "")]
		public unsafe Rop (int opcode, global::Com.Google.Dexmaker.DX.Rop.Type.Type result, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList sources, string nickname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_nickname = JNIEnv.NewString (nickname);
			// Four slots: opcode, result, sources and nickname, with no exceptions list and no
			// branch code.
			const string __id = "(ILcom/google/dexmaker/dx/rop/type/Type;Lcom/google/dexmaker/dx/rop/type/TypeList;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (opcode);
				__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [2] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
				__args [3] = new JniArgumentValue (native_nickname);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nickname);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Rop']/constructor[@name='Rop' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[3][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;)V", "")]
		public unsafe Rop (int opcode, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList sources, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList exceptions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No result type and no nickname. No Java string is created, so nothing needs deleting
			// and there is no try/finally.
			const string __id = "(ILcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/type/TypeList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (opcode);
			__args [1] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			__args [2] = new JniArgumentValue (exceptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) exceptions).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		#endregion
	}
}
