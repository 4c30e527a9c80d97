/*
 * Lists construction work orders either for today, read from a local store and refreshed from the
 * server, or for a chosen past day, fetched page by page from the server. A refresh or upload runs
 * a callback chain: a face check request is sent for each stored face image, then one request
 * bundles pending step attachments, matched photo pairs and step states, then each pending
 * attachment file is uploaded, and the list is reloaded when the last upload reports back. Shared
 * counters spot the last callback of each stage, so the next stage starts only once every request
 * has answered. The static type and date are shared by every instance until RecoveryState resets
 * them, and IsCompletionRequest drops list requests while one is still pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
	/// <summary>
	/// 施工工单管理
	/// </summary>
	public partial class WorkOrderListViewModel : BaseProjectViewModel
	{
		/// <summary>
		/// 安全业务
		/// </summary>
		private readonly ISecurityBLL securityBLL;
		/// <summary>
		/// 附件业务业务
		/// </summary>
		private readonly IAttachmentBLL attachmentBLL;
		/// <summary>
		/// 工单类型
		/// </summary>
		public static string type = "today";
		/// <summary>
		/// 是否为搜索
		/// </summary>
		public bool IsSearch;
		/// <summary>
		/// 是否为待上传
		/// </summary>
		public bool IsWaitUpload;
		/// <summary>
		/// 日期
		/// </summary>
		private static string date = DateTime.Now.ToString("yyyy-MM-dd");
		/// <summary>
		/// 页码
		/// </summary>
		private int pageIndex { get; set; }        
		/// <summary>
		/// 待上传附件
		/// </summary>
		private List<AttachmentInfoForConstruct> uploadOrders;
		/// <summary>
		/// 待上传人脸识别
		/// </summary>
		private List<AttachmentInfoForConstruct> iamgeDatas;

		/// <summary>
		/// 防止重复请求
		/// </summary>
		private bool IsCompletionRequest;
		/// <summary>
		/// 人脸识别总和
		/// </summary>
		private int total;

		/// <summary>
		/// 人脸识别计算
		/// </summary>
		private int calculation;
		/// <summary>
		/// 页面数据
		/// </summary>
		public WorkOrderListPageModel pageModel { get; set; }

		/// <summary>
		/// Order ids waiting for a face check, filled by DetectFace and reused by UploadOrderDatas
		/// to load face rows and the step states to send.
		/// </summary>
		private List<string> detectFaceUpdateId;

		/// <summary>
		/// Set when a face check fails for a reason other than the two mismatch tips; the last
		/// callback then shows local orders instead of uploading.
		/// </summary>
		private bool isNotNet;

		/// <summary>
		/// How many attachments the current upload pass waits for; the pass ends when attachCount
		/// reaches it.
		/// </summary>
		private int attachHttpRequestCount;

		private int attachUploadSuccess;

		private int attachUploadError;

		/// <summary>
		/// Counts finished attachments, including those that fail in SubmitAttachs because no file
		/// was found.
		/// </summary>
		private int attachCount;

		/// <summary>
		/// isRefresh picks the path on the today tab: an online pull-to-refresh starts the
		/// DetectFace chain, while offline or non-refresh creation reads the local store. Because
		/// type is static, the tab left open by an earlier instance decides which branch runs.
		/// </summary>
		public WorkOrderListViewModel(bool isRefresh)
		{
			this.securityBLL = SecurityBLL.GetInstance();
			this.attachmentBLL = AttachmentBLL.GetInstance();
			iamgeDatas = new List<AttachmentInfoForConstruct>();
			detectFaceUpdateId = new List<string>();
			pageModel = new WorkOrderListPageModel();
			IsSearch = false;
			filterText = string.Empty;
			pageIndex = 1;
			IsCompletionRequest = false;
			if (type.Equals("today"))
			{
				pageModel.IsShowDatePick = false;
				//当今工单
				if (isRefresh) //下拉刷新
				{
					if (CrossConnectivity.Current.IsConnected) //是否联网状态或WiFi
					{
						//1、人脸模型识别
						DetectFace();
					}
					else
					{
						//读取数据库
						if (type == "today")
						{
							ShowTodayOrder();
						}
					}
				}
				else
				{
					//读取数据库
					ShowTodayOrder();
				}
			}
			else
			{
				//历史工单
				pageModel.IsShowDatePick = true;
				GetPlanDayNowList(date);
			}

		}
		/// <summary>
		/// If no face images are stored, it goes straight to UploadOrderDatas; otherwise it sends
		/// one request per image and lets faceRegisterDelegate continue the chain. The list here is
		/// a local variable, not the iamgeDatas field.
		/// </summary>
		private void DetectFace()
		{
			detectFaceUpdateId = securityBLL.GetDetectFaceWorkOrderList();
			List<AttachmentInfoForConstruct> iamgeDatas = AttachmentInfoForConstructoDao.Instance.GetAttachmentInfoForPointId(detectFaceUpdateId);
			// total is the number of callbacks to expect; calculation counts them back, starting
			// again from zero.
			total = iamgeDatas.Count();
			calculation = 0;
			if (iamgeDatas.Count == 0)
			{
				UploadOrderDatas();
				return;
			}
			isNotNet = false;
			CrossModalViewFactory.Current.PushCustomModal("加载中...");
			foreach (var data in iamgeDatas)
			{
				// Face images are read from db/image/ under the app data root, with the row Id as
				// the file name.
				var filePath = System.IO.Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath(), "db", "image/");
				var fileStream = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataStr(filePath + data.Id);//文件数据流

				DetectFaceRequest request = new DetectFaceRequest
				{
					Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
					FaceInfo = fileStream,
					SourceId = data.PointType,
					UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
				};
				// Blocks the calling thread for one second before each request, so five images
				// block for at least five seconds.
				System.Threading.Tasks.Task.Delay(1000).Wait();
				// PointId and ImageType come back to faceRegisterDelegate as id and projectType.
				FaceHttp.GetInStance().DetectFace(request, faceRegisterDelegate, data.PointId, data.ImageType);
			}
		}
		private void faceRegisterDelegate(JObject responseData, Exception ex, string id, string projectType)
		{
			// Drops the last character of PointId to get the order id, so "abc1" becomes "abc"; an
			// empty id makes Substring throw ArgumentOutOfRangeException.
			id = id.Substring(0, id.Length - 1);
			if (ex != null)
			{
				calculation++;
				string tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
				// These two tips count as a real answer, so the sign state is stored as failed:
				// "0" marks the principal, "1" the safety officer, any other value both.
				if (tips == "非本人打卡" || tips == "未在APP个人中心注册人脸信息")
				{
					if (projectType == "0") //负责人状态
					{
						securityBLL.UpdatePrincipalSignState("匹配失败", id);
					}
					else if (projectType == "1") //安全管理的状态
					{
						securityBLL.UpdateSafetySignState("匹配失败", id);
					}
					else {
						securityBLL.UpdatePrincipalSignState("匹配失败", id);
						securityBLL.UpdateSafetySignState("匹配失败", id);
					}
				}
				else  //连接超时、无连接
				{
					// Any other error, such as a timeout, is noted so the chain stops after the
					// last callback.
					isNotNet = true;
				}
			}
			else
			{
				calculation++;
				// Unlike the failure branch, a projectType other than "0" or "1" updates no state
				// here.
				if (projectType == "0") //负责人状态
				{
					securityBLL.UpdatePrincipalSignState("匹配成功", id);
				}
				if (projectType == "1") //安全管理的状态
				{
					securityBLL.UpdateSafetySignState("匹配成功", id);
				}
			}
			// Only the last callback goes on; with three images the third brings calculation to 3.
			if (total == calculation) //比对完毕
			{
				if (isNotNet)
				{
					CrossModalViewFactory.Current.PopCustomModal();
					if (type == "today")
					{
						ShowTodayOrder();
					}
					return;
				}
				UploadOrderDatas();
			}
		}
		/// <summary>
		/// With no pending orders it only reloads the list; otherwise it builds one request from
		/// attachments, face photo pairs and step states, and ExecutePlanProcessListBack continues.
		/// </summary>
		private void UploadOrderDatas()
		{
			uploadOrders = AttachmentInfoForConstructoDao.Instance.FindToBeUploadOrders();
			if (uploadOrders != null && uploadOrders.Count > 0)
			{
				CrossModalViewFactory.Current.PushCustomModal("加载中...");
				// The field is cleared so that it holds only this pass's pending attachments,
				// which SubmitAttachs then uploads.
				iamgeDatas.Clear();
				List<ExecutePlanProcessList> executePlans = new List<ExecutePlanProcessList>();
				/**
                 * 附件
                 */
				foreach (var group in uploadOrders.GroupBy(p => p.Note))
				{
					// Within one Note group, rows are sorted by PointType so that rows of the
					// same step sit next to each other and the nodeNo check can skip repeats.
					var orderDatas = group.OrderBy<AttachmentInfoForConstruct, string>(X => X.PointType);
					// nodeNo starts empty for each Note group, so the first row of a group is
					// never skipped.
					string nodeNo = string.Empty;
					foreach (var data in orderDatas)
					{
						// nodeNo is only updated in the Note branch, so rows with empty Note are
						// never skipped and each adds its own wait-upload files.
						if (nodeNo == data.PointType)
						{
							continue;
						}
						// Loads every attachment stored under the row's PointId.
						var fileDatas = AttachmentBLL.GetInstance().GetAttachmentsByMainId(data.PointId);
						if (string.IsNullOrEmpty(data.Note))
						{
							// With no Note, only pending files whose PointType matches the row are
							// taken.
							iamgeDatas.AddRange(fileDatas.FindAll(
								x => x.Status == AttachmentStateEnum.待上传 && x.PointType == data.PointType));
						}
						else
						{
							// With a Note, every pending file of the PointId is queued, and the
							// step entry lists the ids of all its attachments, not only the
							// pending ones. Rows with PointTypes "1", "1", "2" give two entries.
							iamgeDatas.AddRange(fileDatas.FindAll(
								x => x.Status == AttachmentStateEnum.待上传));

							ExecutePlanProcessList executePlan = new ExecutePlanProcessList
							{
								nodeNo = data.PointType,
								id = data.Note,
								fileIds = fileDatas.Select(x => x.Id).ToList()
							};
							//上传的数据
							executePlans.Add(executePlan);
							nodeNo = data.PointType;
						}                       
					}
				}

				/**
                 * 人脸识别
                 */
				List<AttachmentInfoForConstruct> faceDatas = AttachmentInfoForConstructoDao.Instance.GetAttachmentInfoForPointId(detectFaceUpdateId);
				List<WorkerMatchList> workerMatchLists = new List<WorkerMatchList>();

				// Face rows are grouped per PointId, and the trimmed key gives the order id. A
				// pair is sent only when both the ImageType "1" photo and the ImageType "0" photo
				// exist.
				foreach (var group in faceDatas.GroupBy(p => p.PointId))
				{
					WorkerMatchList workerMatch = new WorkerMatchList
					{
						Id = group.Key.Substring(0, group.Key.Length - 1),
						aqyPhoto = group.Where(X => X.ImageType == "1")?.FirstOrDefault()?.Id,
						fzrPhoto = group.Where(X => X.ImageType == "0")?.FirstOrDefault()?.Id
					};
					if (!string.IsNullOrEmpty(workerMatch.aqyPhoto) && !string.IsNullOrEmpty(workerMatch.fzrPhoto))
					{
						workerMatchLists.Add(workerMatch);
					}
				}

				/**
                 * 工序修改上传
                 */
				List<WorkOrderDetail> workProject = securityBLL.GetUploadDataList(detectFaceUpdateId);
				List<WorkOrderDetailList> workOrderDetails = new List<WorkOrderDetailList>();
				foreach (var wp in workProject)
				{
					WorkOrderDetailList workProjectDetailResume = new WorkOrderDetailList
					{
						id = wp.Id,
						safetyState = wp.SafetyState,
						principalState = wp.PrincipalState
					};
					workOrderDetails.Add(workProjectDetailResume);
				}

				//接口（上传数据）                  
				ExecutePlanProcessListRequest request = new ExecutePlanProcessListRequest
				{
					UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
					Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
					executePlans = executePlans,
					workerMatchLists = workerMatchLists,
					workOrderDetails = workOrderDetails
				};
				DailyPlanHttp.GetInStance().ExecutePlanProcessList(request, ExecutePlanProcessListBack);
			}
			else
			{
				GetPlanDayNowList(date);
			}
		}
		/// <summary>
		/// 上传附件
		/// </summary>
		/// <param name="responseData"></param>
		/// <param name="ex"></param>
		private void ExecutePlanProcessListBack(JObject responseData, Exception ex)
		{
			// On error it closes the wait modal, shows the error and falls back to local today
			// orders whatever the tab; on success it starts the attachment uploads.
			if (ex != null) //无网络
			{
				CrossModalViewFactory.Current.PopCustomModal(); //关闭等待提示框
				string message = UtilsForViewModelsBase.GetFriendlyTips(ex);

				AlertLabel.Instance().IsVisible = false;
				Device.BeginInvokeOnMainThread(() =>
				{
					AlertUtils.DisplayAlert(new DisplayToastOptionModel(message, false));
				});
				ShowTodayOrder();
			}
			else
			{
				CrossModalViewFactory.Current.PopCustomModal(); //关闭等待提示框               
				SubmitAttachs();
			}
		}
		/// <summary>
		/// Resets the shared static state so the next instance opens on today's orders.
		/// </summary>
		public void RecoveryState()
		{
			type = "today";
			date = DateTime.Now.ToString("yyyy-MM-dd");
		}
		/// <summary>
		/// 每日工单列表请求
		/// </summary>
		public void GetPlanDayNowList(string date)
		{
			// The flag stays set until GetDatasForWebBack clears it, so calls made while a request
			// is pending are dropped without a retry.
			if (this.IsCompletionRequest) //防止重复请求
			{
				return;
			}
			this.IsCompletionRequest = true;
			CrossModalViewFactory.Current.PushCustomModal("获取中...");
			//接口
			DailyPlanRequest request = new DailyPlanRequest
			{
				UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
				Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
				SearchKey = FilterText
			};
			if (type == "today")
			{
				// Today's list is not paged and always asks for page "0"; history sends the
				// current pageIndex.
				request.PageIndex = "0";
			}
			else
			{
				request.PageIndex = this.pageIndex.ToString();
			}
			request.Date = date;
			DailyPlanHttp.GetInStance().GetDailyPlanList(request, GetDatasForWebBack);
		}
		/// <summary>
		/// 工单返回值
		/// </summary>
		/// <param name="responseData"></param>
		/// <param name="ex"></param>
		private void GetDatasForWebBack(JObject responseData, Exception ex)
		{
			// IsSearch means the response replaces the list instead of being appended to it, so
			// the list is cleared once and the flag reset.
			if (IsSearch)
			{
				pageModel.details.Clear();
				IsSearch = false;
			}
			if (ex != null) //无网络
			{
				CrossModalViewFactory.Current.PopCustomModal(); //关闭等待提示框
				string message = UtilsForViewModelsBase.GetFriendlyTips(ex);

				AlertLabel.Instance().IsVisible = false;
				Device.BeginInvokeOnMainThread(() =>
				{
					// Shown on the main thread, after which the today tab falls back to the local
					// store.
					AppNatureProxy.GetInstance().ToastShow("工单获取失败，" + message, false);
					if (type == "today")
					{
						ShowTodayOrder();
					}
				});
			}
			else
			{
				List<WorkOrderDetail> workOrderDetails = securityBLL.InitWorkOrderDetails(responseData);
				if (workOrderDetails.Count > 0)
				{
					List<string> ids = new List<string>();
					foreach (var data in workOrderDetails)
					{
						ids.Add(data.Id);
						pageModel.details.Add(data);
						//今天的工单单独存库
						if (type == "today")
						{
							// For today, each order's construction steps are saved locally before
							// the order rows are replaced.
							securityBLL.SaveTodayWorkOrderDetailsDatas(data.ConstructionList, data.Id);
						}
					}
					if (type == "today")
					{
						//删除今天已有工单（重新获取今日工单后之前的工单数据进行删除），新增
						securityBLL.DelectDailyOrderData();
						// Today's stored orders are deleted and saved again from this response, so
						// the local copy matches the server.
						securityBLL.SaveTodayWorkOrderDatas(workOrderDetails);
					}
					securityBLL.SyncOrderAttachmentList(responseData, ids);
				}
				// Checks the whole list, not only this page, so an empty later history page shows
				// no message.
				if (pageModel.details.Count == 0)
				{
					if (type == "today")
					{
						securityBLL.DelectDailyOrderData(); //删除今日工单
						AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无今日工单", false));
					}
					else
					{
						AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有搜索到数据", false));
					}
				}
				CrossModalViewFactory.Current.PopCustomModal(); //关闭等待提示框
			}
			// Cleared on both the error path and the success path, so the next list request can
			// run.
			this.IsCompletionRequest = false;
		}
		/// <summary>
		/// 展示当今工单
		/// </summary>
		private void ShowTodayOrder()
		{
			// Rebuilds the list from the local store, filtering by ProName or DayCode without
			// regard to case.
			List<WorkOrderDetail> orderDetailss = securityBLL.GetTodayWorkOrderList();
			pageModel.details.Clear();
			if (orderDetailss != null && orderDetailss.Count > 0)
			{
				if (!string.IsNullOrEmpty(FilterText))
				{
					orderDetailss = orderDetailss.Where(x => x.ProName.ToLower().Contains(FilterText.ToLower()) || x.DayCode.ToLower().Contains(filterText.ToLower())).ToList();
				}
				foreach (var detail in orderDetailss)
				{
					var detailList = securityBLL.GetTodayWorkOrderDetailsList(detail.Id);
					detail.ConstructionList = detailList;
					// An order counts as ended when its last step is pending upload or uploaded;
					// an order with no steps makes this index throw ArgumentOutOfRangeException.
					if (detail.ConstructionList[detail.ConstructionList.Count - 1].ConstructionState == "待上传" || detail.ConstructionList[detail.ConstructionList.Count - 1].ConstructionState == "已上传")
					{
						detail.State = "已结束";
					}
					pageModel.details.Add(detail);
				}
			}
		}
		/// <summary>
		/// 完成功能
		/// </summary>
		public SafeCommand FinishCommand => new SafeCommand(this.FinishHandle);
		/// <summary>
		/// 更新功能
		/// </summary>
		public SafeCommand UpdateCommand => new SafeCommand(UpdateHandel);
		/// <summary>
		/// When local data for the date is pending upload, it asks before running the upload chain.
		/// If the user cancels, nothing is requested, but IsSearch stays set, so the next list
		/// response clears the list first.
		/// </summary>
		private async void UpdateHandel(object param)
		{
			if (!CrossConnectivity.Current.IsConnected)
			{
				AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无网络，请联网后刷新", false));
				return;
			}
			List<WorkOrderDetail> workOrderDetail = this.securityBLL.GetUploadDatasByToday(date);
			IsSearch = true;
			if (workOrderDetail != null && workOrderDetail.Count > 0)
			{
				var result = await Application.Current.MainPage.DisplayAlert("警告", "当前页面工单有待上传的数据,是否同步上传？", "确定", "取消");
				if (result)
				{
					DetectFace();
				}
			}
			else
			{
				IsSearch = true;
				GetPlanDayNowList(date);
			}
		}
		/// <summary>
		/// 上传功能
		/// </summary>
		public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);
		/// <summary>
		/// Always runs the full chain from face checks; IsSearch makes the final reload replace the
		/// list.
		/// </summary>
		private void SubmitHandle(object param)
		{
			if (!CrossConnectivity.Current.IsConnected)
			{
				AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无网络，无法上传", false));
				return;
			}

			IsSearch = true;
			DetectFace();
		}
		/// <summary>
		/// 附件集合
		/// </summary>
		private void SubmitAttachs()
		{
			// The counters are reset for each pass because the callbacks compare them with the
			// total.
			attachUploadSuccess = 0;
			attachUploadError = 0;
			attachCount = 0;
			//循环上传附件
			attachHttpRequestCount = iamgeDatas.Count;
			if (attachHttpRequestCount == 0)
			{
				GetPlanDayNowList(date);
				return;
			}
			string contentStr = "附件上传中：0／" + attachHttpRequestCount;
			CrossModalViewFactory.Current.PushCustomModal(contentStr, 200); //弹出等待提示框   
			foreach (var data in iamgeDatas)
			{
				// The file is first looked for as AttachId plus ".jpg", and then by the bare
				// AttachId.
				string fileName = System.IO.Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(data.AttachType), data.AttachId + ".jpg");
				AttachmentUploadRequest attachmentRequest = new AttachmentUploadRequest
				{
					Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
					UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
					Id = data.Id,
					AttachId = data.AttachId,
					AttachType = data.AttachType,
					PointId = data.PointId,
					ImageType = data.ImageType,
					AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(fileName),
				};
				if (attachmentRequest.AttachSource == null)
				{
					fileName = System.IO.Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(data.AttachType), data.AttachId); //替换之前路径，走之前路径
					attachmentRequest.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(fileName);
				}
				//如果附件文件不存在，则此附件发送失败
				if (attachmentRequest.AttachSource == null)
				{
					this.attachCount++;
					this.attachUploadError++;
					this.attachmentBLL.UpdateAttachmentState(data.Id, AttachmentStateEnum.STATE_FAILURE);
					// When every attachment is missing, the last missing one ends the pass here;
					// otherwise the last HTTP callback ends it.
					if (this.attachHttpRequestCount == this.attachCount)
					{
						CrossModalViewFactory.Current.PopCustomModal(); //关闭等待提示框
						AlertUtils.DisplayAlert(new DisplayToastOptionModel("附件上传失败", false));
						GetPlanDayNowList(date);
					}
				}
				else
				{
					AttachmentHttp.GetInStance().AttachmentUpload(attachmentRequest, UploadAttachHandle);
				}
			}
		}



		/// <summary>
		/// 附件上传返回
		/// </summary>
		/// <param name="id"></param>
		/// <param name="ex"></param>
		private void UploadAttachHandle(string id, Exception ex)
		{
			// Each callback counts one finished attachment, whatever its result.
			this.attachCount++;
			if (ex != null)
			{
				this.attachUploadError++;
			}
			else
			{
				this.attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.STATE_SUCCESS);
				// A successful upload also marks the local today order row with this id as
				// uploaded.
				securityBLL.UpdateTodayOrderState("已上传", id);
				this.attachUploadSuccess++;
			}
			// Progress counts successes over the total, so two failures out of five end at "3／5".
			string contentStr = string.Format("附件上传中：{0}／{1}", this.attachUploadSuccess, this.attachHttpRequestCount);

			CrossModalViewFactory.Current.PushCustomModal(contentStr, 200);
			// When the last attachment is in, any failure brings up one alert, and the list is
			// reloaded either way.
			if (this.attachHttpRequestCount == this.attachCount)
			{
				CrossModalViewFactory.Current.PopCustomModal(); //关闭等待提示框
				if (attachUploadError > 0)
				{
					AlertUtils.DisplayAlert(new DisplayToastOptionModel("附件上传失败", false));
				}
				GetPlanDayNowList(date);
			}
		}
		/// <summary>
		/// 搜索条件
		/// </summary>
		public string FilterText
		{
			// Setting the filter reloads straight away through OnFilterChanged.
			get => filterText;
			set
			{
				filterText = value;
				OnPropertyChanged("FilterText");
				OnFilterChanged();
			}
		}
		private string filterText = "";

		/// <summary>
		/// 选择时间
		/// </summary>
		public string ChoiseTimeStr
		{
			get => choiseTimeStr;
			set
			{
				// Only the history view reacts, by clearing the list, going back to page 1 and
				// fetching that date; Convert.ToDateTime throws FormatException on text it cannot
				// parse.
				choiseTimeStr = value;
				OnPropertyChanged("ChoiseTimeStr");
				if (pageModel.IsShowDatePick)
				{
					pageModel.details.Clear();
					this.pageIndex = 1; //重置页码
					date = Convert.ToDateTime(choiseTimeStr).ToString("yyyy-MM-dd");
					GetPlanDayNowList(date);
				}
			}
		}
		/// <summary>
		/// Defaults to the day before the moment the view model was created.
		/// </summary>
		private string choiseTimeStr = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
		/// <summary>
		/// 搜索
		/// </summary>
		private void OnFilterChanged()
		{
			// History filters on the server; any other type filters the local today list.
			IsSearch = true;
			this.pageIndex = 1; //重置页码
			if (type == "history")
			{
				GetPlanDayNowList(date);
			}
			else
			{
				ShowTodayOrder();
			}
		}
		/// <summary>
		/// 切换功能
		/// </summary>
		public SafeCommand TabClickCommand => new SafeCommand(TabClickHandel);
		/// <summary>
		/// 切换选项
		/// </summary>
		/// <param name="param"></param>
		private void TabClickHandel(object param)
		{
			// The tab value is written to the shared static type, which other instances also read.
			type = param.ToString();
			pageIndex = 1; //重置页码
			IsSearch = true;
			pageModel.details.Clear();
			if (type.Equals("today"))
			{
				pageModel.IsShowDatePick = false;
				date = DateTime.Now.ToString("yyyy-MM-dd");
				ShowTodayOrder();
			}
			else
			{
				//历史工单
				pageModel.IsShowDatePick = true;
				date = Convert.ToDateTime(choiseTimeStr).ToString("yyyy-MM-dd");
				// History needs the network; offline, the list stays empty and a message is shown.
				if (!CrossConnectivity.Current.IsConnected)
				{
					AlertUtils.DisplayAlert(new DisplayToastOptionModel("未检测到网络，请在联网时查看历史工单！", false));
					return;
				}
				GetPlanDayNowList(date);
			}
		}
		/// <summary>
		/// 跳转工序列表
		/// </summary>
		public void PushDetail(WorkOrderDetail param)
		{
			WorkProjectManagePage page = BeanFactory.Instance().GetBean<WorkProjectManagePage>(typeof(WorkProjectManagePage));
			page.detail = param;
			// Editing is allowed only on today's orders and only with menu privilege "12".
			if (UserRightsUtils.IsEditByMenuPrivilege("12") && type == "today")
			{
				page.isEdit = true;
			}
			else
			{
				page.isEdit = false;
			}
			page.type = type;
			Push(page);
		}
		/// <summary>
		/// 上拉加载
		/// </summary>
		internal void DownRefreshItems()
		{
			// Loads the next history page only when no request is pending, so a repeated scroll
			// cannot skip a page number.
			if (type == "history" && !this.IsCompletionRequest)
			{
				pageIndex++;
				GetPlanDayNowList(date);
			}
		}
	}
}
