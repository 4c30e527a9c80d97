/*
 * Lets the user pick a target zone and copies the source zone's survey data into it. The
 * constructor stores the source survey id and init loads the zone list, or an empty list plus the
 * empty-view flag. SubmitHandle checks the choice and asks for confirmation. It then shows a
 * progress modal and runs CopyAndSaveSurveyData on a background task. That copies points with
 * their cells, then segments with their cells, then updates the target survey record. PushPage
 * closes the modal and pops the page; on failure the modal is closed, a failure toast is shown and
 * the error is logged.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Com.Caltadex.App.Log;

namespace Com.Caltadex.App.ViewModels
{
    public class ChooseZoneViewModel : BaseViewModels
    {
        private static Log.ILogger Logger = LoggerFactory.GetLogger(typeof(ChooseZoneViewModel));
        #region private
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IProjetBLL _projectBll = ProjectBLL.GetInstance();

        /// <summary>
        /// Source survey id given at construction; every copy reads from it.
        /// </summary>
        private string SourceSurveyId = null;
        #endregion

        private List<ZoneInfoDetailExt> zoneInfoList { get; set; }
        /// <summary>
        /// Must be set before submit; its SurveyId is the copy target.
        /// </summary>
        public ZoneInfoDetailExt choiceZoneInfo { get; set; }

        private static ChooseZoneViewModel _instance = null;
        /// <summary>
        /// Each call replaces the static field with a fresh view model, so init runs again and the
        /// zone list is reloaded.
        /// </summary>
        public static ChooseZoneViewModel Instance(string zoneId)
        {
            _instance = new ChooseZoneViewModel(zoneId);
            return _instance;
        }

        public ChooseZoneViewModel(string zoneId)
        {
            SourceSurveyId = zoneId;
            init();
        }

        private ObservableCollection<ProjectInfoDetail> _projectInfoList;
        public ObservableCollection<ProjectInfoDetail> ProjectList
        {
            get
            {
                return _projectInfoList;
            }
            set
            {
                _projectInfoList = value;
                OnPropertyChanged("ProjectList");
            }
        }

        private bool _isShowNullView;
        public bool IsShowNullView
        {
            get
            {
                return _isShowNullView;
            }
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        #region 初始化
        private void init()
        {
            try
            {
                var projects = _projectBll.GetAllZoneInfoSurveyDataNull();
                if (projects.Any())
                {
                    zoneInfoList = projects.Select(c => new ZoneInfoDetailExt(c)).ToList();
                    ProjectList = UtilsForViewModels.ZoneInfoToProjectInfo(zoneInfoList);

                }
                else
                {
                    // With no zones the list is empty but non-null and the empty view is shown;
                    // when zones exist IsShowNullView is left as it was.
                    ProjectList = new ObservableCollection<ProjectInfoDetail>();
                    IsShowNullView = true;
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged, so ProjectList can stay null if loading fails.
                var msg = "method:ChooseZoneViewModel:init, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }
        #endregion

        #region Command
        /// <summary>
        /// Each read of the property builds a new command object.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(this.FinishHandle);
            }
        }

        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle, true);
            }
        }
        #endregion

        #region Command Handle 

        private async void SubmitHandle(object param)
        {
            try
            {
                // Without a chosen target, only a toast is shown.
                if (choiceZoneInfo == null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择目标台区！", false));
                    return;
                }

                string msg = $"是否复制当前台区勘测数据至：\"{choiceZoneInfo.ProjectName}\"？";
                var page = Application.Current.MainPage;
                bool isOk = await page.DisplayAlert("警告", msg, "确定", "取消");
                // Cancelling returns before the progress modal appears, so nothing needs closing.
                if (!isOk)
                {
                    return;
                }

                CrossModalViewFactory.Current.PushCustomModal(" 数据复制中... ", 160, 100);
                // The copy runs off the UI thread and is awaited, so PushPage runs only after it
                // finishes, and any exception it throws reaches the catch below.
                await Task.Factory.StartNew(() =>
                {
                    CopyAndSaveSurveyData(SourceSurveyId, choiceZoneInfo.SurveyId);
                });


                PushPage();
            }
            catch (Exception ex)
            {
                // The progress modal shown before the copy is closed on the main thread so a
                // failure does not leave it on screen.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });

                AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据复制失败!", false));

                var msg = "method:CopySurveyZoneDataHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 复制并保存指定 surveyId 下的数据
        /// </summary>
        /// <param name="sourceSurveyId"></param>
        /// <param name="targetSurveyId"></param>
        public void CopyAndSaveSurveyData(string sourceSurveyId, string targetSurveyId)
        {
            // Single source-to-target survey id mapping, passed to both the point and segment copy
            // calls.
            Dictionary<string, string> keyValuePairs = new Dictionary<string, string>
            {
                { sourceSurveyId, targetSurveyId }
            };

            // One 24-hour timestamp shared by the copied points, segments and the target survey's
            // time field, so all of them carry the same value.
            var surveyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Only points whose reform flag is Normal are copied, and their cells are fetched by
            // those point ids.
            var pointInfoList = _pointBll.GetPointInfoByReformFlag(sourceSurveyId, RemoveState.Normal);

            var cellList = _pointBll.GetCellModelByPointIds(pointInfoList.Select(x => x.Id).ToList());

            // Segments are filtered to Normal in memory after loading every segment of the survey.
            var segments = _loopBll.GetSegmentListBySurveyId(sourceSurveyId)?
                .Where(x => x.ReformFlag == RemoveState.Normal).ToList();

            var cellListForSegment = _loopBll.GetCellModelBySegmentIds(segments.Select(x => x.Id).ToList());

            // Points are copied before segments, both with the same mapping and time.
            _pointBll.CopyAndSavePoint(keyValuePairs, pointInfoList, cellList, surveyTime);
            _loopBll.CopyAndSaveSegment(keyValuePairs, segments, cellListForSegment, surveyTime);

            // The target survey record is updated only after all data has been copied.
            SaveTargetSurvey(sourceSurveyId, targetSurveyId, surveyTime);

            // This success toast is raised from the background task, not from the UI thread.
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据复制成功!", false));
        }

        /// <summary>
        /// Loads both surveys' cell rows and changes just three keys on the target: COORD_TYPE
        /// copied from the source, SUREY_TIME set to the copy time and STATE set to "6"; all other
        /// rows are saved unchanged.
        /// </summary>
        private void SaveTargetSurvey(string sourceSurveyId, string targetSurveyId, string surveyTime)
        {
            List<CellModelInfoForZone> sourcCellInfoList = _projectBll.GetSurveyDataBySurveyId(sourceSurveyId);
            List<CellModelInfoForZone> targetCetInfoList = _projectBll.GetSurveyDataBySurveyId(targetSurveyId);
            foreach (var item in targetCetInfoList)
            {
                switch (item.Key)
                {
                    case "COORD_TYPE":
                        // Takes the FormValue of the source row whose Key is COORD_TYPE.
                        item.FormValue = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForZone>(sourcCellInfoList, "COORD_TYPE", "Key", "FormValue");
                        break;
                    case "SUREY_TIME":
                        item.FormValue = surveyTime;
                        break;
                    case "STATE":
                        item.FormValue = "6";
                        break;
                }
            }

            _projectBll.SaveTargetSurvey(targetCetInfoList);
        }


        private void PushPage()
        {
            // Closes the progress modal before popping the page, because the modal was pushed
            // before the copy.
            CrossModalViewFactory.Current.PopCustomModal();
            this.Pop(true);
        }
        #endregion

    }
}
