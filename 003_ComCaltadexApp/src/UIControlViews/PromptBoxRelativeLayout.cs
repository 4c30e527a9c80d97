using Xamarin.Forms;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// A prompt box over a page: laid over the whole page, it dims it and takes its touches while
    /// IsShowPanel shows Panel at (PanelX, PanelY), PanelWidth by panelHeight.
    /// </summary>
    public class PromptBoxRelativeLayout : RelativeLayout
    {
        private bool isShowPanel;

        public int PanelWidth { get; set; }

        public int panelHeight { get; set; }

        public int PanelX { get; set; }

        public int PanelY { get; set; }

        public PromptBoxLayout Panel { get; set; }

        public bool IsShowPanel
        {
            get { return isShowPanel; }
            set
            {
                isShowPanel = value;
                Children.Clear();
                BackgroundColor = value ? Color.FromRgba(0, 0, 0, 0.4) : Color.Transparent;
                if (value && Panel != null)
                {
                    Children.Add(Panel, Constraint.Constant(PanelX), Constraint.Constant(PanelY), Constraint.Constant(PanelWidth), Constraint.Constant(panelHeight));
                }
            }
        }
    }
}
