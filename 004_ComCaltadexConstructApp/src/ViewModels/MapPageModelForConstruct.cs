using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// What the construction map shows: the survey map's page model, with the construction
    /// point's survey info, the chosen point kind and reference point (located and long-press
    /// added), the branch choice and the user's edit rights.
    /// </summary>
    public class MapPageModelForConstruct : MapPageModel
    {
        private PointSurveyInfoForConstruct _pointSurvey;
        public new PointSurveyInfoForConstruct PointSurvey
        {
            get => _pointSurvey;
            set => Set(ref _pointSurvey, value);
        }

        private string _pilePositionstyle;
        public string PilePositionstyle
        {
            get => _pilePositionstyle;
            set => Set(ref _pilePositionstyle, value);
        }

        private string _addPilePositionstyle;
        public string AddPilePositionstyle
        {
            get => _addPilePositionstyle;
            set => Set(ref _addPilePositionstyle, value);
        }

        private string _referencePointstyle;
        public string ReferencePointstyle
        {
            get => _referencePointstyle;
            set => Set(ref _referencePointstyle, value);
        }

        private string _addReferencePointstyle;
        public string AddReferencePointstyle
        {
            get => _addReferencePointstyle;
            set => Set(ref _addReferencePointstyle, value);
        }

        private string _isBifurcate;
        public string IsBifurcate
        {
            get => _isBifurcate;
            set => Set(ref _isBifurcate, value);
        }

        private bool _dJBool;
        public bool DJBool
        {
            get => _dJBool;
            set => Set(ref _dJBool, value);
        }

        private bool _dFSBool;
        public bool DFSBool
        {
            get => _dFSBool;
            set => Set(ref _dFSBool, value);
        }

        private bool _userPrivilegeState;
        public bool UserPrivilegeState
        {
            get => _userPrivilegeState;
            set => Set(ref _userPrivilegeState, value);
        }

        private bool _userRoleState;
        public bool UserRoleState
        {
            get => _userRoleState;
            set => Set(ref _userRoleState, value);
        }
    }
}
