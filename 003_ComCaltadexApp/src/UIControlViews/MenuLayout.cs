using System.Collections.Generic;
using System.Windows.Input;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A row of kind filters: "全部" (all, null) and one button for each menu entry; a tap runs
    /// SelectCommand with the entry's Value.
    /// </summary>
    public class MenuLayout : ScrollView
    {
        public static readonly BindableProperty SelectCommandProperty = BindableProperty.Create(nameof(SelectCommand), typeof(ICommand), typeof(MenuLayout));

        private IEnumerable<MenuModel> itemSource;

        public MenuLayout()
        {
            Orientation = ScrollOrientation.Horizontal;
        }

        public ICommand SelectCommand
        {
            get => (ICommand)GetValue(SelectCommandProperty);
            set => SetValue(SelectCommandProperty, value);
        }

        public IEnumerable<MenuModel> ItemSource
        {
            get => itemSource;
            set
            {
                itemSource = value;
                var row = new StackLayout { Orientation = StackOrientation.Horizontal };
                row.Children.Add(MenuButton("全部", null));
                foreach (var menu in value ?? new List<MenuModel>())
                {
                    row.Children.Add(MenuButton(menu.DisplayName, menu.Value));
                }
                Content = row;
            }
        }

        private Button MenuButton(string text, string value)
        {
            var button = new Button { Text = text };
            button.Clicked += (sender, e) => SelectCommand?.Execute(value);
            return button;
        }
    }
}
