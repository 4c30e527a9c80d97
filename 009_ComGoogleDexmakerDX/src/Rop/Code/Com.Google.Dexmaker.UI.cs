/*
 * Exposes four Java classes of the dexmaker rop code package to .NET as managed peers: a source
 * position and three instruction kinds (switch, throwing with a constant, throwing). Each class
 * keeps a static JniPeerMembers table keyed by its JNI type name. Every constructor, property and
 * method finds its Java member through that table by a name-plus-descriptor id string. Arguments
 * are packed into a stackalloc'd JniArgumentValue array, with managed objects reduced to their JNI
 * handles and null turned into IntPtr.Zero. Object results come back as local references that
 * GetObject or JNIEnv.GetString wrap and take ownership of, and instance calls use the
 * InvokeAbstract helpers, so Java dispatches them on the object's runtime class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/SourcePosition", DoNotGenerateAcw=true)]
	public sealed partial class SourcePosition : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/field[@name='NO_INFO']"
		[Register ("NO_INFO")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition NoInfo {
			get {
				// Each read fetches the static NO_INFO field from the Java class; the key is the
				// field name, a dot, then its JNI type descriptor. The returned local reference
				// goes to GetObject with TransferLocalRef, which wraps it as a SourcePosition and
				// takes over releasing that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition> (_members.StaticFields.GetObjectValue ("NO_INFO.Lcom/google/dexmaker/dx/rop/code/SourcePosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the inherited class_ref with this type's JNI class handle, read from the peer
		/// member table so it names com/google/dexmaker/dx/rop/code/SourcePosition.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so lookups made
		/// through the base resolve against SourcePosition's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the JNI class and managed type where this
		/// binding sits; both come from the one _members table, so they always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the peer whether it takes
		/// ownership of javaReference, as with TransferLocalRef from GetObject, or leaves it with
		/// the caller.
		/// </summary>
		internal SourcePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static table pairing the JNI type com/google/dexmaker/dx/rop/code/SourcePosition with
		/// this managed type, initialized once; every member below resolves its Java constructor,
		/// field or method through it by an id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/SourcePosition", typeof (SourcePosition));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/constructor[@name='SourcePosition' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstString;II)V", "")]
		public unsafe SourcePosition (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString sourceFile, int address, int line) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here;
			// if it is already set, a Java object is already attached to this peer, and creating a
			// second one would leave it unreferenced, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor: one CstString object, then two ints (I), returning void (V). The
			// argument slots below must follow this order, so sourceFile, address and line fill
			// slots 0, 1 and 2.
			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstString;II)V";
			// stackalloc keeps the three argument slots on this method's stack; they only need to
			// live until FinishCreateInstance returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A managed peer is passed as its JNI handle; a null sourceFile becomes IntPtr.Zero,
			// which JNI reads as a Java null.
			__args [0] = new JniArgumentValue ((sourceFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceFile).Handle);
			__args [1] = new JniArgumentValue (address);
			__args [2] = new JniArgumentValue (line);
			// StartCreateInstance produces the Java object for this descriptor and runtime type.
			// SetHandle then binds its local reference to this peer, taking ownership, and
			// FinishCreateInstance completes construction with the same id and arguments. Keep
			// this order, because the last call works on the handle set by the second.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe int Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/method[@name='getAddress' and count(parameter)=0]"
			[Register ("getAddress", "()I", "GetGetAddressHandler")]
			get {
				// The id is the Java method name, a dot, and its descriptor: getAddress takes no
				// arguments and returns a JNI int, which comes back as a C# int with no reference
				// to wrap or free.
				const string __id = "getAddress.()I";
				
				// Passes null for the argument pointer because the method takes none; the call
				// goes through the object's runtime Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int Line {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/method[@name='getLine' and count(parameter)=0]"
			[Register ("getLine", "()I", "GetGetLineHandler")]
			get {
				// Same pattern as Address, naming getLine; neither property stores anything, so
				// each access reads the Java object again.
				const string __id = "getLine.()I";
				
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString SourceFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/method[@name='getSourceFile' and count(parameter)=0]"
			[Register ("getSourceFile", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetSourceFileHandler")]
			get {
				const string __id = "getSourceFile.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// getSourceFile returns an object, so the call yields a JNI reference rather than
				// a value; GetObject wraps it as CstString and, with TransferLocalRef, becomes
				// responsible for releasing the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/method[@name='sameLine' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition']]"
		[Register ("sameLine", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)Z", "")]
		public unsafe bool SameLine (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition? other)
		{
			// Descriptor: one SourcePosition argument, boolean (Z) result. A null other is sent as
			// IntPtr.Zero, like every object argument in this file.
			const string __id = "sameLine.(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The JNI boolean arrives as a C# bool and is returned unchanged; the comparison
			// itself happens entirely in Java.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SourcePosition']/method[@name='sameLineAndFile' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition']]"
		[Register ("sameLineAndFile", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)Z", "")]
		public unsafe bool SameLineAndFile (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition? other)
		{
			// Built like SameLine and differs only in the Java method the id names, so both checks
			// run on the Java side against the same argument.
			const string __id = "sameLineAndFile.(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/SwitchInsn", DoNotGenerateAcw=true)]
	public sealed partial class SwitchInsn : global::Com.Google.Dexmaker.DX.Rop.Code.Insn {
		/// <summary>
		/// Hides the Insn base's class_ref, so code asking this type for its JNI class gets
		/// SwitchInsn's class rather than Insn's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns SwitchInsn's own table as the peer's member table instead of the one the Insn
		/// base would supply.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports SwitchInsn's JNI class and managed type as the threshold for the base machinery;
		/// both read the one _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java SwitchInsn reference has to be wrapped; no new Java object is
		/// created on this path.
		/// </summary>
		internal SwitchInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table for com/google/dexmaker/dx/rop/code/SwitchInsn, through which every
		/// id string in this class is resolved.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/SwitchInsn", typeof (SwitchInsn));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/constructor[@name='SwitchInsn' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[4][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList'] and parameter[5][@type='com.google.dexmaker.dx.util.IntList']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/util/IntList;)V", "")]
		public unsafe SwitchInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition? position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources, global::Com.Google.Dexmaker.DX.Util.IntList? cases) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached to this peer; returning early
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Five object parameters in descriptor order: Rop, SourcePosition, RegisterSpec,
			// RegisterSpecList, IntList. The slots below follow it as opcode, position, result,
			// sources and cases.
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/util/IntList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			// position and cases are declared nullable, but every argument, nullable or not, is
			// converted the same way: null becomes IntPtr.Zero, anything else its handle.
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [3] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			__args [4] = new JniArgumentValue ((cases == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cases).Handle);
			// Create, bind and finish must run in this order; SetHandle takes ownership of the
			// local reference StartCreateInstance returns, so it is not released separately.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Util.IntList Cases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/method[@name='getCases' and count(parameter)=0]"
			[Register ("getCases", "()Lcom/google/dexmaker/dx/util/IntList;", "GetGetCasesHandler")]
			get {
				const string __id = "getCases.()Lcom/google/dexmaker/dx/util/IntList;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// getCases returns a Java IntList as a local reference; GetObject wraps it and
				// takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Overrides the Insn property. The Java method returns a TypeList, which is bound here as
		/// the ITypeList interface, so GetObject is asked for that interface type.
		/// </summary>
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/method[@name='getCatches' and count(parameter)=0]"
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				const string __id = "getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				
				// No arguments, so null is passed; dispatch follows the runtime class of the Java
				// object behind this peer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn.Visitor']]"
		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public override unsafe void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor? visitor)
		{
			// Passes the visitor's handle to Java accept, which returns void, so
			// InvokeAbstractVoidMethod has no result to convert.
			const string __id = "accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/method[@name='withAddedCatch' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithAddedCatch (global::Com.Google.Dexmaker.DX.Rop.Type.Type? type)
		{
			// Takes one Type and returns an Insn. The returned reference is wrapped as the base
			// Insn type, so callers see it statically as Insn, not SwitchInsn; nothing on this
			// managed peer is changed by the call.
			const string __id = "withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/method[@name='withNewRegisters' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithNewRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList? sources)
		{
			// result and sources fill slots 0 and 1 in descriptor order (RegisterSpec, then
			// RegisterSpecList); JNI does not check argument classes here, so the order must match
			// the descriptor.
			const string __id = "withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [1] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='SwitchInsn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int delta)
		{
			// delta is a plain int stored directly in its slot with no handle conversion; a delta
			// of 2 reaches Java as the int 2.
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Insn that Java returns arrives as a local reference, which GetObject wraps and
			// takes ownership of.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/ThrowingCstInsn", DoNotGenerateAcw=true)]
	public sealed partial class ThrowingCstInsn : global::Com.Google.Dexmaker.DX.Rop.Code.CstInsn {
		/// <summary>
		/// Hides the CstInsn base's class_ref with ThrowingCstInsn's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table as the peer's member table, replacing the one the CstInsn
		/// base would supply.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read the one _members table, so they name
		/// ThrowingCstInsn consistently.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ThrowingCstInsn reference, taking ownership or not according to
		/// transfer; no Java constructor runs.
		/// </summary>
		internal ThrowingCstInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table for com/google/dexmaker/dx/rop/code/ThrowingCstInsn, created once
		/// for the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/ThrowingCstInsn", typeof (ThrowingCstInsn));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']/constructor[@name='ThrowingCstInsn' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.TypeList'] and parameter[5][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe ThrowingCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition? position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList catches, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, so a second one is not created for the
			// same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Five object parameters: Rop, SourcePosition, RegisterSpecList, TypeList, Constant.
			// Unlike SwitchInsn there is no result RegisterSpec, so sources sits in slot 2 and
			// catches in slot 3.
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/type/TypeList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			// catches is typed as the ITypeList interface and is cast to Java.Lang.Object to reach
			// its handle, so a non-null value that is not a Java.Lang.Object makes the cast throw
			// InvalidCastException.
			__args [3] = new JniArgumentValue ((catches == null) ? IntPtr.Zero : ((global::Java.Lang.Object) catches).Handle);
			__args [4] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// Same three-step creation as the other constructors; the local reference from
			// StartCreateInstance is owned by this peer once SetHandle returns.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']/method[@name='getCatches' and count(parameter)=0]"
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				const string __id = "getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The TypeList from getCatches is wrapped as ITypeList, and GetObject takes over
				// releasing its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn.Visitor']]"
		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public override unsafe void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor? visitor)
		{
			const string __id = "accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			// The visitor's handle is the only argument; the void Java method leaves nothing to
			// return.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']/method[@name='withAddedCatch' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithAddedCatch (global::Com.Google.Dexmaker.DX.Rop.Type.Type? type)
		{
			const string __id = "withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Returns whatever Insn the Java withAddedCatch produces, typed as the base Insn
			// rather than ThrowingCstInsn.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']/method[@name='withNewRegisters' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithNewRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList? sources)
		{
			const string __id = "withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [1] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Two object arguments in descriptor order, RegisterSpec then RegisterSpecList; the
			// resulting Insn reference is wrapped and owned by GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingCstInsn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// delta goes straight into the JNI int slot; Java computes the offset instruction and
			// returns it as an Insn.
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/ThrowingInsn", DoNotGenerateAcw=true)]
	public sealed partial class ThrowingInsn : global::Com.Google.Dexmaker.DX.Rop.Code.Insn {
		/// <summary>
		/// Hides the Insn base's class_ref with ThrowingInsn's JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns ThrowingInsn's own member table as the peer's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name ThrowingInsn's JNI class and managed type, both
		/// taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ThrowingInsn reference; ownership follows transfer.
		/// </summary>
		internal ThrowingInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table for com/google/dexmaker/dx/rop/code/ThrowingInsn, shared by all its
		/// instances and its static method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/ThrowingInsn", typeof (ThrowingInsn));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/constructor[@name='ThrowingInsn' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/type/TypeList;)V", "")]
		public unsafe ThrowingInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition? position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList catches) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means a Java object exists for this peer, so construction
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Four object parameters: Rop, SourcePosition, RegisterSpecList, TypeList. It is
			// ThrowingCstInsn's list without the trailing Constant, so the array has four slots.
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/type/TypeList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			// As in ThrowingCstInsn, a non-null catches must be a Java.Lang.Object for the cast to
			// its handle to succeed.
			__args [3] = new JniArgumentValue ((catches == null) ? IntPtr.Zero : ((global::Java.Lang.Object) catches).Handle);
			// Create, bind the local reference with SetHandle, then finish, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/method[@name='getCatches' and count(parameter)=0]"
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get {
				const string __id = "getCatches.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java TypeList comes back as ITypeList through GetObject, which owns the
				// local reference afterwards.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn.Visitor']]"
		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "")]
		public override unsafe void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor? visitor)
		{
			const string __id = "accept.(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
			// Sends the visitor's handle, or IntPtr.Zero for null, to the void Java accept.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/method[@name='toCatchString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("toCatchString", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Ljava/lang/String;", "")]
		public static unsafe string ToCatchString (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList? catches)
		{
			// Static Java method: takes a TypeList and returns a java.lang.String, so no instance
			// is involved.
			const string __id = "toCatchString.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((catches == null) ? IntPtr.Zero : ((global::Java.Lang.Object) catches).Handle);
			// StaticMethods is used and no this is passed, since the Java method is static; the
			// call resolves against ThrowingInsn's class in _members.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The java.lang.String local reference is converted to a .NET string by
			// JNIEnv.GetString, which with TransferLocalRef also takes over releasing that
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/method[@name='withAddedCatch' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithAddedCatch (global::Com.Google.Dexmaker.DX.Rop.Type.Type? type)
		{
			const string __id = "withAddedCatch.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Insn returned by Java is wrapped as the base Insn type; the wrapper is owned by
			// GetObject's TransferLocalRef handling.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/method[@name='withNewRegisters' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithNewRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList? sources)
		{
			const string __id = "withNewRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [1] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// result and sources keep descriptor order, RegisterSpec then RegisterSpecList, and
			// either may be null and sent as IntPtr.Zero.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ThrowingInsn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/Insn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned Insn reference is wrapped by GetObject, which takes ownership; delta
			// was passed to Java as an unconverted int.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
#pragma warning restore 1591
