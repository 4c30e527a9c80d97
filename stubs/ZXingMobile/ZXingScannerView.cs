// Stand-in for ZXing.Net.Mobile.Forms (stubs/ZXingMobile, see the README): the camera scanner
// view. While IsScanning, it looks twice a second at the picture the stand-in device's camera
// sees (Plugin.Media.CrossMedia.Sees), decodes it with ZXing.Net and raises OnScanResult, off the
// main thread as the real scanner does, for each code it finds.
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        private bool isScanning;

        public bool IsScanning
        {
            get { return isScanning; }
            set
            {
                bool start = value && !isScanning;
                isScanning = value;
                if (start)
                    Task.Run(Scan);
            }
        }

        async Task Scan()
        {
            var reader = new BarcodeReaderGeneric();
            while (isScanning)
            {
                byte[] grey = PngDecoder.Decode(File.ReadAllBytes(Plugin.Media.CrossMedia.Sees()), out int width, out int height);
                Result result = grey == null ? null : reader.Decode(new RGBLuminanceSource(grey, width, height, RGBLuminanceSource.BitmapFormat.Gray8));
                if (result != null && isScanning)
                    OnScanResult?.Invoke(result);
                await Task.Delay(500);
            }
        }
    }
}
