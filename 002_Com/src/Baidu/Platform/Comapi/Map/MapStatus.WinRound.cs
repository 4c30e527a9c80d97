/*
 * Gives .NET read-write access to the four int edges of a Java MapStatus$WinRound object. The
 * values live only in the Java object. Each accessor looks up its field through the static
 * _members table by name and JNI type code, then reads or writes it directly, so changes made by
 * Java code show up on the next read. The public constructor creates a new Java object, and the
 * protected one wraps a reference that already exists.
 */
using System;
using Android.Runtime;


namespace Com.Baidu.Platform.Comapi.Map
{
	public partial class MapStatus
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.WinRound']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapStatus$WinRound", DoNotGenerateAcw=true)]
		public partial class WinRound : global::Java.Lang.Object, global::Java.IO.ISerializable
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.WinRound']/field[@name='bottom']"
			[global::Android.Runtime.Register ("bottom")]
			public int Bottom {
				// The id ends in I, the JNI code for a 32-bit int. It must match the Java field's
				// declared type, or the field lookup fails.
				get {
					const string __id = "bottom.I";

					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				// Stores the value in the Java field at once. Nothing here checks the edges
				// against each other, so Left can be set greater than Right.
				set {
					const string __id = "bottom.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.WinRound']/field[@name='left']"
			[global::Android.Runtime.Register ("left")]
			public int Left {
				get {
					const string __id = "left.I";

					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "left.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.WinRound']/field[@name='right']"
			[global::Android.Runtime.Register ("right")]
			public int Right {
				get {
					const string __id = "right.I";

					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "right.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.WinRound']/field[@name='top']"
			[global::Android.Runtime.Register ("top")]
			public int Top {
				get {
					const string __id = "top.I";

					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "top.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// JNI handle of the Java class, taken from _members and shared by all instances.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Used when a Java WinRound already exists; transfer decides whether this wrapper
			/// takes ownership of javaReference or leaves it with the caller.
			/// </summary>
			protected WinRound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.WinRound']/constructor[@name='MapStatus.WinRound' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe WinRound () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Creation is skipped when the base constructor has already attached a Java object
				// to this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The Java object is created, this peer is bound to it while taking ownership of
				// the local reference, and construction is then finished. The three steps depend
				// on this order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Static member table keyed by the Java class name; all four accessors and the
			/// constructor go through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/map/MapStatus$WinRound", typeof (MapStatus.WinRound));
		}
	}
}
