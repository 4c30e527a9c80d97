/*
 * Binds the Java DexTranslationAdvice class: two static properties read its NO_SOURCES_IN_ORDER
 * and THE_ONE fields, and three instance members forward to Java methods about register counts and
 * operands. The only constructor is internal and wraps an existing Java reference, so managed
 * callers get instances from those static properties or from other Java calls. Every member goes
 * through the shared _members table by "name.signature" keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	[Register ("com/google/dexmaker/dx/rop/code/DexTranslationAdvice", DoNotGenerateAcw = true)]
	public sealed class DexTranslationAdvice : Java.Lang.Object, ITranslationAdvice
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/DexTranslationAdvice", typeof (DexTranslationAdvice));

		[Register ("NO_SOURCES_IN_ORDER")]
		public static Com.Google.Dexmaker.DX.Rop.Code.DexTranslationAdvice NoSourcesInOrder {
			get {
				// The field is read afresh on each property access, with no managed caching; the
				// text after the dot is the field's JNI type descriptor and must match it for the
				// lookup to succeed.
				var value = _members.StaticFields.GetObjectValue ("NO_SOURCES_IN_ORDER.Lcom/google/dexmaker/dx/rop/code/DexTranslationAdvice;");
				return Java.Lang.Object.GetObject<DexTranslationAdvice> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THE_ONE")]
		public static Com.Google.Dexmaker.DX.Rop.Code.DexTranslationAdvice TheOne {
			get {
				var value = _members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/rop/code/DexTranslationAdvice;");
				return Java.Lang.Object.GetObject<DexTranslationAdvice> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, the same value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances directly.
		/// </summary>
		internal DexTranslationAdvice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int MaxOptimalRegisterCount {
			[Register ("getMaxOptimalRegisterCount", "()I", "GetGetMaxOptimalRegisterCountHandler")]
			get {
				// An int result needs no wrapping and leaves no reference to release.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMaxOptimalRegisterCount.()I", this, null);
			}
		}

		[Register ("hasConstantOperation", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "")]
		public unsafe bool HasConstantOperation (Rop opcode, RegisterSpec sourceA, RegisterSpec sourceB)
		{
			// Three slots in signature order: the Rop, then the first and second source registers;
			// any null argument reaches Java as a null reference.
			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			args [0] = new JniArgumentValue (opcode == null ? IntPtr.Zero : opcode.Handle);
			args [1] = new JniArgumentValue (sourceA == null ? IntPtr.Zero : sourceA.Handle);
			args [2] = new JniArgumentValue (sourceB == null ? IntPtr.Zero : sourceB.Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasConstantOperation.(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", this, args);
		}

		[Register ("requiresSourcesInOrder", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z", "")]
		public unsafe bool RequiresSourcesInOrder (Rop opcode, RegisterSpecList sources)
		{
			// Two slots in signature order, the Rop followed by its source list; a null becomes a
			// null Java reference.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (opcode == null ? IntPtr.Zero : opcode.Handle);
			args [1] = new JniArgumentValue (sources == null ? IntPtr.Zero : sources.Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresSourcesInOrder.(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z", this, args);
		}
	}
}
