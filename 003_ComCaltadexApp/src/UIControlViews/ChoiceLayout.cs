using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// Options as toggle buttons, ColumnIndex to a row. A tap checks or unchecks the option, adds or removes its Id in
    /// SelectedItems, and hands a ChoiceTapEventModel to TapCommand.
    /// </summary>
    public class ChoiceLayout : Grid
    {
        private ObservableCollection<ChoiceDetail> itemsSource;

        public int ColumnIndex { get; set; } = 3;

        public ObservableCollection<string> SelectedItems { get; set; }

        public ICommand TapCommand { get; set; }

        public ObservableCollection<ChoiceDetail> ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                Children.Clear();
                int index = 0;
                foreach (ChoiceDetail item in itemsSource ?? new ObservableCollection<ChoiceDetail>())
                {
                    var button = new Button { Text = item.Name, FontSize = 12 };
                    Paint(button, item.IsChecked);
                    button.Clicked += (sender, e) => Toggle(button, item);
                    Children.Add(button, index % ColumnIndex, index / ColumnIndex);
                    index++;
                }
            }
        }

        private void Toggle(Button button, ChoiceDetail item)
        {
            item.IsChecked = !item.IsChecked;
            Paint(button, item.IsChecked);
            if (item.IsChecked && !SelectedItems.Contains(item.Id))
            {
                SelectedItems.Add(item.Id);
            }
            else if (!item.IsChecked)
            {
                SelectedItems.Remove(item.Id);
            }
            TapCommand?.Execute(new ChoiceTapEventModel { Id = item.Id, IsSelection = item.IsChecked });
        }

        private static void Paint(Button button, bool isChecked)
        {
            button.BackgroundColor = isChecked ? Color.FromHex("#81e389") : Color.FromHex("#F2F2F2");
            button.TextColor = isChecked ? Color.White : Color.FromHex("#333333");
        }

        /// <summary>
        /// The options of a (key, name) list, those whose key is in selected checked.
        /// </summary>
        public static ObservableCollection<ChoiceDetail> InitListData(IDictionary<string, string> datas, List<string> selected)
        {
            var choiceDetails = new ObservableCollection<ChoiceDetail>();
            foreach (var item in datas)
            {
                choiceDetails.Add(new ChoiceDetail { Id = item.Key, Name = item.Value, IsChecked = selected != null && selected.Contains(item.Key) });
            }
            return choiceDetails;
        }
    }
}
