/*
 * Wraps the Java ConservativeTranslationAdvice and gives managed code a way to ask it questions.
 * The only public way to get one is the static TheOne property, because the constructor here is
 * internal and only wraps an existing Java object. Each member packs its opcode and register
 * arguments as Java handles, calls the Java method by its name-and-signature key in _members, and
 * returns the int or boolean unchanged. The class implements ITranslationAdvice, so it can be
 * passed wherever that interface is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ConservativeTranslationAdvice']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/ConservativeTranslationAdvice", DoNotGenerateAcw=true)]
	public sealed class ConservativeTranslationAdvice : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice {
		/// <summary>
		/// Provides the class reference and the static-field and method lookups that TheOne and the
		/// members below use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/ConservativeTranslationAdvice", typeof (ConservativeTranslationAdvice));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ConservativeTranslationAdvice']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.ConservativeTranslationAdvice TheOne {
			get {
				// The static field is read from Java on every access and wrapped with ownership of
				// the returned local reference, so repeated reads may return different wrapper
				// instances for the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ConservativeTranslationAdvice> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/rop/code/ConservativeTranslationAdvice;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref so this type reports the ConservativeTranslationAdvice Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code cannot create instances directly and gets them through TheOne.
		/// </summary>
		internal ConservativeTranslationAdvice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ConservativeTranslationAdvice']/method[@name='getMaxOptimalRegisterCount' and count(parameter)=0]"
		public unsafe int MaxOptimalRegisterCount {
			[Register ("getMaxOptimalRegisterCount", "()I", "GetGetMaxOptimalRegisterCountHandler")]
			get {
				const string __id = "getMaxOptimalRegisterCount.()I";
				// Returned directly as the Java int, with no managed-side limit or caching.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ConservativeTranslationAdvice']/method[@name='hasConstantOperation' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("hasConstantOperation", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "")]
		public unsafe bool HasConstantOperation (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec sourceA, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec sourceB)
		{
			const string __id = "hasConstantOperation.(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The opcode and both sources are passed by handle; for example, a null sourceB is
			// sent as a Java null and the Java method decides what that means.
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((sourceA == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceA).Handle);
			__args [2] = new JniArgumentValue ((sourceB == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceB).Handle);
			// The boolean answer comes straight from the Java method.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='ConservativeTranslationAdvice']/method[@name='requiresSourcesInOrder' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("requiresSourcesInOrder", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z", "")]
		public unsafe bool RequiresSourcesInOrder (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources)
		{
			const string __id = "requiresSourcesInOrder.(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The opcode and the source list are sent by handle in parameter order, with nulls as
			// Java nulls.
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			// Returns the Java result unchanged; no check of the sources' order is made on the
			// managed side.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

	}
}
