using System.Collections.Generic;
using System.Windows.Input;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A page's tab row: a button for each tab (ItemSource) showing its Name; a tap runs TabClickCommand with its Value.
    /// </summary>
    public class TabView : StackLayout
    {
        public static readonly BindableProperty TabClickCommandProperty = BindableProperty.Create(nameof(TabClickCommand), typeof(ICommand), typeof(TabView));

        private List<TabViewMenuModel> itemSource;

        public TabView()
        {
            Orientation = StackOrientation.Horizontal;
        }

        public ICommand TabClickCommand
        {
            get => (ICommand)GetValue(TabClickCommandProperty);
            set => SetValue(TabClickCommandProperty, value);
        }

        public List<TabViewMenuModel> ItemSource
        {
            get => itemSource;
            set
            {
                itemSource = value;
                Children.Clear();
                foreach (var tab in value ?? new List<TabViewMenuModel>())
                {
                    var button = new Button { Text = tab.Name, HorizontalOptions = LayoutOptions.FillAndExpand };
                    button.Clicked += (sender, e) => TabClickCommand?.Execute(tab.Value);
                    Children.Add(button);
                }
            }
        }
    }
}
