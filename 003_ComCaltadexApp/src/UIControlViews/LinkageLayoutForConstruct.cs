using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The loops of a construction point as linked pickers: a row (LinkageStackLayoutForConstruct)
    /// for each loop of ItemsList, a column for each LinkageModelForConstruct of ItemsSource. A
    /// choice is written into the row's loop under the column's field (LINE_VOLTAGE is
    /// LineVoltage ...); a linked column offers only the choices whose ParentValue is the choice
    /// of the column before it. AddChildLayout/RemoveChildLayout grow or cut the rows to a loop
    /// number; GetLinkageLoopList gives the rows' loops.
    /// </summary>
    public class LinkageLayoutForConstruct : StackLayout
    {
        private List<LinkageModelForConstruct> itemsSource;
        private List<LoopDetailForConstruct> itemsList;

        public List<LinkageModelForConstruct> ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                Build();
            }
        }

        public List<LoopDetailForConstruct> ItemsList
        {
            get { return itemsList; }
            set
            {
                itemsList = value;
                Build();
            }
        }

        /// <summary>
        /// Adds new loops (each column's first choice) until there are num rows.
        /// </summary>
        public void AddChildLayout(int num)
        {
            while (Children.Count < num)
            {
                var loop = new LoopDetailForConstruct();
                itemsList?.Add(loop);
                AddRow(loop);
            }
        }

        /// <summary>
        /// Takes the last rows away until there are num rows at most.
        /// </summary>
        public void RemoveChildLayout(int num)
        {
            while (Children.Count > System.Math.Max(num, 0))
            {
                var row = (LinkageStackLayoutForConstruct)Children[Children.Count - 1];
                itemsList?.Remove(row.Loop);
                Children.Remove(row);
            }
        }

        public List<LoopDetailForConstruct> GetLinkageLoopList()
        {
            return Children.OfType<LinkageStackLayoutForConstruct>().Select(row => row.Loop).ToList();
        }

        private void Build()
        {
            Children.Clear();
            foreach (var loop in itemsList ?? new List<LoopDetailForConstruct>())
            {
                AddRow(loop);
            }
        }

        private void AddRow(LoopDetailForConstruct loop)
        {
            if (itemsSource == null)
            {
                return;
            }
            var row = new LinkageStackLayoutForConstruct(loop);
            var pickers = new List<UserDefinedPicker>();
            foreach (var column in itemsSource)
            {
                var cell = new LinkageRelativeLayout(column);
                pickers.Add(cell.stackItemLayout.picker);
                row.Children.Add(cell);
            }
            for (int i = 0; i < pickers.Count; i++)
            {
                int index = i;
                Fill(loop, pickers, index);
                pickers[i].SelectedIndexChanged += (sender, e) => Chosen(loop, pickers, index);
            }
            Children.Add(row);
        }

        /// <summary>
        /// The column's choices (after the choice of the column before, when linked) and the
        /// loop's choice, the first choice when the loop has none of them.
        /// </summary>
        private void Fill(LoopDetailForConstruct loop, List<UserDefinedPicker> pickers, int index)
        {
            var column = itemsSource[index];
            string parent = index > 0 ? Value(loop, itemsSource[index - 1]) : null;
            var choices = column.isLinked && index > 0 ? column.pickerSource.FindAll(c => c.ParentValue == parent) : column.pickerSource;
            pickers[index].ItemsSource = choices;
            string key = Value(loop, column);
            if (!choices.Any(c => c.Key == key))
            {
                key = choices.FirstOrDefault()?.Key;
                SetValue(loop, column, key);
            }
            pickers[index].SelectedItem = key;
        }

        private void Chosen(LoopDetailForConstruct loop, List<UserDefinedPicker> pickers, int index)
        {
            var key = pickers[index].SelectedItem;
            if (key == null || key == Value(loop, itemsSource[index]))
            {
                return;
            }
            SetValue(loop, itemsSource[index], key);
            for (int next = index + 1; next < pickers.Count; next++)
            {
                Fill(loop, pickers, next);
            }
        }

        private static string Property(LinkageModelForConstruct column)
        {
            return string.Concat(column.pickerKey.formValue.Split('_').Select(w => w.Substring(0, 1) + w.Substring(1).ToLower()));
        }

        private static string Value(LoopDetailForConstruct loop, LinkageModelForConstruct column)
        {
            return (string)typeof(LoopDetailForConstruct).GetProperty(Property(column))?.GetValue(loop);
        }

        private static void SetValue(LoopDetailForConstruct loop, LinkageModelForConstruct column, string key)
        {
            typeof(LoopDetailForConstruct).GetProperty(Property(column))?.SetValue(loop, key);
        }
    }
}
