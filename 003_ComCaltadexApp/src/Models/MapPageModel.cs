using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What the survey map shows and which mode it is in (survey, reform survey, drag, correction,
    /// branch, batch codes and loops), for its buttons, panels and rise views to bind to.
    /// </summary>
    public class MapPageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _pointType;
        public string PointType
        {
            get => _pointType;
            set => Set(ref _pointType, value);
        }

        private string _addPointType;
        public string AddPointType
        {
            get => _addPointType;
            set => Set(ref _addPointType, value);
        }

        private string _refPointType;
        public string RefPointType
        {
            get => _refPointType;
            set => Set(ref _refPointType, value);
        }

        private string _addRefPointType;
        public string AddRefPointType
        {
            get => _addRefPointType;
            set => Set(ref _addRefPointType, value);
        }

        private string _locationstyle;
        public string Locationstyle
        {
            get => _locationstyle;
            set => Set(ref _locationstyle, value);
        }

        private string _entryDFSText;
        public string EntryDFSText
        {
            get => _entryDFSText;
            set => Set(ref _entryDFSText, value);
        }

        private string _entryDJText;
        public string EntryDJText
        {
            get => _entryDJText;
            set => Set(ref _entryDJText, value);
        }

        private string _labelDJText;
        public string LabelDJText
        {
            get => _labelDJText;
            set => Set(ref _labelDJText, value);
        }

        private string _angle;
        public string Angle
        {
            get => _angle;
            set => Set(ref _angle, value);
        }

        private double _degree;
        public double Degree
        {
            get => _degree;
            set => Set(ref _degree, value);
        }

        private string _tipsText;
        public string TipsText
        {
            get => _tipsText;
            set => Set(ref _tipsText, value);
        }

        private string _addTransMainRod;
        public string AddTransMainRod
        {
            get => _addTransMainRod;
            set => Set(ref _addTransMainRod, value);
        }

        private string _addTransSideRod;
        public string AddTransSideRod
        {
            get => _addTransSideRod;
            set => Set(ref _addTransSideRod, value);
        }

        private List<PullDownListEntity> _ckdPinkerSource;
        public List<PullDownListEntity> CkdPinkerSource
        {
            get => _ckdPinkerSource;
            set => Set(ref _ckdPinkerSource, value);
        }

        private List<PullDownListEntity> _longClickParentSource;
        public List<PullDownListEntity> LongClickParentSource
        {
            get => _longClickParentSource;
            set => Set(ref _longClickParentSource, value);
        }

        private List<PullDownListEntity> _zGPickerSource;
        public List<PullDownListEntity> ZGPickerSource
        {
            get => _zGPickerSource;
            set => Set(ref _zGPickerSource, value);
        }

        private List<PullDownListEntity> _fGPickerSource;
        public List<PullDownListEntity> FGPickerSource
        {
            get => _fGPickerSource;
            set => Set(ref _fGPickerSource, value);
        }

        private PointSurveyInfo _pointSurvey;
        public PointSurveyInfo PointSurvey
        {
            get => _pointSurvey;
            set => Set(ref _pointSurvey, value);
        }

        private MarkerInfo _marker;
        public MarkerInfo Marker
        {
            get => _marker;
            set => Set(ref _marker, value);
        }

        private NavigationPointInfo _navigationPoint;
        public NavigationPointInfo NavigationPoint
        {
            get => _navigationPoint;
            set => Set(ref _navigationPoint, value);
        }

        private BatchSetCodesModel _setCodesInfo;
        public BatchSetCodesModel SetCodesInfo
        {
            get => _setCodesInfo;
            set => Set(ref _setCodesInfo, value);
        }

        private BatchSetLoopsModel _setLoopsInfo;
        public BatchSetLoopsModel SetLoopsInfo
        {
            get => _setLoopsInfo;
            set => Set(ref _setLoopsInfo, value);
        }

        private CornredView _cornerView;
        public CornredView CornerView
        {
            get => _cornerView;
            set => Set(ref _cornerView, value);
        }

        private string _surveyUndoImagePath = "JaltaTor.Common.Images.unrevoke.png";
        public string SurveyUndoImagePath
        {
            get => _surveyUndoImagePath;
            set => Set(ref _surveyUndoImagePath, value);
        }

        private string _surveyRedoImagePath = "JaltaTor.Common.Images.unredo.png";
        public string SurveyRedoImagePath
        {
            get => _surveyRedoImagePath;
            set => Set(ref _surveyRedoImagePath, value);
        }

        private string _branchSaveImageName;
        public string BranchSaveImageName
        {
            get => _branchSaveImageName;
            set => Set(ref _branchSaveImageName, value);
        }

        private string _correctSaveImageName;
        public string CorrectSaveImageName
        {
            get => _correctSaveImageName;
            set => Set(ref _correctSaveImageName, value);
        }

        private string _correctCancelImageName;
        public string CorrectCancelImageName
        {
            get => _correctCancelImageName;
            set => Set(ref _correctCancelImageName, value);
        }

        private bool _compassIsVisible;
        public bool CompassIsVisible
        {
            get => _compassIsVisible;
            set => Set(ref _compassIsVisible, value);
        }

        private bool _locationBtnBool;
        public bool LocationBtnBool
        {
            get => _locationBtnBool;
            set => Set(ref _locationBtnBool, value);
        }

        private bool _isAddView;
        public bool IsAddView
        {
            get => _isAddView;
            set => Set(ref _isAddView, value);
        }

        private bool _isBranchModel;
        public bool IsBranchModel
        {
            get => _isBranchModel;
            set => Set(ref _isBranchModel, value);
        }

        private bool _isCanApplyCorrect;
        public bool IsCanApplyCorrect
        {
            get => _isCanApplyCorrect;
            set => Set(ref _isCanApplyCorrect, value);
        }

        private bool _isCanFocused;
        public bool IsCanFocused
        {
            get => _isCanFocused;
            set => Set(ref _isCanFocused, value);
        }

        private bool _isCanRedo;
        public bool IsCanRedo
        {
            get => _isCanRedo;
            set => Set(ref _isCanRedo, value);
        }

        private bool _isCanRevoke;
        public bool IsCanRevoke
        {
            get => _isCanRevoke;
            set => Set(ref _isCanRevoke, value);
        }

        private bool _isCanSaveBranch;
        public bool IsCanSaveBranch
        {
            get => _isCanSaveBranch;
            set => Set(ref _isCanSaveBranch, value);
        }

        private bool _isCanUndoCorrect;
        public bool IsCanUndoCorrect
        {
            get => _isCanUndoCorrect;
            set => Set(ref _isCanUndoCorrect, value);
        }

        private bool _isCorrectedModel;
        public bool IsCorrectedModel
        {
            get => _isCorrectedModel;
            set => Set(ref _isCorrectedModel, value);
        }

        private bool _isDragPointMode;
        public bool IsDragPointMode
        {
            get => _isDragPointMode;
            set => Set(ref _isDragPointMode, value);
        }

        private bool _isOpenReformSurvey;
        public bool IsOpenReformSurvey
        {
            get => _isOpenReformSurvey;
            set => Set(ref _isOpenReformSurvey, value);
        }

        private bool _isOpenSwitchEquip;
        public bool IsOpenSwitchEquip
        {
            get => _isOpenSwitchEquip;
            set => Set(ref _isOpenSwitchEquip, value);
        }

        private bool _isOpenSyncSurvey;
        public bool IsOpenSyncSurvey
        {
            get => _isOpenSyncSurvey;
            set => Set(ref _isOpenSyncSurvey, value);
        }

        private bool _isReformSurveyMode;
        public bool IsReformSurveyMode
        {
            get => _isReformSurveyMode;
            set => Set(ref _isReformSurveyMode, value);
        }

        private bool _isSetCodesMode;
        public bool IsSetCodesMode
        {
            get => _isSetCodesMode;
            set => Set(ref _isSetCodesMode, value);
        }

        private bool _isSetLoopsMode;
        public bool IsSetLoopsMode
        {
            get => _isSetLoopsMode;
            set => Set(ref _isSetLoopsMode, value);
        }

        private bool _isShowConnectionPoint;
        public bool IsShowConnectionPoint
        {
            get => _isShowConnectionPoint;
            set => Set(ref _isShowConnectionPoint, value);
        }

        private bool _isShowEndLabel;
        public bool IsShowEndLabel
        {
            get => _isShowEndLabel;
            set => Set(ref _isShowEndLabel, value);
        }

        private bool _isShowRightPanel;
        public bool IsShowRightPanel
        {
            get => _isShowRightPanel;
            set => Set(ref _isShowRightPanel, value);
        }

        private bool _isShowRightSidebar;
        public bool IsShowRightSidebar
        {
            get => _isShowRightSidebar;
            set => Set(ref _isShowRightSidebar, value);
        }

        private bool _isShowStartLabel;
        public bool IsShowStartLabel
        {
            get => _isShowStartLabel;
            set => Set(ref _isShowStartLabel, value);
        }

        private bool _isShowTips;
        public bool IsShowTips
        {
            get => _isShowTips;
            set => Set(ref _isShowTips, value);
        }

        private bool _isSurveyMode;
        public bool IsSurveyMode
        {
            get => _isSurveyMode;
            set => Set(ref _isSurveyMode, value);
        }

        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
