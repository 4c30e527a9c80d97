using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using Com.Caltadex.App.Utils;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A record's photo row: the photos of PictureSource, and, while IsEditable, a button that takes a photo (up to
    /// MaxPictureNum photos). Before a
    /// photo is taken AddPicCommand runs (the page's watermark lines); the photo is kept in the attachment folder and its
    /// path added to PictureSource. A tapped photo that is not on the device is asked for through GetPicCommand
    /// (GetPicFromNetworkPara) and shown once it came.
    /// </summary>
    public class PhotoListView : StackLayout
    {
        public static readonly BindableProperty PictureSourceProperty = BindableProperty.Create(nameof(PictureSource), typeof(List<string>), typeof(PhotoListView),
            propertyChanged: (bindable, oldValue, newValue) => ((PhotoListView)bindable).Refresh());

        public static readonly BindableProperty IsEditableProperty = BindableProperty.Create(nameof(IsEditable), typeof(bool), typeof(PhotoListView), false,
            propertyChanged: (bindable, oldValue, newValue) => ((PhotoListView)bindable).Refresh());

        public static readonly BindableProperty AddPicCommandProperty = BindableProperty.Create(nameof(AddPicCommand), typeof(ICommand), typeof(PhotoListView));

        public static readonly BindableProperty GetPicCommandProperty = BindableProperty.Create(nameof(GetPicCommand), typeof(ICommand), typeof(PhotoListView));

        private readonly StackLayout photos = new StackLayout { Orientation = StackOrientation.Horizontal };

        private readonly Button takeButton = new Button { Text = "拍照" };

        public PhotoListView()
        {
            Children.Add(new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = photos });
            Children.Add(takeButton);
            takeButton.Clicked += (sender, e) => TakePhoto();
            Refresh();
        }

        public List<string> PictureSource
        {
            get => (List<string>)GetValue(PictureSourceProperty);
            set => SetValue(PictureSourceProperty, value);
        }

        public bool IsEditable
        {
            get => (bool)GetValue(IsEditableProperty);
            set => SetValue(IsEditableProperty, value);
        }

        public ICommand AddPicCommand
        {
            get => (ICommand)GetValue(AddPicCommandProperty);
            set => SetValue(AddPicCommandProperty, value);
        }

        public ICommand GetPicCommand
        {
            get => (ICommand)GetValue(GetPicCommandProperty);
            set => SetValue(GetPicCommandProperty, value);
        }

        public int MaxPictureNum { get; set; } = int.MaxValue;

        private void Refresh()
        {
            takeButton.IsVisible = IsEditable && (PictureSource?.Count ?? 0) < MaxPictureNum;
            photos.Children.Clear();
            foreach (var path in PictureSource ?? new List<string>())
            {
                var image = new Image { Source = ImageSource.FromFile(path), WidthRequest = 80, HeightRequest = 80 };
                var tap = new TapGestureRecognizer();
                tap.Tapped += (sender, e) =>
                {
                    if (!File.Exists(path))
                    {
                        GetPicCommand?.Execute(new GetPicFromNetworkPara { FilePath = path, DelegateCallBackFromNetwork = (file, ok) => Device.BeginInvokeOnMainThread(Refresh) });
                    }
                };
                image.GestureRecognizers.Add(tap);
                photos.Children.Add(image);
            }
        }

        private async void TakePhoto()
        {
            if (PictureSource == null || PictureSource.Count >= MaxPictureNum || !CrossMedia.Current.IsCameraAvailable)
            {
                return;
            }
            AddPicCommand?.Execute(null);
            var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = CameraDevice.Rear });
            if (file == null)
            {
                return;
            }
            string path = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), Guid.NewGuid().ToString("N") + ".jpg");
            File.Copy(file.Path, path);
            PictureSource.Add(path);
            Refresh();
        }
    }
}
