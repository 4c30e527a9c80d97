using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a week plan: the associated work orders' button, grey and off when the week has no orders.
    /// </summary>
    public class WeekPlanDetailPageModel : BaseNotifyViewModel
    {
        private string workOrderColor = "#81e389";
        private bool isEnable = true;

        public string WorkOrderColor
        {
            get { return workOrderColor; }
            set { workOrderColor = value; OnPropertyChanged(); }
        }

        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; OnPropertyChanged(); }
        }
    }
}
