using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of one violation: the pickers' choices (typical or not, reason, type, nature, level, the
    /// work order's worker), whether it may be changed and a typical clause chosen, and its photos.
    /// </summary>
    public class ViolationManagerPageModel : BaseNotifyViewModel
    {
        private string isTypicalViolation, violationReason, violationType, violationNature, violationLevel, violationPerson;
        private bool isEnable = true, buttonEnable = true;
        private List<string> photoList = new List<string>();

        public List<PullDownListEntity> ViolationPersonSource { get; set; }

        public string IsTypicalViolation
        {
            get { return isTypicalViolation; }
            set { isTypicalViolation = value; OnPropertyChanged(); }
        }

        public string ViolationReason
        {
            get { return violationReason; }
            set { violationReason = value; OnPropertyChanged(); }
        }

        public string ViolationType
        {
            get { return violationType; }
            set { violationType = value; OnPropertyChanged(); }
        }

        public string ViolationNature
        {
            get { return violationNature; }
            set { violationNature = value; OnPropertyChanged(); }
        }

        public string ViolationLevel
        {
            get { return violationLevel; }
            set { violationLevel = value; OnPropertyChanged(); }
        }

        public string ViolationPerson
        {
            get { return violationPerson; }
            set { violationPerson = value; OnPropertyChanged(); }
        }

        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Whether a typical clause may be chosen (the violation is typical).
        /// </summary>
        public bool ButtonEnable
        {
            get { return buttonEnable; }
            set { buttonEnable = value; OnPropertyChanged(); }
        }

        public List<string> PhotoList
        {
            get { return photoList; }
            set { photoList = value; OnPropertyChanged(); }
        }
    }
}
