/*
 * Wraps a Java object that carries an opcode number, a name, an InstructionCodec format and an
 * IndexType, and exposes each of them as a read-only property. Each getter calls the matching Java
 * getter through the shared _members table. The static n_* callbacks run the other way: Java calls
 * them, and they forward to the managed property. The GetGet*Handler methods build those callback
 * delegates on first use and then reuse them. The public constructor creates the Java object only
 * when no handle is bound yet.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Dexmaker.DX.IO
{
	public partial class OpcodeInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo.Info']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/OpcodeInfo$Info", DoNotGenerateAcw=true)]
		public partial class Info : global::Java.Lang.Object {

			/// <summary>
			/// Binds this wrapper to the nested Java class, which JNI spells with a $. The
			/// constructor, the getters and ThresholdClass all resolve their members through this
			/// one table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/OpcodeInfo$Info", typeof (Info));

			/// <summary>
			/// These four callback delegates start out null. The matching GetGet*Handler method
			/// fills each one on first request, and it then stays in the static field.
			/// </summary>
			static Delegate cb_getFormat;
			static Delegate cb_getIndexType;
			static Delegate cb_getName;
			static Delegate cb_getOpcode;

			/// <summary>
			/// Raw JNI class handle, taken from the same peer type that ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name this binding's own Java class and managed type
			/// to the base Java.Lang.Object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
			/// over the reference.
			/// </summary>
			protected Info (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo.Info']/constructor[@name='OpcodeInfo.Info' and count(parameter)=4]"
			[Register (".ctor", "(ILjava/lang/String;Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;Lcom/google/dexmaker/dx/io/IndexType;)V", "")]
			public unsafe Info (int opcode, string name, global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, global::Com.Google.Dexmaker.DX.IO.IndexType indexType)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This signature takes an int, a String, an InstructionCodec and an IndexType and
				// returns void, which selects the four-argument Java constructor.
				const string __id = "(ILjava/lang/String;Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;Lcom/google/dexmaker/dx/io/IndexType;)V";

				// If a handle is already bound, a Java object exists for this wrapper, so making a
				// second one is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The name becomes a JNI local string reference that must be freed. The finally
				// block below deletes it even if construction throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// Four argument slots are stack-allocated in the same order as the signature,
					// so the call needs no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (opcode);
					__args [1] = new JniArgumentValue (native_name);
					// A null format or indexType is passed as a zero handle, which Java sees as
					// null.
					__args [2] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
					__args [3] = new JniArgumentValue ((indexType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexType).Handle);
					// Creation is split into two calls, and the handle is bound between them so
					// that the wrapper is registered before construction finishes.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Runs on every path, so the temporary name string is released even when
					// construction fails.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// The Register attribute on Format names this method, which builds the callback
			/// delegate once and returns the cached one afterwards.
			/// </summary>
			static Delegate GetGetFormatHandler ()
			{
				if (cb_getFormat == null)
					cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
				return cb_getFormat;
			}

			static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed wrapper for the Java object without taking ownership of its
				// reference. The Format value is then handed back to Java as a new local handle.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Format);
			}

			/// <summary>
			/// Calls Java getFormat through a virtual lookup, then gives ownership of the returned
			/// local reference to the wrapper.
			/// </summary>
			public virtual unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo.Info']/method[@name='getFormat' and count(parameter)=0]"
				[Register ("getFormat", "()Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;", "GetGetFormatHandler")]
				get {
					const string __id = "getFormat.()Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetIndexTypeHandler ()
			{
				if (cb_getIndexType == null)
					cb_getIndexType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndexType);
				return cb_getIndexType;
			}

			static IntPtr n_GetIndexType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same callback pattern as n_GetFormat, forwarding to the managed IndexType
				// property.
				return JNIEnv.ToLocalJniHandle (__this.IndexType);
			}

			public virtual unsafe global::Com.Google.Dexmaker.DX.IO.IndexType IndexType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo.Info']/method[@name='getIndexType' and count(parameter)=0]"
				[Register ("getIndexType", "()Lcom/google/dexmaker/dx/io/IndexType;", "GetGetIndexTypeHandler")]
				get {
					const string __id = "getIndexType.()Lcom/google/dexmaker/dx/io/IndexType;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
				return cb_getName;
			}

			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed string into a new Java string for the Java caller.
				return JNIEnv.NewString (__this.Name);
			}

			public virtual unsafe string Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo.Info']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the Java string and releases the local reference it
					// received.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetOpcodeHandler ()
			{
				if (cb_getOpcode == null)
					cb_getOpcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpcode);
				return cb_getOpcode;
			}

			static int n_GetOpcode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// An int goes back to Java directly, so there is no reference to manage.
				return __this.Opcode;
			}

			public virtual unsafe int Opcode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo.Info']/method[@name='getOpcode' and count(parameter)=0]"
				[Register ("getOpcode", "()I", "GetGetOpcodeHandler")]
				get {
					const string __id = "getOpcode.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					// The opcode arrives as a plain int, so no wrapping or reference cleanup is
					// needed.
					return __rm;
				}
			}
		}
	}
}
