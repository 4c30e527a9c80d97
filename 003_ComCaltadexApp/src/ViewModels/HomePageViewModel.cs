/*
 * Drives the home screen: it fetches the newest messages from the server, caches them per user in
 * shared preferences and renders them from that cache. It also builds the grid of module buttons
 * from the user's menu rights and opens the matching page for each button. Every page is resolved
 * through BeanFactory, filled with parameters and pushed, and several handlers choose the target
 * page from the stored "UserRole" string. The pjType field links the construction handlers to the
 * task methods, and InitButton must fill GirdDatas before ShowTaskList filters against it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;

using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;

using Newtonsoft.Json;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.BLL;
using Newtonsoft.Json.Linq;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.BLL;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 首页ViewModel
    /// </summary>
    public class HomePageViewModel : BaseViewModels
    {
        #region 1.变量
        /// <summary>
        /// Set by SGGKHandler and JGYSHandler just before they push a page. ShowTaskList filters on
        /// it and PushTaskInfo passes it on. Until one of those handlers runs, it holds the enum's
        /// default value.
        /// </summary>
        ProjectTypeEnum pjType;
        #endregion

        #region 2.属性
        /// <summary>
        /// Holds the collections the page binds to (MessageList, TaskList, GirdDatas) and the
        /// NoTaskShow flag. The methods below clear and refill these collections in place rather
        /// than replacing them.
        /// </summary>
        public HomePageModel homeModel { get; set; }
        #endregion

        #region 3.构造
        public HomePageViewModel()
        {
            // Created here so every later method can clear and add to the model's collections
            // without a null check.
            homeModel = new HomePageModel();
        }
        #endregion

        #region 4.公共方法
        public void InitNewsList()
        {
            // The call only sends the request; the list is filled later, when MessageHttp invokes
            // GetDatasBack.
            GetDatas();
        }


        public void GetDatas()
        {
            // Asks for page "1" of the message list, sending the device info and the token stored
            // under "Token". GetDatasBack is passed as the completion callback.
            MessageListRequest request = new MessageListRequest();
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = "1";
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MessageHttp.GetInStance().GetMessageList(request, GetDatasBack);
        }



        /// <summary>
        /// On error it shows a toast and then still calls ShowMessage, so the screen falls back to
        /// the last cached messages or to the placeholders. On success it keeps at most the first
        /// two items of "data", caches them and updates the unread count from "numbers" before
        /// rendering.
        /// </summary>
        private void GetDatasBack(JObject responseData, Exception ex, bool isToDoMessage)
        {
            if (ex != null)
            {
                string tips = GetFriendlyTips(ex);
                // Hides the shared alert label and shows the toast on the main thread. Both
                // calls must run there because this callback may arrive on another thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    AlertLabel.Instance().IsVisible = false;
                    AppNatureProxy.GetInstance().ToastShow(tips, false);
                });
            }
            else
            {
                List<MessageDetail> lstMessage = new List<MessageDetail> { };
                // Both bounds apply: five items in "data" give two details, one item gives one,
                // and zero items cache an empty list, which makes ShowMessage show the two
                // placeholders.
                for (int i = 0; i < responseData["data"].Count() && i < 2; i++)
                {
                    MessageDetail detail = new MessageDetail();
                    detail.Id = responseData["data"][i]["id"].ToString();
                    detail.NoticeTitle = responseData["data"][i]["noticeTitle"].ToString();
                    detail.SubUserUnitName = responseData["data"][i]["subUserUnitName"].ToString();
                    detail.SubUserName = responseData["data"][i]["subUserName"].ToString();
                    detail.SubTime = responseData["data"][i]["subTime"].ToString();
                    detail.NoticeContent = responseData["data"][i]["noticeContent"].ToString();
                    // Turns the full-width escaped div markers into line breaks and the escaped
                    // nbsp into a tab, so the text shows as plain text. For example
                    // "A＆lt；div＆gt；B＆lt；/div＆gt；" becomes "A\nB\n".
                    detail.NoticeContent = detail.NoticeContent.Replace("＆lt；div＆gt；", "\n");
                    detail.NoticeContent = detail.NoticeContent.Replace("＆lt；/div＆gt；", "\n");
                    detail.NoticeContent = detail.NoticeContent.Replace("＆nbsp；", "\t");
                    // The image follows the position, so the first item gets news_1.png and the
                    // second news_2.png. These are the same images the placeholders in ShowMessage
                    // use.
                    detail.MessageImgPath = "JaltaTor.Common.Images.news_" + (i + 1) + ".png";
                    lstMessage.Add(detail);
                }
                // Must run before ShowMessage, because ShowMessage renders only what it reads back
                // from the cache.
                AddMessageCache(lstMessage);
                // "numbers" must be an integer string, or int.Parse throws. The count is handed to
                // the HomeTablePage instance that BeanFactory returns.
                BeanFactory.Instance().GetBean<HomeTablePage>(typeof(HomeTablePage)).UpdateMessageCount(int.Parse(responseData["numbers"].ToString()));
            }
            // Runs on both the success and the error path.
            ShowMessage();
        }


        /// <summary>
        /// 缓存消息信息
        /// </summary>
        /// <param name="details"></param>
        private void AddMessageCache(List<MessageDetail> details)
        {
            // The stored JSON is a list holding only the current user's entry, so whatever was
            // kept under "MessageInfo" before is replaced. SetFunc takes the value first and the
            // key second, as it does again when the task list is saved.
            MessageInfo info = new MessageInfo(SharedPreferencesProxy.GetInstance().GetFunc("Userid"), details);
            string jsonMessageInfoString = JsonConvert.SerializeObject(new List<MessageInfo> { info });
            SharedPreferencesProxy.GetInstance().SetFunc(jsonMessageInfoString, "MessageInfo");
        }

        /// <summary>
        /// If there is no cache, no entry for the current "Userid", or a null list, the
        /// null-conditional chain yields null and the placeholders are shown. The list is cleared
        /// first, so repeated calls do not pile up entries.
        /// </summary>
        private void ShowMessage()
        {
            //显示当前登录用户的消息
            var lstMessageInfoData = JsonConvert.DeserializeObject<List<MessageInfo>>(SharedPreferencesProxy.GetInstance().GetFunc("MessageInfo"));

            var currentUserId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");

            List<MessageDetail> lstMessage = lstMessageInfoData?.Find(x => x.UserId == currentUserId)?.messageInfos;

            homeModel.MessageList.Clear();

            if (lstMessage != null && lstMessage.Count > 0)//有消息
            {
                foreach (var message in lstMessage)
                {
                    homeModel.MessageList.Add(message);
                }
            }
            else
            {
                // Shows two empty tiles with news_1 and news_2 images and no Id. PushMessageInfo
                // ignores taps on them because their Id is null.
                for (int i = 0; i < 2; i++)
                {
                    MessageDetail detail = new MessageDetail();
                    detail.MessageImgPath = "JaltaTor.Common.Images.news_" + (i + 1) + ".png";
                    homeModel.MessageList.Add(detail);
                }
            }
        }
        #endregion
        #region 5.公共方法
        private void GetWeatherCallBack(string weather, Exception ex)
        {
            if (!string.IsNullOrEmpty(weather))
            {

            }
        }
        #endregion

        #region 管理看板
        /// <summary>
        /// An expression-bodied property builds a new SafeCommand on every read. InitButton reads
        /// it once per button, so each grid item keeps its own instance; the same holds for the
        /// other commands.
        /// </summary>
        public SafeCommand GLKBCommand => new SafeCommand(GLKBHandler);

        private void GLKBHandler(object para)
        {
            string role = SharedPreferencesProxy.GetInstance().GetFunc("UserRole");

            // Finds the key of the last "NF" entry in "projectMeta" whose Value equals the current
            // year as yyyy. If no entry matches, FindLast returns null and reading .Key throws.
            string year = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF").FindLast(x => x.Value == DateTime.Now.ToString("yyyy")).Key;

            KanBanModel conditionDatas = new KanBanModel();

            conditionDatas.lstYear = new List<string> { };
            conditionDatas.lstYear.Add(year);
            // Batches are the "PC" entries whose ParentValue equals the year key found above, not
            // the year text. Every matching key goes into lstBatch, so the board starts filtered
            // to one year and all of its batches.
            var batchMetaDatas = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(x => x.ParentValue == year);
            List<PullDownListEntity> batchMeta = batchMetaDatas.ToList();

            conditionDatas.lstBatch = new List<string> { };
            conditionDatas.fdProFessionalType = new List<string> { };

            conditionDatas.sortName = "";

            for (int i = 0; i < batchMeta.Count; i++)
            {
                conditionDatas.lstBatch.Add(batchMeta[i].Key);
            }
            conditionDatas.searchGroupId = null;
            ////判断权限
            if (role == "provinceLeader" || role == "provinceResponsibility")//省公司
            {
                ProvincialBoardPage page = BeanFactory.Instance().GetBean<ProvincialBoardPage>(typeof(ProvincialBoardPage));
                page.companyName = UserDataBLL.GetInstance().RestorEntity().Province;
                page.conditionDatas = conditionDatas;
                Push(page);
            }
            else if (role == "cityLeader" || role == "cityAdmin" || role == "cityDirector" || role == "cityResponsibility")//市公司
            {
                MunicipalBoardPage page = BeanFactory.Instance().GetBean<MunicipalBoardPage>(typeof(MunicipalBoardPage));
                page.companyName = UserDataBLL.GetInstance().RestorEntity().City;
                page.conditionDatas = conditionDatas;
                Push(page);
            }
            else if (role == "countyLeader" || role == "countyDirector" || role == "countyResponsibility")//区县公司
            {
                CountyBoardPage page = BeanFactory.Instance().GetBean<CountyBoardPage>(typeof(CountyBoardPage));
                page.conditionDatas = conditionDatas;
                page.companyName = UserDataBLL.GetInstance().RestorEntity().County;
                Push(page);
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无权限查看"));
            }
        }
        #endregion
        #region 资料维护
        public SafeCommand ZLWHCommand => new SafeCommand(ZLWHHandler);

        private void ZLWHHandler(object para)
        {

            // Opens the page with no parameters.
            ProjectStatisticsPage page = BeanFactory.Instance().GetBean<ProjectStatisticsPage>(typeof(ProjectStatisticsPage));

            Push(page);
        }
        #endregion

        #region 项目勘测
        public SafeCommand XMKCCommand => new SafeCommand(XMKCHandler);

        private void XMKCHandler(object para)
        {

            // Opens the page with no parameters.
            ProjectListPage page = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));

            Push(page);

        }
        #endregion

        #region 施工管控
        public SafeCommand SGGKCommand => new SafeCommand(SGGKHandler);

        private void SGGKHandler(object para)
        {
            // pjType is set before the branch, so both the pushed page and the later task methods
            // see the SGGK value. Users for whom IsOnlyCheckByMenuPrivilege holds on either the
            // SHIGONG or the JUNGONG menu id get the check page; everyone else gets the normal
            // construct list.
            pjType = ProjectTypeEnum.SGGK;
            if (UserRightsUtils.IsOnlyCheckByMenuPrivilege(((int)EmbedModelFmt.SHIGONG).ToString()) || UserRightsUtils.IsOnlyCheckByMenuPrivilege(((int)EmbedModelFmt.JUNGONG).ToString()))
            {//验收专处理页面
                ProjectListConstructCheckPage checkpage = BeanFactory.Instance().GetBean<ProjectListConstructCheckPage>(typeof(ProjectListConstructCheckPage));
                checkpage.projectType = pjType;
                Push(checkpage);
            }
            else
            {
                ProjectListConstructPage page = BeanFactory.Instance().GetBean<ProjectListConstructPage>(typeof(ProjectListConstructPage));
                page.projectType = pjType;
                Push(page);
            }
        }
        #endregion

        #region 竣工验收
        public SafeCommand JGYSCommand => new SafeCommand(JGYSHandler);

        private void JGYSHandler(object para)
        {
            // Same routing as SGGKHandler, except that pjType becomes JGYS.
            pjType = ProjectTypeEnum.JGYS;

            if (UserRightsUtils.IsOnlyCheckByMenuPrivilege(((int)EmbedModelFmt.SHIGONG).ToString()) || UserRightsUtils.IsOnlyCheckByMenuPrivilege(((int)EmbedModelFmt.JUNGONG).ToString()))
            {//验收专处理页面
                ProjectListConstructCheckPage checkpage = BeanFactory.Instance().GetBean<ProjectListConstructCheckPage>(typeof(ProjectListConstructCheckPage));
                checkpage.projectType = pjType;
                Push(checkpage);
            }
            else
            {
                ProjectListConstructPage page = BeanFactory.Instance().GetBean<ProjectListConstructPage>(typeof(ProjectListConstructPage));
                page.projectType = pjType;
                Push(page);
            }
        }
        #endregion

        #region 物资管理
        public SafeCommand WZGLCommand => new SafeCommand(WZGLHandler);

        private void WZGLHandler(object para)
        {
            string role = SharedPreferencesProxy.GetInstance().GetFunc("UserRole");
            StatisticsModel statisticsModel = new StatisticsModel();
            statisticsModel.yearList = new List<string> { };
            statisticsModel.batchList = new List<string> { };
            statisticsModel.fdProFessionalType = new List<string> { };
            statisticsModel.countyList = new List<string> { };
            // Default filters: sort by "验收率", material "柱上变压器", empty date ranges, no dept level
            // and empty year, batch, type and county lists.
            statisticsModel.sortName = "验收率";
            statisticsModel.materialType = "柱上变压器";
            statisticsModel.actualReciveBegin = "";
            statisticsModel.actualReciveEnd = "";
            statisticsModel.createTimeBegin = "";
            statisticsModel.createTimeEnd = "";
            statisticsModel.deptLevel = null;
            // Role groups here differ from GLKBHandler. City and county roles, plus
            // countyTeamLeader and bureauChief, all go to CountyStatisticsPage. Any role not
            // listed falls through to MaterialAcceptancePage.
            if (role == "provinceLeader" || role == "provinceResponsibility")//省公司
            {
                CityStatisticsPage page = BeanFactory.Instance().GetBean<CityStatisticsPage>(typeof(CityStatisticsPage));
                page.statisticsModel = statisticsModel;
                Push(page);
            }
            else if (role == "cityLeader" || role == "cityAdmin" || role == "cityDirector" || role == "cityResponsibility" || role == "countyLeader" || role == "countyDirector" || role == "countyResponsibility" || role == "countyTeamLeader"|| role == "bureauChief")//市公司，县公司
            {
                CountyStatisticsPage page = BeanFactory.Instance().GetBean<CountyStatisticsPage>(typeof(CountyStatisticsPage));
                page.statisticsModel = statisticsModel;
                Push(page);
            }
            else
            {
                MaterialAcceptancePage page = BeanFactory.Instance().GetBean<MaterialAcceptancePage>(typeof(MaterialAcceptancePage));

                // The only Push call in this class that passes the extra true argument.
                Push(page,true);
            }
        }
        #endregion

        #region 安全管理
        public SafeCommand AQGLCommand => new SafeCommand(AQGLHandler);

        private void AQGLHandler(object para)
        {
            // Opens the page with no parameters.
            SecurityHomePage page = BeanFactory.Instance().GetBean<SecurityHomePage>(typeof(SecurityHomePage));

            Push(page);

        }
        #endregion

        #region 人员管理
        public SafeCommand RYDACommand => new SafeCommand(RYDAHandler);

        private void RYDAHandler(object para)
        {
            // Opens the page with no parameters.
            StaffManagePage page = BeanFactory.Instance().GetBean<StaffManagePage>(typeof(StaffManagePage));

            Push(page);
        }
        #endregion

        /// <summary>
        /// 废弃
        /// </summary>
        public void ShowTaskList()
        {
            // A missing "TaskInfo" value is turned into an empty string before deserializing. A
            // null result then ends in the no-task state.
            List<UserTaskInfo> lstUserTaskInfoData = JsonConvert.DeserializeObject<List<UserTaskInfo>>(SharedPreferencesProxy.GetInstance().GetFunc("TaskInfo") ?? "");

            var currentUserId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");

            if (lstUserTaskInfoData == null)
            {
                homeModel.NoTaskShow = true;
                return;
            }

            List<TaskInfoModels> tempLstTask = lstUserTaskInfoData.Find(x => x.UserId == currentUserId)?.TaskInfo;

            if (tempLstTask != null)
            {
                homeModel.TaskList.Clear();
                // Tasks are sorted newest first by TaskTime parsed as DateTime, and five are taken
                // before filtering. So fewer than five may appear even when older tasks would pass
                // the filters, and NoTaskShow stays false even if all five are skipped.
                foreach (var taskInfo in tempLstTask.OrderByDescending(x => DateTime.Parse(x.TaskTime)).Take(5).ToList())
                {
                    // A type 0 task is kept only if GirdDatas has a "项目勘测" button. A type 1 task
                    // is checked against "施工管控" or "竣工验收", depending on pjType. These checks rely
                    // on InitButton having run first.
                    if (taskInfo.TaskType == 0 && homeModel.GirdDatas.FirstOrDefault(x => x.Name.Equals("项目勘测")) is null)
                    {
                        continue;
                    }
                    if (taskInfo.TaskType == 1 && pjType == ProjectTypeEnum.SGGK && homeModel.GirdDatas.FirstOrDefault(x => x.Name.Equals("施工管控")) is null)
                    {
                        continue;
                    }
                    if (taskInfo.TaskType == 1 && pjType == ProjectTypeEnum.JGYS && homeModel.GirdDatas.FirstOrDefault(x => x.Name.Equals("竣工验收")) is null)
                    {
                        continue;
                    }
                    homeModel.TaskList.Add(taskInfo);
                }
                homeModel.NoTaskShow = false;
            }
            else
            {
                homeModel.NoTaskShow = true;
            }
        }
        /// <summary>
        /// 废弃
        /// </summary>
        /// <param name="taskInfo"></param>
        public void PushTaskInfo(TaskInfoModels taskInfo)
        {
            // A type 0 task opens the map page. If the zone detail has no ProjectId, an alert is
            // shown and the method returns before the timestamp update below.
            if (taskInfo.TaskType == 0)//项目勘测
            {
                ZoneInfoDetail model = Com.Caltadex.App.BLL.ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(taskInfo.TaskId);
                if (string.IsNullOrEmpty(model?.ProjectId))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据错误"));
                    return;
                }
                //根据该参数切换对应的坐标系
                CoordinateUtils.SetMapCoordType(model?.SurveyCoordType);
                Com.Caltadex.App.FormViews.BaiduMapPage page = BeanFactory.Instance().GetBean<Com.Caltadex.App.FormViews.BaiduMapPage>(typeof(Com.Caltadex.App.FormViews.BaiduMapPage));
                page.ZoneInfoParamIn = model;
                page.isRefreshMapCenter = false;
                page.IsFinishedLoadData = false;
                page.isFromHomePage = true;
                Push(page);
            }
            // A type 1 task opens ZoneDetailsPage with the project id and the current pjType. Task
            // types other than 0 and 1 push no page but still reach the timestamp update.
            if (taskInfo.TaskType == 1)//施工管控，竣工验收
            {
                ZoneInfoDetailForConstruct model = ConstructApp.BLL.ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(taskInfo.TaskId);
                if (string.IsNullOrEmpty(model?.ProjectId))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据错误"));
                    return;
                }
                string projectId = model.ProjectId;
                ConstructApp.FormViews.ZoneDetailsPage page = BeanFactory.Instance().GetBean<ConstructApp.FormViews.ZoneDetailsPage>(typeof(ConstructApp.FormViews.ZoneDetailsPage));
                page.ZoneId = projectId;
                page.ProjectType = pjType;
                Push(page);
            }

            //将打开的地图更新时间后重新排序任务表
            List<UserTaskInfo> lstUserTaskInfoData = JsonConvert.DeserializeObject<List<UserTaskInfo>>(SharedPreferencesProxy.GetInstance().GetFunc("TaskInfo"));
            var currentUserId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
            (lstUserTaskInfoData.Find(x => x.UserId == currentUserId)?.TaskInfo).Find(x => x.TaskId == taskInfo.TaskId).TaskTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string jsonUserTaskInfoString = JsonConvert.SerializeObject(lstUserTaskInfoData.ToList());
            SharedPreferencesProxy.GetInstance().SetFunc(jsonUserTaskInfoString, "TaskInfo");
        }

        public ObservableCollection<GridDetail> InitButton()
        {
            // Menu ids are sorted as numbers, so "10","2","7" become "2","7","10", and the buttons
            // follow that order. Ids that match no case add nothing. Buttons are appended without
            // clearing GirdDatas, so a second call duplicates them.
            List<string> menuList = UserRightsUtils.MenuList.OrderBy(x => int.Parse(x)).ToList();

            for (int i = 0; i < menuList?.Count; i++)
            {
                switch (int.Parse(menuList[i]))
                {
                    case (int)EmbedModelFmt.GLKB:
                        GridDetail test1 = new GridDetail();
                        test1.Name = "管理看板";
                        test1.ImgSource = "JaltaTor.Common.Images.glkb.png";
                        test1.BtnCommand = GLKBCommand;
                        homeModel.GirdDatas.Add(test1);
                        break;
                    case (int)EmbedModelFmt.XMKC:
                        GridDetail test2 = new GridDetail();
                        test2.Name = "项目勘测";
                        test2.ImgSource = "JaltaTor.Common.Images.xmkc.png";
                        test2.BtnCommand = XMKCCommand;
                        homeModel.GirdDatas.Add(test2);
                        break;
                    case (int)EmbedModelFmt.SHIGONG:
                        GridDetail test3 = new GridDetail();
                        test3.Name = "施工管控";
                        test3.ImgSource = "JaltaTor.Common.Images.sggk.png";
                        test3.BtnCommand = SGGKCommand;
                        homeModel.GirdDatas.Add(test3);
                        break;
                    case (int)EmbedModelFmt.JUNGONG:
                        GridDetail test4 = new GridDetail();
                        test4.Name = "竣工验收";
                        test4.ImgSource = "JaltaTor.Common.Images.jgys.png";
                        test4.BtnCommand = JGYSCommand;
                        homeModel.GirdDatas.Add(test4);
                        break;
                    case (int)EmbedModelFmt.WZGL:
                        GridDetail test5 = new GridDetail();
                        test5.Name = "物资管理";
                        test5.ImgSource = "JaltaTor.Common.Images.wzgl.png";
                        test5.BtnCommand = WZGLCommand;
                        homeModel.GirdDatas.Add(test5);
                        break;
                    case (int)EmbedModelFmt.AQGL:
                        GridDetail test6 = new GridDetail();
                        test6.Name = "安全管理";
                        test6.ImgSource = "JaltaTor.Common.Images.aqgl.png";
                        test6.BtnCommand = AQGLCommand;
                        homeModel.GirdDatas.Add(test6);
                        break;
                    case (int)EmbedModelFmt.RYGL:
                        GridDetail test11 = new GridDetail();
                        test11.Name = "人员管理";
                        test11.ImgSource = "JaltaTor.Common.Images.staffquery.png";
                        test11.BtnCommand = RYDACommand;
                        homeModel.GirdDatas.Add(test11);
                        break;
                    // Uses the same staffquery image as the RYGL button.
                    case (int)EmbedModelFmt.FHGL:
                        GridDetail test13 = new GridDetail();
                        test13.Name = "防患管理";
                        test13.ImgSource = "JaltaTor.Common.Images.staffquery.png";
                        test13.BtnCommand = FHGLCommand;
                        homeModel.GirdDatas.Add(test13);
                        break;
                    case (int)EmbedModelFmt.ZLWHGR:
                        GridDetail test31 = new GridDetail();
                        test31.Name = "资料维护";
                        test31.ImgSource = "JaltaTor.Common.Images.zlwh.png";
                        test31.BtnCommand = ZLWHCommand;
                        homeModel.GirdDatas.Add(test31);
                        break;
                    default:
                        break;
                }
            }
            // Added after the rights loop for every user, so it is always the last button, and it
            // opens NCSupervisionWorkPage.
            GridDetail test24 = new GridDetail();
            test24.Name = "班组维护";
            test24.ImgSource = "JaltaTor.Common.Images.zlwh.png";
            test24.BtnCommand = NCSZHBZommand;
            homeModel.GirdDatas.Add(test24);

            // Returns the model's own collection rather than a copy.
            return homeModel.GirdDatas;
        }
        #region 消息
        public void PushMessageInfo(MessageDetail detail)
        {
            // The page is resolved before the Id check, but placeholder messages with a null Id
            // return without pushing it.
            MessageInfoPage page = BeanFactory.Instance().GetBean<MessageInfoPage>(typeof(MessageInfoPage));
            if (detail.Id is null)
            {
                return;
            }
            page.messageId = detail.Id;
            Push(page);
        }
        #endregion

        #region 防患管理
        public SafeCommand FHGLCommand => new SafeCommand(FHGLHandler);

        private void FHGLHandler(object para)
        {
            // Opens the page with no parameters.
            HiddenDangerStatisticsPage page = BeanFactory.Instance().GetBean<HiddenDangerStatisticsPage>(typeof(HiddenDangerStatisticsPage));
            Push(page);
        }
        #endregion

        #region 督察值班home
        public SafeCommand SZHBZommand => new SafeCommand(SZHBZHandler);

        private void SZHBZHandler(object para)
        {
            // Opens SupervisionWorkPage with no parameters.
            SupervisionWorkPage page = BeanFactory.Instance().GetBean<SupervisionWorkPage>(typeof(SupervisionWorkPage));
            Push(page);
        }
        #endregion

        #region 乡村自发施工督察值班
        public SafeCommand NCSZHBZommand => new SafeCommand(NCSZHBZHandler);

        private void NCSZHBZHandler(object para)
        {
            // Bound to the 班组维护 button that InitButton always adds.
            NCSupervisionWorkPage page = BeanFactory.Instance().GetBean<NCSupervisionWorkPage>(typeof(NCSupervisionWorkPage));
            Push(page);
        }
        #endregion
    }
}
