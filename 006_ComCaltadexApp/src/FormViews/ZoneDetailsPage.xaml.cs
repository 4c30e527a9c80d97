/*
 * Shows one zone's details by binding a new ZoneDetailsViewModel, built from ZoneId, each time the
 * page appears.
 */
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// 安防区域详情
    /// </summary>
    public partial class ZoneDetailsPage : BaseContentPage
    {
        public ZoneDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 区域Id
        /// </summary>
        public string ZoneId { set; get; }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This is built here rather than in the constructor, so a ZoneId set after
            // construction is used; each appearance replaces the earlier view model.
            BindingContext = new ZoneDetailsViewModel(ZoneId);
        }
    }
}
