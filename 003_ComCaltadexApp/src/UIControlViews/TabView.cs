using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A page's tab row: one button a tab, showing its Name; a tap hands the tab's Value to the
    /// page view model's TabClickCommand.
    /// </summary>
    public class TabView : StackLayout
    {
        private IEnumerable<TabViewMenuModel> itemSource;

        public TabView()
        {
            Orientation = StackOrientation.Horizontal;
        }

        public IEnumerable<TabViewMenuModel> ItemSource
        {
            get { return itemSource; }
            set
            {
                itemSource = value;
                Children.Clear();
                foreach (var tab in value ?? new List<TabViewMenuModel>())
                {
                    var button = new Button { Text = tab.Name, CommandParameter = tab.Value, HorizontalOptions = LayoutOptions.FillAndExpand };
                    button.SetBinding(Button.CommandProperty, "TabClickCommand");
                    Children.Add(button);
                }
            }
        }
    }
}
