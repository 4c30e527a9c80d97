/*
 * Lets Java and managed code call each other through the BasicBlock.Visitor interface. IVisitor is
 * the managed face of that Java interface. IVisitorInvoker wraps a Java object that implements it:
 * it checks the object's type when built, keeps a global reference to the object's class, and
 * forwards VisitBlock over JNI. In the other direction, Java calls to visitBlock on a managed
 * implementation reach n_VisitBlock through the delegate named in the Register string.
 * n_VisitBlock finds the managed object and its argument and calls VisitBlock on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	public partial class BasicBlock {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/interface[@name='BasicBlock.Visitor']"
		[Register ("com/google/dexmaker/dx/rop/code/BasicBlock$Visitor", "", "Com.Google.Dexmaker.DX.Rop.Code.BasicBlock/IVisitorInvoker")]
		public interface IVisitor : IJavaObject {
			
			/// <summary>
			/// The third Register string names the handler factory and the invoker type, so a Java
			/// call to visitBlock on a managed implementation is routed through
			/// GetVisitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_Handler.
			/// </summary>
			[Register ("visitBlock", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)V", "GetVisitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_Handler:Com.Google.Dexmaker.DX.Rop.Code.BasicBlock/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitBlock (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock p0);

		}

		[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/BasicBlock$Visitor", DoNotGenerateAcw=true)]
		internal class IVisitorInvoker : global::Java.Lang.Object, IVisitor {
			/// <summary>
			/// Bound to the Java interface rather than to any one implementing class; Validate uses
			/// the class reference it yields for the instance check.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/code/BasicBlock$Visitor", typeof (IVisitorInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock.IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock.IVisitor> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's actual Java class, when the handle
			/// is not an instance of the interface, so no wrapper is built over an unrelated
			/// object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.rop.code.BasicBlock.Visitor"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes it, so a second Dispose does not delete
			/// it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes the object's own runtime class rather than the interface. It is kept as a
				// global reference so it outlives this JNI call, and the local reference is freed
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate on the first request and reuses it afterwards; it is
			/// found by name from the Register string rather than called directly.
			/// </summary>
			static Delegate GetVisitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_Handler ()
			{
				if (cb_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_ == null)
					cb_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_);
				return cb_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_;
			}

			static void n_VisitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Neither lookup takes ownership of its handle, because the references passed into
				// a JNI callback stay owned by the Java caller.
				global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitBlock (p0);
			}
#pragma warning restore 0169

			IntPtr id_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_;
			public unsafe void VisitBlock (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlock p0)
			{
				// The method ID is looked up on the first call against the object's runtime class,
				// then reused by later calls on this wrapper.
				if (id_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_ == IntPtr.Zero)
					id_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_ = JNIEnv.GetMethodID (class_ref, "visitBlock", "(Lcom/google/dexmaker/dx/rop/code/BasicBlock;)V");
				JValue* __args = stackalloc JValue [1];
				// A null block is passed to Java as a null reference.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (  Handle, id_visitBlock_Lcom_google_dexmaker_dx_rop_code_BasicBlock_, __args);
			}

		}
	}
}
