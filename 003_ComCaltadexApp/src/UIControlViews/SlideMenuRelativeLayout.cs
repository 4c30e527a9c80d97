using System.Linq;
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

        /// <summary>
        /// The first child is a menu bar across the top, at its own height; the others fill the room below it.
        /// </summary>
        public bool HasTopMenuLayout { get; set; }

        /// <summary>
        /// The last child is a menu bar across the bottom, at its own height; the others fill the room above it.
        /// </summary>
        public bool HasBottomMenu { get; set; }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            var bars = Children.Where(c => c != rightPanel).ToList();
            View top = HasTopMenuLayout ? bars.FirstOrDefault() : null;
            View bottom = HasBottomMenu ? bars.LastOrDefault() : null;
            double topHeight = top == null ? 0 : top.Measure(width, height).Request.Height;
            double bottomHeight = bottom == null || bottom == top ? 0 : bottom.Measure(width, height).Request.Height;
            foreach (var child in bars)
            {
                if (child == top)
                {
                    LayoutChildIntoBoundingRegion(child, new Rectangle(x, y, width, topHeight));
                }
                else if (child == bottom)
                {
                    LayoutChildIntoBoundingRegion(child, new Rectangle(x, y + height - bottomHeight, width, bottomHeight));
                }
                else if (top != null || bottom != null)
                {
                    LayoutChildIntoBoundingRegion(child, new Rectangle(x, y + topHeight, width, height - topHeight - bottomHeight));
                }
            }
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
