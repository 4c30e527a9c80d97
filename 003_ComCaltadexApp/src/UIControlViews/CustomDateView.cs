using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The shared date chooser: opened over a page's view with the current value, it hands the chosen date
    /// (yyyy-MM-dd) to the page's callback.
    /// </summary>
    public class CustomDateView : ContentPage
    {
        public delegate Task UpdateDateDelegate(string date);

        private static CustomDateView instance;

        private readonly DatePicker datePicker = new DatePicker { Format = "yyyy-MM-dd" };
        private UpdateDateDelegate updateDate;

        public static CustomDateView GetInstance()
        {
            return instance ?? (instance = new CustomDateView());
        }

        private CustomDateView()
        {
            var cancel = new Button { Text = "取消" };
            cancel.Clicked += async (s, e) => await Navigation.PopModalAsync();
            var ensure = new Button { Text = "确定" };
            ensure.Clicked += async (s, e) =>
            {
                await Navigation.PopModalAsync();
                await updateDate(datePicker.Date.ToString("yyyy-MM-dd"));
            };
            Content = new StackLayout { Children = { datePicker, new StackLayout { Orientation = StackOrientation.Horizontal, Children = { cancel, ensure } } } };
        }

        /// <summary>
        /// Opens the chooser over the page that holds view, at date (today when it is not a date).
        /// </summary>
        public void InitCustomDateView(View view, string date, UpdateDateDelegate update)
        {
            updateDate = update;
            datePicker.Date = DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? value : DateTime.Today;
            Element page = view;
            while (!(page is Page))
            {
                page = page.Parent;
            }
            ((Page)page).Navigation.PushModalAsync(this);
        }
    }
}
