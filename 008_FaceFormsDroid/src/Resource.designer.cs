#pragma warning disable 1591

namespace Face.Forms.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public partial class Id
		{
			// aapt resource value: 0x7f0f0000
			public static int back = 2131689472;

			// aapt resource value: 0x7f0f0001
			public static int face_rect_view = 2131689473;

			// aapt resource value: 0x7f0f0002
			public static int shot = 2131689474;

			// aapt resource value: 0x7f0f0003
			public static int switchCamera = 2131689475;

			// aapt resource value: 0x7f0f0004
			public static int texture_preview = 2131689476;

			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public partial class Layout
		{
			// aapt resource value: 0x7f0e0000
			public static int activity_face_attr_preview = 2131623936;

			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}

		public partial class String
		{
			// aapt resource value: 0x7f100000
			public static int notice_change_detect_degree = 2131755008;

			// aapt resource value: 0x7f100001
			public static int switch_camera_failed = 2131755009;

			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
