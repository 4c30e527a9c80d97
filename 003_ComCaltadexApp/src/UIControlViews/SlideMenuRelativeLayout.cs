using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A page's layout with a side panel (RightPanel) over its right four fifths, shown while IsShowRightPanel.
    /// </summary>
    public class SlideMenuRelativeLayout : RelativeLayout
    {
        public static readonly BindableProperty IsShowRightPanelProperty = BindableProperty.Create(nameof(IsShowRightPanel), typeof(bool), typeof(SlideMenuRelativeLayout), false,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var layout = (SlideMenuRelativeLayout)bindable;
                if (layout.rightPanel != null)
                {
                    layout.rightPanel.IsVisible = (bool)newValue;
                }
            });

        private SlideMenuLayout rightPanel;

        public bool IsShowRightPanel
        {
            get { return (bool)GetValue(IsShowRightPanelProperty); }
            set { SetValue(IsShowRightPanelProperty, value); }
        }

        public SlideMenuLayout RightPanel
        {
            get { return rightPanel; }
            set
            {
                if (rightPanel != null)
                {
                    Children.Remove(rightPanel);
                }
                rightPanel = value;
                if (rightPanel != null)
                {
                    rightPanel.IsVisible = IsShowRightPanel;
                    Children.Add(rightPanel,
                        Constraint.RelativeToParent(parent => parent.Width / 5),
                        Constraint.Constant(0),
                        Constraint.RelativeToParent(parent => parent.Width * 4 / 5),
                        Constraint.RelativeToParent(parent => parent.Height));
                }
            }
        }
    }
}
