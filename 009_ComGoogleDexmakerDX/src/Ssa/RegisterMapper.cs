/*
 * Bridges the abstract Java RegisterMapper in both directions. A managed subclass implements
 * NewRegisterCount and Map(RegisterSpec). Java reaches those overrides through the static n_
 * callbacks, whose delegates come from the handler methods named in the registration attributes. A
 * Java mapper with no managed peer is wrapped by RegisterMapperInvoker, which forwards the two
 * abstract members back to Java. Map(RegisterSpecList) cannot be overridden from C# and runs the
 * Java implementation.
 */
using System;
using Android.Runtime;
using Com.Google.Dexmaker.DX.Rop.Code;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa
{
	[Register ("com/google/dexmaker/dx/ssa/RegisterMapper", DoNotGenerateAcw=true)]
	public abstract class RegisterMapper : Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RegisterMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor for managed subclasses; it does nothing when a handle is already set.
		/// GetType() passes the actual subclass, so the Java object created is tied to that managed
		/// type and its overrides.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RegisterMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getNewRegisterCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetNewRegisterCountHandler ()
		{
			if (cb_getNewRegisterCount == null)
				cb_getNewRegisterCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNewRegisterCount);
			return cb_getNewRegisterCount;
		}

		/// <summary>
		/// Java's getNewRegisterCount lands here: it finds the receiver's managed peer without
		/// taking ownership and returns that override's value.
		/// </summary>
		static int n_GetNewRegisterCount (IntPtr jnienv, IntPtr native__this)
		{
			RegisterMapper __this = Java.Lang.Object.GetObject<RegisterMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NewRegisterCount;
		}
#pragma warning restore 0169

		public abstract int NewRegisterCount {
			[Register ("getNewRegisterCount", "()I", "GetGetNewRegisterCountHandler")]
			get;
		}

		static Delegate cb_map_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
#pragma warning disable 0169
		static Delegate GetMap_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler ()
		{
			if (cb_map_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ == null)
				cb_map_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Map_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_);
			return cb_map_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
		}

		/// <summary>
		/// Java's map(RegisterSpec) lands here. The argument is wrapped without ownership, the
		/// managed override runs, and the result goes back as a new local reference for Java; a
		/// null result becomes a null handle.
		/// </summary>
		static IntPtr n_Map_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RegisterMapper __this = Java.Lang.Object.GetObject<RegisterMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p0 = Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Map (p0));
		}
#pragma warning restore 0169

		[Register ("map", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetMap_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
		public abstract Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Map (Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p0);

		/// <summary>
		/// Called nonvirtually, so the Java RegisterMapper version of this list overload runs
		/// directly; the returned list is wrapped with TransferLocalRef.
		/// </summary>
		[Register ("map", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "")]
		public unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Map (Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources)
		{
			const string __id = "map.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((Java.Lang.Object) sources).Handle);
			return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/RegisterMapper", typeof (RegisterMapper));
	}
	
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/RegisterMapper", DoNotGenerateAcw=true)]
	internal class RegisterMapperInvoker : RegisterMapper {

		public RegisterMapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base table so this invoker's calls are looked up with its own managed type;
		/// both tables name the same Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/ssa/RegisterMapper", typeof (RegisterMapperInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java's getNewRegisterCount virtually, so the Java object's own implementation
		/// answers.
		/// </summary>
		public override unsafe int NewRegisterCount {
			[Register ("getNewRegisterCount", "()I", "GetGetNewRegisterCountHandler")]
			get {
				const string __id = "getNewRegisterCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Forwards to Java's map virtually and wraps the returned spec, taking ownership of its
		/// local reference.
		/// </summary>
		[Register ("map", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetMap_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
		public override unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Map (Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p0)
		{
			const string __id = "map.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
