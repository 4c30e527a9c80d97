using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the face match of a work order's leader (工作负责人) and safety officer (安全员): who they are, their
    /// face photos taken and their sign states.
    /// </summary>
    public class ConstructorMatchPageModel : BaseNotifyViewModel
    {
        private string leaderPhoto;
        private string safetyOfficerPhoto;
        private string leaderState;
        private string safetyOfficerState;

        public PersonInfoDetail Leader { get; set; }

        public PersonInfoDetail SafetyOfficer { get; set; }

        /// <summary>
        /// Whether faces may be taken (the order may be edited and its match is not uploaded).
        /// </summary>
        public bool IsEnable { get; set; }

        public string LeaderPhoto
        {
            get { return leaderPhoto; }
            set { leaderPhoto = value; OnPropertyChanged(); }
        }

        public string SafetyOfficerPhoto
        {
            get { return safetyOfficerPhoto; }
            set { safetyOfficerPhoto = value; OnPropertyChanged(); }
        }

        public string LeaderState
        {
            get { return leaderState; }
            set { leaderState = value; OnPropertyChanged(); }
        }

        public string SafetyOfficerState
        {
            get { return safetyOfficerState; }
            set { safetyOfficerState = value; OnPropertyChanged(); }
        }
    }
}
