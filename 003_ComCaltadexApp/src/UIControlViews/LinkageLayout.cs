using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// Linked pickers, a row for each loop or passage (ItemSource) and a column for each field
    /// (LinkageModels). A choice is written into the row's LinkDictionary; a linked column offers
    /// only the choices whose ParentValue is the choice of the column before it. A change of a
    /// choice raises SelectChangedEventHandler; rows added or taken away (the loop number)
    /// raise LoopNumberChangedEventHandler. With IsLoopNumberEditable the rows end with 添加回路 (a
    /// new loop of each column's first choice, up to the largest 回路数 that rodMeta's HLSL offers)
    /// and 删除回路 (the last loop; one loop stays), shown while it is enabled.
    /// </summary>
    public class LinkageLayout : StackLayout
    {
        public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(nameof(ItemSource), typeof(ObservableCollection<LinkDetailModel>), typeof(LinkageLayout), propertyChanged: (b, o, n) => ((LinkageLayout)b).Bind((ObservableCollection<LinkDetailModel>)o, (ObservableCollection<LinkDetailModel>)n));
        public static readonly BindableProperty LinkageModelsProperty = BindableProperty.Create(nameof(LinkageModels), typeof(List<LinkageModel>), typeof(LinkageLayout), propertyChanged: (b, o, n) => ((LinkageLayout)b).Build());

        public event EventHandler<SelectItemChangedEventArgs> SelectChangedEventHandler;

        public event EventHandler LoopNumberChangedEventHandler;

        public ObservableCollection<LinkDetailModel> ItemSource
        {
            get => (ObservableCollection<LinkDetailModel>)GetValue(ItemSourceProperty);
            set => SetValue(ItemSourceProperty, value);
        }

        public List<LinkageModel> LinkageModels
        {
            get => (List<LinkageModel>)GetValue(LinkageModelsProperty);
            set => SetValue(LinkageModelsProperty, value);
        }

        public bool IsLoopNumberEditable { get; set; }

        private void Bind(ObservableCollection<LinkDetailModel> oldItems, ObservableCollection<LinkDetailModel> newItems)
        {
            if (oldItems != null)
            {
                oldItems.CollectionChanged -= ItemsChanged;
            }
            if (newItems != null)
            {
                newItems.CollectionChanged += ItemsChanged;
            }
            Build();
        }

        private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Build();
            LoopNumberChangedEventHandler?.Invoke(this, EventArgs.Empty);
        }

        private void Build()
        {
            Children.Clear();
            if (ItemSource == null || LinkageModels == null)
            {
                return;
            }
            foreach (var row in ItemSource)
            {
                var pickers = LinkageModels.Select(column => new Picker { Title = column.pickerKey.formLabel, ItemDisplayBinding = new Binding(nameof(PullDownListEntity.Value)) }).ToList();
                var line = new StackLayout { Orientation = StackOrientation.Horizontal };
                for (int i = 0; i < pickers.Count; i++)
                {
                    int index = i;
                    Fill(row, pickers, index);
                    pickers[i].SelectedIndexChanged += (sender, e) => Chosen(row, pickers, index);
                    line.Children.Add(pickers[i]);
                }
                Children.Add(line);
            }
            if (IsLoopNumberEditable)
            {
                var add = new Button { Text = "添加回路", IsVisible = ItemSource.Count < MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "HLSL").Max(c => int.Parse(c.Value)) };
                add.Clicked += (sender, e) => ItemSource.Add(NewRow());
                var remove = new Button { Text = "删除回路", IsVisible = ItemSource.Count > 1 };
                remove.Clicked += (sender, e) => ItemSource.RemoveAt(ItemSource.Count - 1);
                var buttons = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { add, remove } };
                buttons.SetBinding(IsVisibleProperty, new Binding(nameof(IsEnabled), source: this));
                Children.Add(buttons);
            }
        }

        private LinkDetailModel NewRow()
        {
            var row = new LinkDetailModel();
            for (int i = 0; i < LinkageModels.Count; i++)
            {
                row.LinkDictionary[LinkageModels[i].pickerKey.formValue] = Choices(row, i).FirstOrDefault()?.Key;
            }
            return row;
        }

        /// <summary>
        /// The column's choices, after the choice of the column before when linked.
        /// </summary>
        private List<PullDownListEntity> Choices(LinkDetailModel row, int index)
        {
            var column = LinkageModels[index];
            string parent = index > 0 ? Value(row, LinkageModels[index - 1]) : null;
            return column.isLinked && index > 0 && column.pickerScoure.Any(c => c.ParentValue != null) ? column.pickerScoure.FindAll(c => c.ParentValue == parent) : column.pickerScoure;
        }

        /// <summary>
        /// The column's choices and the row's choice.
        /// </summary>
        private void Fill(LinkDetailModel row, List<Picker> pickers, int index)
        {
            var choices = Choices(row, index);
            pickers[index].ItemsSource = choices;
            pickers[index].SelectedItem = choices.FirstOrDefault(c => c.Key == Value(row, LinkageModels[index]));
        }

        private void Chosen(LinkDetailModel row, List<Picker> pickers, int index)
        {
            var column = LinkageModels[index];
            var key = (pickers[index].SelectedItem as PullDownListEntity)?.Key;
            if (key == Value(row, column))
            {
                return;
            }
            row.LinkDictionary[column.pickerKey.formValue] = key;
            if (index + 1 < pickers.Count)
            {
                Fill(row, pickers, index + 1);
            }
            SelectChangedEventHandler?.Invoke(this, new SelectItemChangedEventArgs { key = column.pickerKey.formValue, value = key });
        }

        private static string Value(LinkDetailModel row, LinkageModel column)
        {
            return row.LinkDictionary != null && row.LinkDictionary.TryGetValue(column.pickerKey.formValue, out var value) ? value : null;
        }
    }
}
