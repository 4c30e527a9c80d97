/*
 * Exposes a Java enum of receiver solve states to managed code as a sealed wrapper over
 * Java.Lang.Enum. Each named constant is a static property that reads the matching Java static
 * field through JNI and wraps the returned reference. Value, the two ValueOf overloads and Values
 * call the Java class's own methods. All field reads and calls go through the shared _members
 * table, which is bound to the Java class name in the Register attribute, so that name, the field
 * names and the method signatures must match the Java side exactly. The managed type keeps no
 * state of its own, and every property read asks the Java runtime again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <java-name>com/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus</java-name>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus", DoNotGenerateAcw=true)]
	public sealed class EnumSolveStatus : global::Java.Lang.Enum {
		/// <java-name>
		/// SOLVE_STATUS_BASE_RIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_BASE_RIGHT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusBaseRight {
			// The lookup key is the Java field name, a dot, then the field's JNI type signature,
			// which here is the enum's own class. Because the key is a string, renaming the Java
			// constant breaks this read at runtime rather than at compile time. TransferLocalRef
			// hands the local reference returned by the field read to the wrapper lookup, which
			// takes over releasing it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_BASE_RIGHT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_BASE_WRONG
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_BASE_WRONG")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusBaseWrong {
			// Same pattern as the property above; only the field name in the key differs, and it
			// matches the name in the Register attribute.
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_BASE_WRONG.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_COS
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_COS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusCos {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_COS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_DIFF
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_DIFF")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusDiff {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_DIFF.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_FIX
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_FIX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusFix {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_FIX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_FLOAT
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_FLOAT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusFloat {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_FLOAT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_NONE
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusNone {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_RTD
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_RTD")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusRtd {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_RTD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_SEARCH_SAT
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_SEARCH_SAT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusSearchSat {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_SEARCH_SAT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_SINGLE
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_SINGLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusSingle {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_SINGLE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_WAAS
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_WAAS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusWaas {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_WAAS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <java-name>
		/// SOLVE_STATUS_WIDE
		/// </java-name>
		[global::Android.Runtime.Register ("SOLVE_STATUS_WIDE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusWide {
			// Last bound constant: a constant added on the Java side needs a new property in this
			// pattern, otherwise it is reachable only through Values or ValueOf.
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (_members.StaticFields.GetObjectValue ("SOLVE_STATUS_WIDE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members resolves from the registered
		/// class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this type's member table, so inherited
		/// calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the base binding code which Java class and
		/// managed type this wrapper was generated for; both values come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper takes over
		/// releasing it. With only this internal constructor, instances come from wrapping
		/// references the Java side returns, as GetObject does in the getters and methods here.
		/// </summary>
		internal EnumSolveStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// getValue
		/// </java-name>
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature: no arguments, int
				// result.
				const string __id = "getValue.()I";
				try {
					// Dispatches through the instance-method path with this as the target and no
					// argument buffer, so the Java object's own getValue runs; the int comes back
					// directly, leaving no reference to release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus ValueOf (int p0)
		{
			// Calls the static Java valueOf that takes an int. The int goes into a one-slot stack
			// buffer, so no JNI reference has to be freed for the argument. The returned object is
			// wrapped, and its local reference is handed over to the wrapper lookup.
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
			// The managed string is copied into a new Java string held as a JNI local reference.
			// Java's generated valueOf(String) matches the constant name exactly, for example
			// "SOLVE_STATUS_FIX", and rejects any other name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so repeated lookups do not pile up local
				// references; by now Java no longer needs the argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
			// Calls Java's generated values(), which returns a new array of the enum's constants
			// in declaration order; null is passed because the method takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of this wrapper type, and
			// TransferLocalRef releases the local reference to the Java array.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus));
		}

		/// <summary>
		/// Member table for the Java class named by its JNI path; every field read, method call and
		/// class-handle lookup above goes through it. As a static readonly initializer it is set
		/// when the type is first used, before any of those members run, even though it is declared
		/// last.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus", typeof (EnumSolveStatus));
	}
}
