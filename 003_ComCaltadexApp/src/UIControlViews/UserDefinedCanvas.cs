using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A finger drawing board over an optional photo; IService is the platform's handle for
    /// saving, clearing, undo and redo.
    /// </summary>
    public class UserDefinedCanvas : View
    {
        public static readonly BindableProperty CurrentLineColorProperty = BindableProperty.Create(nameof(CurrentLineColor), typeof(Color), typeof(UserDefinedCanvas), Color.Black);

        public static readonly BindableProperty PenWidthProperty = BindableProperty.Create(nameof(PenWidth), typeof(float), typeof(UserDefinedCanvas), 5f);

        public static readonly BindableProperty UrlPicProperty = BindableProperty.Create(nameof(UrlPic), typeof(string), typeof(UserDefinedCanvas), null);

        public Color CurrentLineColor
        {
            get { return (Color)GetValue(CurrentLineColorProperty); }
            set { SetValue(CurrentLineColorProperty, value); }
        }

        public float PenWidth
        {
            get { return (float)GetValue(PenWidthProperty); }
            set { SetValue(PenWidthProperty, value); }
        }

        public string UrlPic
        {
            get { return (string)GetValue(UrlPicProperty); }
            set { SetValue(UrlPicProperty, value); }
        }

        public Utils.ICanvasImageHandle IService { get; set; }
    }
}
