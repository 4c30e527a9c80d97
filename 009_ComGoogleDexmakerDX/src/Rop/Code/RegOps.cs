/*
 * Exposes a Java class to C# through JNI as a set of integer constants plus two static methods
 * that forward to Java. The constants are plain C# values tagged with their Java field names and
 * are never read from Java at runtime. The two methods and the peer-type properties all go through
 * the single static _members table. Each method packs its argument into a stack buffer, calls the
 * Java static method by its name and signature, and converts the result back to a managed value.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <summary>
	/// The attribute ties this class to the named Java type, and DoNotGenerateAcw stops a Java
	/// callable wrapper from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/RegOps", DoNotGenerateAcw=true)]
	public sealed class RegOps : global::Java.Lang.Object {
		/// <summary>
		/// Each constant is a C# const, so its value is compiled into every caller. The Register
		/// name records the matching Java field, and the numbers must stay equal to the Java values
		/// because nothing checks them at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("ADD")]
		public const  int Add = (int) 14;
		[global::Android.Runtime.Register ("AGET")]
		public const  int Aget = (int) 38;
		[global::Android.Runtime.Register ("AND")]
		public const  int And = (int) 20;
		[global::Android.Runtime.Register ("APUT")]
		public const  int Aput = (int) 39;
		[global::Android.Runtime.Register ("ARRAY_LENGTH")]
		public const  int ArrayLength = (int) 34;
		[global::Android.Runtime.Register ("CHECK_CAST")]
		public const  int CheckCast = (int) 43;
		[global::Android.Runtime.Register ("CMPG")]
		public const  int Cmpg = (int) 28;
		[global::Android.Runtime.Register ("CMPL")]
		public const  int Cmpl = (int) 27;
		[global::Android.Runtime.Register ("CONST")]
		public const  int Const = (int) 5;
		[global::Android.Runtime.Register ("CONV")]
		public const  int Conv = (int) 29;
		[global::Android.Runtime.Register ("DIV")]
		public const  int Div = (int) 17;
		[global::Android.Runtime.Register ("FILLED_NEW_ARRAY")]
		public const  int FilledNewArray = (int) 42;
		[global::Android.Runtime.Register ("FILL_ARRAY_DATA")]
		public const  int FillArrayData = (int) 57;
		[global::Android.Runtime.Register ("GET_FIELD")]
		public const  int GetField = (int) 45;
		[global::Android.Runtime.Register ("GET_STATIC")]
		public const  int GetStatic = (int) 46;
		[global::Android.Runtime.Register ("GOTO")]
		public const  int Goto = (int) 6;
		/// <summary>
		/// IfEq through IfGt take the consecutive values 7 to 12: IfEq 7, IfNe 8, IfLt 9, IfGe 10,
		/// IfLe 11 and IfGt 12.
		/// </summary>
		[global::Android.Runtime.Register ("IF_EQ")]
		public const  int IfEq = (int) 7;
		[global::Android.Runtime.Register ("IF_GE")]
		public const  int IfGe = (int) 10;
		[global::Android.Runtime.Register ("IF_GT")]
		public const  int IfGt = (int) 12;
		[global::Android.Runtime.Register ("IF_LE")]
		public const  int IfLe = (int) 11;
		[global::Android.Runtime.Register ("IF_LT")]
		public const  int IfLt = (int) 9;
		[global::Android.Runtime.Register ("IF_NE")]
		public const  int IfNe = (int) 8;
		[global::Android.Runtime.Register ("INSTANCE_OF")]
		public const  int InstanceOf = (int) 44;
		[global::Android.Runtime.Register ("INVOKE_DIRECT")]
		public const  int InvokeDirect = (int) 52;
		[global::Android.Runtime.Register ("INVOKE_INTERFACE")]
		public const  int InvokeInterface = (int) 53;
		[global::Android.Runtime.Register ("INVOKE_STATIC")]
		public const  int InvokeStatic = (int) 49;
		[global::Android.Runtime.Register ("INVOKE_SUPER")]
		public const  int InvokeSuper = (int) 51;
		[global::Android.Runtime.Register ("INVOKE_VIRTUAL")]
		public const  int InvokeVirtual = (int) 50;
		[global::Android.Runtime.Register ("MARK_LOCAL")]
		public const  int MarkLocal = (int) 54;
		[global::Android.Runtime.Register ("MONITOR_ENTER")]
		public const  int MonitorEnter = (int) 36;
		[global::Android.Runtime.Register ("MONITOR_EXIT")]
		public const  int MonitorExit = (int) 37;
		[global::Android.Runtime.Register ("MOVE")]
		public const  int Move = (int) 2;
		[global::Android.Runtime.Register ("MOVE_EXCEPTION")]
		public const  int MoveException = (int) 4;
		[global::Android.Runtime.Register ("MOVE_PARAM")]
		public const  int MoveParam = (int) 3;
		[global::Android.Runtime.Register ("MOVE_RESULT")]
		public const  int MoveResult = (int) 55;
		[global::Android.Runtime.Register ("MOVE_RESULT_PSEUDO")]
		public const  int MoveResultPseudo = (int) 56;
		[global::Android.Runtime.Register ("MUL")]
		public const  int Mul = (int) 16;
		[global::Android.Runtime.Register ("NEG")]
		public const  int Neg = (int) 19;
		[global::Android.Runtime.Register ("NEW_ARRAY")]
		public const  int NewArray = (int) 41;
		[global::Android.Runtime.Register ("NEW_INSTANCE")]
		public const  int NewInstance = (int) 40;
		[global::Android.Runtime.Register ("NOP")]
		public const  int Nop = (int) 1;
		[global::Android.Runtime.Register ("NOT")]
		public const  int Not = (int) 26;
		[global::Android.Runtime.Register ("OR")]
		public const  int Or = (int) 21;
		[global::Android.Runtime.Register ("PUT_FIELD")]
		public const  int PutField = (int) 47;
		[global::Android.Runtime.Register ("PUT_STATIC")]
		public const  int PutStatic = (int) 48;
		[global::Android.Runtime.Register ("REM")]
		public const  int Rem = (int) 18;
		[global::Android.Runtime.Register ("RETURN")]
		public const  int Return = (int) 33;
		[global::Android.Runtime.Register ("SHL")]
		public const  int Shl = (int) 23;
		[global::Android.Runtime.Register ("SHR")]
		public const  int Shr = (int) 24;
		[global::Android.Runtime.Register ("SUB")]
		public const  int Sub = (int) 15;
		[global::Android.Runtime.Register ("SWITCH")]
		public const  int Switch = (int) 13;
		[global::Android.Runtime.Register ("THROW")]
		public const  int Throw = (int) 35;
		[global::Android.Runtime.Register ("TO_BYTE")]
		public const  int ToByte = (int) 30;
		[global::Android.Runtime.Register ("TO_CHAR")]
		public const  int ToChar = (int) 31;
		[global::Android.Runtime.Register ("TO_SHORT")]
		public const  int ToShort = (int) 32;
		[global::Android.Runtime.Register ("USHR")]
		public const  int Ushr = (int) 25;
		[global::Android.Runtime.Register ("XOR")]
		public const  int Xor = (int) 22;

		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members resolved. The new modifier
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance returns the same static _members, so method and field lookups are shared
		/// by the whole type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle, marking where this binding's own Java class
		/// lies in the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// stay paired.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. The transfer value
		/// tells the base class how to treat ownership of the incoming handle.
		/// </summary>
		internal RegOps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Puts opcode into a one-element JniArgumentValue buffer on the stack and calls the Java
		/// static method found by the id "name.signature". The Java int result is returned
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("flippedIfOpcode", "(I)I", "")]
		public static unsafe int FlippedIfOpcode (int opcode)
		{
			const string __id = "flippedIfOpcode.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (opcode);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Works like FlippedIfOpcode, but the Java call returns an object reference.
		/// JNIEnv.GetString copies it into a managed string, and TransferLocalRef hands the local
		/// reference over so it is released after the copy.
		/// </summary>
		[global::Android.Runtime.Register ("opName", "(I)Ljava/lang/String;", "")]
		public static unsafe string OpName (int opcode)
		{
			const string __id = "opName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (opcode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Created once, during type initialization, from the Java class path and this managed
		/// type. It must exist before any static method or property above runs, and the static
		/// readonly initializer guarantees that.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/RegOps", typeof (RegOps));
	}
}
