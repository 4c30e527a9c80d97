using System.Collections.Generic;
using System.Reflection;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The home page's module buttons (GridDetail: image over name, a tap runs its command),
    /// ColumnIndex to a row, laid out when ItemsSource is set.
    /// </summary>
    public class GridLayout : Grid
    {
        private IEnumerable<GridDetail> itemsSource;

        public int ColumnIndex { get; set; } = 4;

        public IEnumerable<GridDetail> ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                Children.Clear();
                int index = 0;
                foreach (GridDetail item in itemsSource ?? new GridDetail[0])
                {
                    var cell = new StackLayout
                    {
                        Children =
                        {
                            new Image { Source = ImageSource.FromResource(item.ImgSource, typeof(ResourceUtils).GetTypeInfo().Assembly), HeightRequest = 40 },
                            new Label { Text = item.Name, HorizontalOptions = LayoutOptions.Center, FontSize = 12 }
                        }
                    };
                    cell.GestureRecognizers.Add(new TapGestureRecognizer { Command = item.BtnCommand });
                    Children.Add(cell, index % ColumnIndex, index / ColumnIndex);
                    index++;
                }
            }
        }
    }
}
