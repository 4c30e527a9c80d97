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
    /// A form's photo row: the photos of ImagePaths (the list is the form's own, so a photo taken
    /// here is in it), and while IsEdit a button that takes a photo into the attachment folder,
    /// up to MaxPictureNum photos. A tap on a photo that is not on the device hands its path to
    /// GetPicFromNetworkCommand (GetPicFromNetworkPara), which downloads it and calls back.
    /// </summary>
    public class PictureSelectView : StackLayout
    {
        public static readonly BindableProperty ImagePathsProperty = BindableProperty.Create(nameof(ImagePaths), typeof(List<string>), typeof(PictureSelectView), null, propertyChanged: (b, o, n) => ((PictureSelectView)b).Draw());

        public static readonly BindableProperty IsEditProperty = BindableProperty.Create(nameof(IsEdit), typeof(bool), typeof(PictureSelectView), true, propertyChanged: (b, o, n) => ((PictureSelectView)b).Draw());

        public static readonly BindableProperty GetPicFromNetworkCommandProperty = BindableProperty.Create(nameof(GetPicFromNetworkCommand), typeof(ICommand), typeof(PictureSelectView));

        public List<string> ImagePaths
        {
            get { return (List<string>)GetValue(ImagePathsProperty); }
            set { SetValue(ImagePathsProperty, value); }
        }

        public bool IsEdit
        {
            get { return (bool)GetValue(IsEditProperty); }
            set { SetValue(IsEditProperty, value); }
        }

        public ICommand GetPicFromNetworkCommand
        {
            get { return (ICommand)GetValue(GetPicFromNetworkCommandProperty); }
            set { SetValue(GetPicFromNetworkCommandProperty, value); }
        }

        public int MaxPictureNum { get; set; } = int.MaxValue;

        public PictureSelectView()
        {
            Orientation = StackOrientation.Horizontal;
        }

        private void Draw()
        {
            Children.Clear();
            foreach (var path in ImagePaths ?? new List<string>())
            {
                var image = new Image { Source = ImageSource.FromFile(path), WidthRequest = 80, HeightRequest = 80 };
                image.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => GetPicture(path)) });
                Children.Add(image);
            }
            if (IsEdit && ImagePaths != null && ImagePaths.Count < MaxPictureNum)
            {
                var add = new Button { Text = "拍照" };
                add.Clicked += async (sender, e) =>
                {
                    var photo = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = CameraDevice.Rear });
                    if (photo != null && ImagePaths.Count < MaxPictureNum)
                    {
                        ImagePaths.Add(DeviceEnvironmentProxy.GetInstance().SaveAttachment(File.ReadAllBytes(photo.Path), Guid.NewGuid().ToString("N") + ".jpg", "0"));
                        Draw();
                    }
                };
                Children.Add(add);
            }
        }

        private void GetPicture(string path)
        {
            if (!File.Exists(path))
            {
                GetPicFromNetworkCommand?.Execute(new GetPicFromNetworkPara { FilePath = path, DelegateCallBackFromNetwork = (file, ok) => Device.BeginInvokeOnMainThread(Draw) });
            }
        }
    }
}
