/*
 * Exposes the four long-valued edges of a Java MapStatus$GeoBound object to .NET as read-write
 * properties. No edge value is kept on the managed side. Every get and set goes through the shared
 * static _members table, which finds the Java field by its name plus a JNI type code and reads or
 * writes it on the Java instance. The public constructor builds a new Java object, while the
 * protected one wraps a reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map
{
	public partial class MapStatus
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.GeoBound']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapStatus$GeoBound", DoNotGenerateAcw=true)]
		public partial class GeoBound : global::Java.Lang.Object, global::Java.IO.ISerializable
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.GeoBound']/field[@name='bottom']"
			[global::Android.Runtime.Register ("bottom")]
			public long Bottom {
				// The id is the Java field name, a dot, and its JNI type code, here J for a 64-bit
				// long. The value is read fresh from the Java object on every call, so two reads
				// can differ if Java code changes the field in between.
				get {
					const string __id = "bottom.J";

					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				// Writes straight into the Java field with no range or ordering check, so any long
				// is accepted.
				set {
					const string __id = "bottom.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.GeoBound']/field[@name='left']"
			[global::Android.Runtime.Register ("left")]
			public long Left {
				get {
					const string __id = "left.J";

					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "left.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.GeoBound']/field[@name='right']"
			[global::Android.Runtime.Register ("right")]
			public long Right {
				get {
					const string __id = "right.J";

					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "right.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.GeoBound']/field[@name='top']"
			[global::Android.Runtime.Register ("top")]
			public long Top {
				get {
					const string __id = "top.J";

					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "top.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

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

			protected GeoBound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapStatus.GeoBound']/constructor[@name='MapStatus.GeoBound' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe GeoBound () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means this peer is already bound to a Java object, so no second
				// Java instance is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// peer, which then owns it. FinishCreateInstance completes the construction that
				// StartCreateInstance began, so the two calls must stay paired and in this order.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// A single static table binds this managed type to the Java class name, and every
			/// field accessor and the constructor resolve their Java member through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comapi/map/MapStatus$GeoBound", typeof (MapStatus.GeoBound));
		}
	}
}
