using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// One cell of a construction loop row: the column's label and its picker.
    /// </summary>
    public class LinkageRelativeLayout : RelativeLayout
    {
        public LinkageRelativeLayout(LinkageModelForConstruct column)
        {
            stackItemLayout = new StackItemLayout(column);
            Children.Add(stackItemLayout, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent(p => p.Width));
        }

        public StackItemLayout stackItemLayout { get; }

        public class StackItemLayout : StackLayout
        {
            public StackItemLayout(LinkageModelForConstruct column)
            {
                Orientation = StackOrientation.Horizontal;
                picker = new UserDefinedPicker { Title = column.pickerKey.formLabel, IsEnabled = column.isEnable };
                Children.Add(new Label { Text = column.pickerKey.formLabel, VerticalTextAlignment = TextAlignment.Center });
                Children.Add(picker);
            }

            public UserDefinedPicker picker { get; }
        }
    }
}
