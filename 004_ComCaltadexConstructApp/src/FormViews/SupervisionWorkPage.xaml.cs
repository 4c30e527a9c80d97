using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The supervision duty (督察值班) page: its title bar, whose button goes back.
    /// </summary>
    public partial class SupervisionWorkPage : BaseContentPage
    {
        public SupervisionWorkPage()
        {
            InitializeComponent();
        }

        private void BackClicked(object sender, System.EventArgs e)
        {
            Pop();
        }
    }
}
