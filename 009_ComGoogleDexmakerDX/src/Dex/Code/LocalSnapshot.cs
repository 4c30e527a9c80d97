/*
 * Wraps the Java class com/google/dexmaker/dx/dex/code/LocalSnapshot as a sealed .NET subclass of
 * ZeroSizeInsn, so .NET code can build one from a SourcePosition and a RegisterSpecSet and call
 * its Java methods. Every member forwards through JNI: the static _members table resolves the Java
 * class and method IDs by descriptor string, arguments go into a stack-allocated JniArgumentValue
 * array, and returned references come back as .NET wrappers or strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalSnapshot']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalSnapshot", DoNotGenerateAcw=true)]
	public sealed partial class LocalSnapshot : global::Com.Google.Dexmaker.DX.Dex.Code.ZeroSizeInsn {
		/// <summary>
		/// Hides the inherited class_ref so code in this class gets the JNI handle of the
		/// LocalSnapshot Java class itself, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's member table instead of the one ZeroSizeInsn uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType below both come from the same _members entry, so the Java class
		/// and .NET type they report always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// over and later release the given reference.
		/// </summary>
		internal LocalSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Shared by all instances and keyed by the JNI class name; each call below looks up its
		/// Java method ID here by its descriptor string.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalSnapshot", typeof (LocalSnapshot));

		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet; this body creates and
		/// initializes one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V", "")]
		public unsafe LocalSnapshot (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet locals) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V";
			// A non-zero handle means a Java object is already bound to this wrapper, and making
			// another here would leave two Java objects for one .NET object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [1] = new JniArgumentValue ((locals == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locals).Handle);
			// The new Java object is allocated and its local reference bound to this wrapper
			// before FinishCreateInstance runs the Java constructor; TransferLocalRef makes the
			// wrapper own and release that local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalSnapshot']/method[@name='getLocals' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet Locals {
			[global::Android.Runtime.Register ("getLocals", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "GetGetLocalsHandler")]
			get {
				const string __id = "getLocals.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";
				// GetObject reuses a live wrapper for the returned reference or creates one, and
				// yields null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalSnapshot']/method[@name='argString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
			// JNIEnv.GetString turns the returned java.lang.String into a .NET string, or null if
			// Java returned null; TransferLocalRef lets it release the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalSnapshot']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("listingString0", "(Z)Ljava/lang/String;", "")]
		protected override unsafe string ListingString0 (bool noteIndices)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sent as a JNI boolean, the Z in the descriptor.
			__args [0] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalSnapshot']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[global::Android.Runtime.Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null list is passed to Java as null; the result is wrapped under its declared type
			// DalvInsn.
			__args [0] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
