/*
 * Wraps the Java class com/google/dexmaker/dx/dex/code/LocalStart as a sealed .NET subclass of
 * ZeroSizeInsn, built from a SourcePosition and a single RegisterSpec. Instance members call the
 * bound Java object through _members.InstanceMethods, while LocalString calls a static Java method
 * through _members.StaticMethods and needs no instance. Arguments travel in stack-allocated
 * JniArgumentValue arrays, and results return as wrappers or .NET strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalStart", DoNotGenerateAcw=true)]
	public sealed partial class LocalStart : global::Com.Google.Dexmaker.DX.Dex.Code.ZeroSizeInsn {
		/// <summary>
		/// Resolves the JNI handle of the LocalStart Java class; new hides the class_ref inherited
		/// from ZeroSizeInsn.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code that reaches Java through JniPeerMembers uses this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle here and the managed type in ThresholdType come from one _members
		/// entry.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds this wrapper to an existing Java object instead of creating a new one.
		/// </summary>
		internal LocalStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// One table for all instances; it holds the Java class and the method IDs looked up by the
		/// descriptor strings below.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalStart", typeof (LocalStart));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']/constructor[@name='LocalStart' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe LocalStart (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec local) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor descriptor: SourcePosition, then RegisterSpec, returning void.
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
			// Skips creation when a Java object is already attached to this wrapper, so the Java
			// constructor is not run a second time for it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// stackalloc keeps the two arguments on the stack for the duration of the JNI calls;
			// no heap array is made.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Nulls become IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [1] = new JniArgumentValue ((local == null) ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
			// Three steps in fixed order: allocate the Java object, hand its local reference to
			// this wrapper, then run the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']/method[@name='getLocal' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Local {
			[global::Android.Runtime.Register ("getLocal", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetLocalHandler")]
			get {
				const string __id = "getLocal.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
				// Each read calls getLocal() anew; nothing is cached on the .NET side, and a Java
				// null gives a null RegisterSpec.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']/method[@name='argString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
			// The result is converted to a .NET string; null stays null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("listingString0", "(Z)Ljava/lang/String;", "")]
		protected override unsafe string ListingString0 (bool noteIndices)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// noteIndices is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']/method[@name='localString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[global::Android.Runtime.Register ("localString", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Ljava/lang/String;", "")]
		public static unsafe string LocalString (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
		{
			// Static method descriptor: one RegisterSpec in, a String out.
			const string __id = "localString.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((spec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
			// Called on the Java class, not on an instance, so it works without any LocalStart
			// object; a null spec is sent as Java null and a null result comes back as null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalStart']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[global::Android.Runtime.Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The list's handle, or Java null, is the only argument; the Java result is wrapped as
			// a DalvInsn.
			__args [0] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
