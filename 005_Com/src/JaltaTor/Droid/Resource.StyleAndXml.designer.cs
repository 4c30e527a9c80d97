  #pragma warning disable 1591
  namespace JaltaTor.Droid {
    public partial class Resource {
      public partial class Style {
        static Style() {
          global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        private Style() {
        }
      }
      public class Xml {
        static Xml() {
          global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        private Xml() {
        }
        // aapt resource value: 0x7f070000
        public const int file_paths = 2131165184;
        // aapt resource value: 0x7f070001
        public const int xamarin_essentials_fileprovider_file_paths = 2131165185;
      }
    }
  }
  #pragma warning restore 1591
