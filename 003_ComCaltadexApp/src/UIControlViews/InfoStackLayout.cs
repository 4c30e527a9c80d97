using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// Draws a form from its ItemsSource (MaterialInfoModel lines): a label with its value, an editor
    /// (kept in entryViewList) or a signature picture row (kept in chooseMultiPictureList), each
    /// editor and picture row carrying its line's Key as ClassId.
    /// </summary>
    public class InfoStackLayout : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(List<MaterialInfoModel>), typeof(InfoStackLayout), null, propertyChanged: (b, o, n) => ((InfoStackLayout)b).Draw());

        public List<UserDefinedEditor> entryViewList = new List<UserDefinedEditor>();

        public List<ChooseMultiPicture> chooseMultiPictureList = new List<ChooseMultiPicture>();

        public List<MaterialInfoModel> ItemsSource
        {
            get { return (List<MaterialInfoModel>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Shows these pictures in the signature row whose Key is title.
        /// </summary>
        public void ResetImage(string title, List<string> images)
        {
            var picture = chooseMultiPictureList.FirstOrDefault(x => x.ClassId == title);
            if (picture != null)
            {
                picture.PictureSource = images;
            }
        }

        private void Draw()
        {
            Children.Clear();
            entryViewList.Clear();
            chooseMultiPictureList.Clear();
            if (ItemsSource == null) { return; }
            foreach (var item in ItemsSource)
            {
                Children.Add(new Label { Text = item.FormLabel, FontSize = 14, TextColor = Color.Gray });
                switch (item.ItemType)
                {
                    case 1:
                        var editor = new UserDefinedEditor { ClassId = item.Key, Text = item.FormValue, IsEnabled = item.IsEnabled, FontSize = 14 };
                        entryViewList.Add(editor);
                        Children.Add(editor);
                        break;
                    case 2:
                        var picture = new ChooseMultiPicture { ClassId = item.Key, PictureSource = item.Images, IsEnabled = item.IsEnabled, MinimumHeightRequest = 80 };
                        picture.GestureRecognizers.Add(new TapGestureRecognizer { Command = item.AddImageCommand });
                        chooseMultiPictureList.Add(picture);
                        Children.Add(picture);
                        break;
                    default:
                        Children.Add(new Label { Text = item.FormValue, FontSize = 14, TextColor = Color.Black });
                        break;
                }
            }
        }
    }
}
