/*
 * Dop wraps a Java object that bundles an opcode, a family, a next opcode, an InsnFormat and a
 * has-result flag, as passed to its constructor. The constructor creates the Java instance, and
 * each property getter then reads a value back through JNI on every access, with no caching on the
 * managed side. Object-valued getters (Format, OppositeTest) return managed peers for Java
 * objects, and Name copies a Java string into .NET. Dop instances are the argument type of
 * DalvInsn.WithOpcode.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	/// <summary>
	/// Maps to the Java class name without generating a Java wrapper, so instances come from Java
	/// or from the constructor below.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/Dop", DoNotGenerateAcw=true)]
	public sealed class Dop : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so that it returns the JNI class handle for Dop.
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
		/// ThresholdClass and ThresholdType both come from _members, so they describe Dop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Dop reference without allocating a new Java object.
		/// </summary>
		internal Dop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/constructor[@name='Dop' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.google.dexmaker.dx.dex.code.InsnFormat'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(IIILcom/google/dexmaker/dx/dex/code/InsnFormat;Z)V", "")]
		public unsafe Dop (int opcode, int family, int nextOpcode, global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat format, bool hasResult)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (opcode);
			__args [1] = new JniArgumentValue (family);
			__args [2] = new JniArgumentValue (nextOpcode);
			// A null format is sent as a null Java reference; otherwise its peer handle is passed.
			__args [3] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
			__args [4] = new JniArgumentValue (hasResult);
			// The signature string has to match the Java constructor's parameter order exactly:
			// three ints, an InsnFormat and a boolean.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIILcom/google/dexmaker/dx/dex/code/InsnFormat;Z)V", ((object) this).GetType (), __args);
			// Ownership of the new local reference passes to this peer before
			// FinishCreateInstance, which relies on the handle being set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIILcom/google/dexmaker/dx/dex/code/InsnFormat;Z)V", this, __args);
		}

		public unsafe int Family {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='getFamily' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFamily", "()I", "GetGetFamilyHandler")]
			get {
				const string __id = "getFamily.()I";
				// Each read makes a JNI call, so code that reads in a tight loop may want to hold
				// the value locally.
				var __r = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __r;
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='getFormat' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFormat", "()Lcom/google/dexmaker/dx/dex/code/InsnFormat;", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()Lcom/google/dexmaker/dx/dex/code/InsnFormat;";
				var __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned InsnFormat, reusing an existing managed peer for that object
				// when one exists.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool HasResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='hasResult' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasResult", "()Z", "GetHasResultHandler")]
			get {
				const string __id = "hasResult.()Z";
				// The boolean returned by the Java method is passed back unchanged.
				var __r = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __r;
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into .NET and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int NextOpcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='getNextOpcode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNextOpcode", "()I", "GetGetNextOpcodeHandler")]
			get {
				const string __id = "getNextOpcode.()I";
				// Returned as a plain int with no interpretation on the managed side.
				var __r = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __r;
			}
		}

		public unsafe int Opcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='getOpcode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOpcode", "()I", "GetGetOpcodeHandler")]
			get {
				const string __id = "getOpcode.()I";
				// Read from Java on each access, just like the other int properties.
				var __r = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __r;
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.Dop OppositeTest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='Dop']/method[@name='getOppositeTest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOppositeTest", "()Lcom/google/dexmaker/dx/dex/code/Dop;", "GetGetOppositeTestHandler")]
			get {
				const string __id = "getOppositeTest.()Lcom/google/dexmaker/dx/dex/code/Dop;";
				var __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is a Dop peer for whatever object Java returns, so it may wrap a
				// different Java instance from this one.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.Dop> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared member table for Dop; every "name.signature" key above is resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/Dop", typeof (Dop));
	}
}
