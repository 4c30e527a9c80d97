/*
 * Wraps the Java class com/google/dexmaker/dx/dex/code/OddSpacer as a sealed .NET subclass of
 * VariableSizeInsn, built from a SourcePosition alone. Besides the text and register methods
 * shared with the other instruction wrappers, it forwards CodeSize, which returns an int, and
 * WriteTo, which hands an IAnnotatedOutput to Java. Every call goes through the static _members
 * table to the Java object bound to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/OddSpacer", DoNotGenerateAcw=true)]
	public sealed partial class OddSpacer : global::Com.Google.Dexmaker.DX.Dex.Code.VariableSizeInsn {
		/// <summary>
		/// Hides VariableSizeInsn's class_ref with the handle of the OddSpacer Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class JNI calls resolve against OddSpacer's table rather than
		/// VariableSizeInsn's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read the same _members entry, so class and type stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java OddSpacer; no Java constructor runs.
		/// </summary>
		internal OddSpacer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Static and shared; every descriptor below is resolved against the OddSpacer Java class
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/code/OddSpacer", typeof (OddSpacer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']/constructor[@name='OddSpacer' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)V", "")]
		public unsafe OddSpacer (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// One SourcePosition in, void out.
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)V";
			// Returns early if a Java object is already bound, so this wrapper never gets a second
			// one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null position is sent to Java as null.
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			// The local reference is bound to this wrapper before FinishCreateInstance runs the
			// Java constructor, and the wrapper then owns it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']/method[@name='argString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
			// Converts the returned Java string, passing null through as null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']/method[@name='codeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			// Descriptor ()I: no arguments, a 32-bit int result.
			const string __id = "codeSize.()I";
			// The int comes back directly with no wrapper or reference to release; the value is
			// whatever the Java method computes and is not cached here.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("listingString0", "(Z)Ljava/lang/String;", "")]
		protected override unsafe string ListingString0 (bool noteIndices)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sent as the JNI boolean in the (Z) descriptor.
			__args [0] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[global::Android.Runtime.Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			// The result is wrapped as DalvInsn; a null reference gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OddSpacer']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface value must be a Java.Lang.Object subclass; any other implementation
			// makes this cast throw InvalidCastException before Java is called.
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
	}
}
