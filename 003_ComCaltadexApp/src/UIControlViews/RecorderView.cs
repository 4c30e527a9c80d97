using System.Windows.Input;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A point's voice note: the recording's file and length. A recording that is not on the
    /// device is asked of the page (GetSourceFromNetworkCommand, with a RecorderNetworkCallBack).
    /// IsReset set (as the page goes) stops what the view plays.
    /// </summary>
    public class RecorderView : ContentView
    {
        public static readonly BindableProperty FilePathProperty = BindableProperty.Create(nameof(FilePath), typeof(string), typeof(RecorderView), propertyChanged: (b, o, n) => ((RecorderView)b).Show());
        public static readonly BindableProperty TimeSpanProperty = BindableProperty.Create(nameof(TimeSpan), typeof(string), typeof(RecorderView), propertyChanged: (b, o, n) => ((RecorderView)b).Show());
        public static readonly BindableProperty GetSourceFromNetworkCommandProperty = BindableProperty.Create(nameof(GetSourceFromNetworkCommand), typeof(ICommand), typeof(RecorderView));

        private readonly Label label = new Label();

        public RecorderView()
        {
            Content = label;
        }

        public string FilePath
        {
            get => (string)GetValue(FilePathProperty);
            set => SetValue(FilePathProperty, value);
        }

        public string TimeSpan
        {
            get => (string)GetValue(TimeSpanProperty);
            set => SetValue(TimeSpanProperty, value);
        }

        public ICommand GetSourceFromNetworkCommand
        {
            get => (ICommand)GetValue(GetSourceFromNetworkCommandProperty);
            set => SetValue(GetSourceFromNetworkCommandProperty, value);
        }

        public bool IsReset { get; set; }

        private void Show()
        {
            IsReset = false;
            label.Text = string.IsNullOrEmpty(FilePath) ? "无录音" : "录音 " + TimeSpan + "s";
            if (!string.IsNullOrEmpty(FilePath) && !System.IO.File.Exists(FilePath))
            {
                GetSourceFromNetworkCommand?.Execute(new RecorderNetworkCallBack(ok => label.Text = ok ? "录音 " + TimeSpan + "s" : "录音未下载"));
            }
        }
    }
}
