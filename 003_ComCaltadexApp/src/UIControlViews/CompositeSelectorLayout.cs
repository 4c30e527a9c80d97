using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The filter bar of the project lists: per filtered property (ItemSource: property name -> its
    /// options) a button that opens its options; SelectedItem holds property name -> chosen option
    /// key (the first option, "全部", leaves the property out).
    /// </summary>
    public class CompositeSelectorLayout : StackLayout
    {
        private static readonly PullDownListEntity All = new PullDownListEntity { Value = "全部" };

        private Dictionary<string, List<PullDownListEntity>> itemSource = new Dictionary<string, List<PullDownListEntity>>();

        private readonly Dictionary<string, CollectionView> optionViews = new Dictionary<string, CollectionView>();

        public event EventHandler<SelectionChangedEventArgs> SelectionChangedEventHandler;

        public Dictionary<string, string> SelectedItem { get; private set; } = new Dictionary<string, string>();

        public Dictionary<string, List<PullDownListEntity>> ItemSource
        {
            get { return itemSource; }
            set
            {
                itemSource = value ?? new Dictionary<string, List<PullDownListEntity>>();
                Children.Clear();
                optionViews.Clear();
                foreach (var item in itemSource)
                {
                    var options = new CollectionView
                    {
                        ClassId = item.Key,
                        IsVisible = false,
                        SelectionMode = SelectionMode.Single,
                        ItemsSource = new[] { All }.Concat(item.Value).ToList(),
                        ItemTemplate = new DataTemplate(() =>
                        {
                            var label = new Label();
                            label.SetBinding(Label.TextProperty, "Value");
                            return label;
                        })
                    };
                    options.SelectionChanged += Options_SelectionChanged;
                    var header = new Button { Text = All.Value };
                    header.Clicked += (s, e) => options.IsVisible = !options.IsVisible;
                    optionViews[item.Key] = options;
                    Children.Add(header);
                    Children.Add(options);
                }
            }
        }

        /// <summary>
        /// Shows the given selection without raising SelectionChangedEventHandler.
        /// </summary>
        public void SetSelectItems(Dictionary<string, string> selectItems)
        {
            SelectedItem = new Dictionary<string, string>(selectItems ?? new Dictionary<string, string>());
            foreach (var options in optionViews.Values)
            {
                options.SelectionChanged -= Options_SelectionChanged;
                options.SelectedItem = SelectedItem.TryGetValue(options.ClassId, out string key) ? itemSource[options.ClassId].FirstOrDefault(v => v.Key == key) : All;
                ShowChoice(options);
                options.SelectionChanged += Options_SelectionChanged;
            }
        }

        /// <summary>
        /// Closes the open options.
        /// </summary>
        public void CloseSelectItem()
        {
            foreach (var options in optionViews.Values)
            {
                options.IsVisible = false;
            }
        }

        private void Options_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var options = (CollectionView)sender;
            var chosen = options.SelectedItem as PullDownListEntity;
            if (chosen == null || chosen == All)
            {
                SelectedItem.Remove(options.ClassId);
            }
            else
            {
                SelectedItem[options.ClassId] = chosen.Key;
            }
            ShowChoice(options);
            options.IsVisible = false;
            SelectionChangedEventHandler?.Invoke(this, e);
        }

        private void ShowChoice(CollectionView options)
        {
            var header = (Button)Children[Children.IndexOf(options) - 1];
            header.Text = (options.SelectedItem as PullDownListEntity)?.Value ?? All.Value;
        }
    }
}
