using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A borderless, right-aligned Picker; TextSize is in sp, and IsPadding keeps the platform's
    /// padding. Its items (ItemsSource) are PullDownListEntity choices shown by Value; SelectedItem is the Key of
    /// the chosen one (the first choice of that Key when set); SelectedKey holds it for bindings,
    /// and keeps it while the items change.
    /// </summary>
    public class UserDefinedPicker : Picker
    {
        public static readonly BindableProperty SelectedKeyProperty = BindableProperty.Create(nameof(SelectedKey), typeof(string), typeof(UserDefinedPicker), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((UserDefinedPicker)bindable).SelectedItem = (string)newValue);

        public UserDefinedPicker()
        {
            ItemDisplayBinding = new Binding(nameof(PullDownListEntity.Value));
            SelectedIndexChanged += (sender, e) =>
            {
                if (SelectedIndex >= 0)
                {
                    SelectedKey = SelectedItem;
                }
            };
            // A new ItemsSource resets the items, which clears the selection: once all the new
            // items are in, the key held is chosen again (an unchanged SelectedKey sets nothing).
            ((INotifyCollectionChanged)Items).CollectionChanged += (sender, e) =>
            {
                if (SelectedIndex < 0 && Items.Count == (base.ItemsSource?.Count ?? 0))
                {
                    SelectedItem = SelectedKey;
                }
            };
        }

        public string SelectedKey
        {
            get { return (string)GetValue(SelectedKeyProperty); }
            set { SetValue(SelectedKeyProperty, value); }
        }

        public float TextSize { get; set; } = 14;

        public bool IsPadding { get; set; }

        public new IList<PullDownListEntity> ItemsSource
        {
            get { return base.ItemsSource as IList<PullDownListEntity>; }
            set { base.ItemsSource = (IList)value; }
        }

        public new string SelectedItem
        {
            get { return (base.SelectedItem as PullDownListEntity)?.Key; }
            set { base.SelectedItem = ((IEnumerable)base.ItemsSource)?.OfType<PullDownListEntity>().FirstOrDefault(e => value != null && e.Key == value); }
        }
    }
}
