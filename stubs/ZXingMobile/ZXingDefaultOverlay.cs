// Stand-in for ZXing.Net.Mobile.Forms (stubs/ZXingMobile, see the README): the scanner's overlay,
// showing its BottomText under the scanning area.
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingDefaultOverlay : Grid
    {
        private readonly Label bottomLabel = new Label { VerticalOptions = LayoutOptions.End, HorizontalTextAlignment = TextAlignment.Center };

        public ZXingDefaultOverlay()
        {
            Children.Add(bottomLabel);
        }

        public string BottomText
        {
            get { return bottomLabel.Text; }
            set { bottomLabel.Text = value; }
        }
    }
}
