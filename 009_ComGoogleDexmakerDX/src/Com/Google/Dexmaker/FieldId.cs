/*
 * Wraps the Java FieldId class. Each property makes one JNI call on the wrapped object, then
 * converts the result: TypeId references are wrapped as managed TypeId objects, and the Java name
 * string is copied into a managed string. The Java type parameters D and V are recorded only in
 * the JavaTypeParameters attribute, so the managed signatures do not carry them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='FieldId']"
	[global::Android.Runtime.Register ("com/google/dexmaker/FieldId", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"D", "V"})]
	public sealed partial class FieldId : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		// Internal constructor, so managed code outside the assembly gets FieldId objects only as
		// results of Java calls.
		internal FieldId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='FieldId']/method[@name='getDeclaringType' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.TypeId DeclaringType {
			[Register ("getDeclaringType", "()Lcom/google/dexmaker/TypeId;", "GetGetDeclaringTypeHandler")]
			get {
				const string __id = "getDeclaringType.()Lcom/google/dexmaker/TypeId;";
				// Each read makes a fresh JNI call, and nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='FieldId']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java string is copied into a managed string, and its local reference is
				// taken over and released by GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='FieldId']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.TypeId Type {
			[Register ("getType", "()Lcom/google/dexmaker/TypeId;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/google/dexmaker/TypeId;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned reference is wrapped as a managed TypeId that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Shared JNI binding for FieldId, used by all three property getters.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/FieldId", typeof (FieldId));
	}
}
