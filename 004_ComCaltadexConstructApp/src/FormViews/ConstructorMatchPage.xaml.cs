/*
 * A page for face-matching a work order's leader and safety officer. Tapping either image passes
 * the matching person from the view model's pageModel to FaceMatch. The view model is built after
 * each push, from fields the caller sets beforehand, rather than on Appearing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ConstructorMatchPage : BaseContentPage
    {
        public WorkOrderDetail detail;
        public bool isFinished;
        public string lastDetailId;
        public bool isUp;

        public ConstructorMatchViewModel viewModel;

        public ConstructorMatchPage()
        {
            InitializeComponent();
            var LeaderTap = new TapGestureRecognizer();
            // viewModel is read when the tap happens, so a tap before the first push finds it
            // null.
            LeaderTap.Tapped += (s, e) => {
                viewModel.FaceMatch(viewModel.pageModel.Leader);
            };
            LeaderImg.GestureRecognizers.Add(LeaderTap);


            var safetyOfficerTap = new TapGestureRecognizer();
            safetyOfficerTap.Tapped += (s, e) => {
                viewModel.FaceMatch(viewModel.pageModel.SafetyOfficer);
            };
            SafetyOfficerImg.GestureRecognizers.Add(safetyOfficerTap);
            OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            if (lastDetailId != detail.Id)
            {
                // Records the current detail's Id; the view model below is rebuilt on every push
                // either way.
                lastDetailId = detail.Id;
            }
            // The page itself is passed in along with the caller's fields.
            viewModel = new ConstructorMatchViewModel(this, detail, isFinished, isUp);
            BindingContext = viewModel;
        }
    }

}
