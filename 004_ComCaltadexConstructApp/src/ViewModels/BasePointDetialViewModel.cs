/*
 * Base view model for a map point detail page. It reads the survey state from the shared
 * BaiduMapPage once, at construction, and uses it to set the button caption. It also uses that
 * state to route the submit and view commands to virtual hooks that subclasses override.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.ConstructApp.FormViews;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 杆塔台账地图位置详细基本类
    /// </summary>
    public abstract class BasePointDetialViewModel : BaseViewModels
    {
        /// <summary>
        /// Defaults to "确定". The setter raises ButtonName on every assignment so the bound button
        /// caption updates.
        /// </summary>
        private string _buttonName = "确定";
        public string ButtonName
        {
            get
            {
                return _buttonName;
            }
            set
            {
                _buttonName = value;
                OnPropertyChanged("ButtonName");
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so bMapPage is already set when the
        /// constructor reads surveyState.
        /// </summary>
        protected readonly BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        protected SurveyStateEnum pointSurveyState;
        protected BasePointDetialViewModel()
        {
            // surveyState must convert to an int through Convert.ToInt32; that number is then
            // mapped onto SurveyStateEnum.
            pointSurveyState = (SurveyStateEnum)Enum.ToObject(typeof(SurveyStateEnum), Convert.ToInt32(bMapPage.surveyState));
            if (UserRoleUtils.IsEditByRole())
            {
                // Only an editing role with a state name containing "交桩" (for example "未开始交桩" or
                // "交桩中") gets "确定"; every other case gets "查看".
                if (pointSurveyState.ToString().Contains("交桩"))
                    ButtonName = "确定";
                else
                    ButtonName = "查看";
            }
            else
                ButtonName = "查看";


        }
        #region ViewCommand
        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(SubmitMehtod));
            }
        }

        /// <summary>
        /// Nothing happens unless SubmitHandle returns true. Then "未开始交桩" closes the page, while
        /// "验收中", "交桩中" and "施工中" go to AddMaterialHandle.
        /// </summary>
        private void SubmitMehtod(object obj)
        {
           if(!SubmitHandle(obj))
                return;
            if (pointSurveyState == SurveyStateEnum.未开始交桩)
                this.FinishHandle(obj);
            else if (pointSurveyState == SurveyStateEnum.验收中 || pointSurveyState == SurveyStateEnum.交桩中 || pointSurveyState == SurveyStateEnum.施工中)
                AddMaterialHandle();
        }
        /// <summary>
        /// 提交数据
        /// </summary>
        public virtual bool SubmitHandle(object param)
        {
            // Returning false here makes SubmitCommand a no-op until a subclass overrides it.
            return false;
        }

        public virtual void AddMaterialHandle()
        {
            
        }

        /// <summary>
        /// 查看
        /// </summary>
        public SafeCommand ViewCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(ViewHandle));
            }
        }
        /// <summary>
        /// Unlike SubmitHandle, true here cancels the view action.
        /// </summary>
        protected virtual bool ViewFlag(object obj)
        {
            return false;
        }
        private void ViewHandle(object obj)
        {
            if (ViewFlag(obj))
                return;
            // The checks run in this order, so a state name containing "交桩" closes the page even
            // if it also contains "验收" or "施工".
            if (pointSurveyState.ToString().Contains("交桩")) this.FinishHandle(obj);
            else if (pointSurveyState.ToString().Contains("验收") || pointSurveyState.ToString().Contains("施工"))
                ViewMaterialHandle(obj);
        }

        protected virtual void ViewMaterialHandle(object obj)
        {

        }
        #endregion

    }
}
