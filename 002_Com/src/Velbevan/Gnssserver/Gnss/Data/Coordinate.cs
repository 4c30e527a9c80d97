using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data']/class[@name='Coordinate']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/Coordinate", DoNotGenerateAcw=true)]
	public partial class Coordinate : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/Coordinate", typeof (Coordinate));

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

		protected Coordinate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data']/class[@name='Coordinate.ElpseData']"
		[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/Coordinate$ElpseData", DoNotGenerateAcw=true)]
		public partial class ElpseData : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/Coordinate$ElpseData", typeof (ElpseData));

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

			protected ElpseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data']/class[@name='Coordinate.ElpsConvertData']"
		[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/Coordinate$ElpsConvertData", DoNotGenerateAcw=true)]
		public partial class ElpsConvertData : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/Coordinate$ElpsConvertData", typeof (ElpsConvertData));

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

			protected ElpsConvertData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data']/class[@name='Coordinate.PlaneConvertData']"
		[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/Coordinate$PlaneConvertData", DoNotGenerateAcw=true)]
		public partial class PlaneConvertData : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/Coordinate$PlaneConvertData", typeof (PlaneConvertData));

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

			protected PlaneConvertData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data']/class[@name='Coordinate.ProjectionData']"
		[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/Coordinate$ProjectionData", DoNotGenerateAcw=true)]
		public partial class ProjectionData : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/Coordinate$ProjectionData", typeof (ProjectionData));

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

			protected ProjectionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
