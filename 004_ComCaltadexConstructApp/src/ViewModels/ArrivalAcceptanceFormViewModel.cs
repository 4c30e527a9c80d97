/*
 * Backs the page that records the arrival acceptance of one material item: it loads the stored
 * form, lays out fixed fields, editable text fields and five signature images, and saves the
 * result. The constructor sets the save and cancel-approval button visibility from the state text,
 * then calls InitData. InitData reads the form through the arrival BLL, writes a pending
 * attachment record for each signature id and starts a download for any signature image not on
 * disk; DownloadAttachBack re-runs InitData when a download returns. The AddImage commands store
 * in DrawType which of the five signers is drawing and push the drawing board page. SubmitHandler
 * copies the page's editor text into Detail by label, validates it, takes the signature ids from
 * the page's picture controls, saves the form and pops the page.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using System.IO;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class ArrivalAcceptanceFormViewModel : BaseViewModels
    {
        /// <summary>
        /// Key of the acceptance record passed to the constructor; InitData loads the form by it
        /// and SubmitHandler passes it to UpdateState after a save.
        /// </summary>
        private String materialAcceptanceId;
        /// <summary>
        /// State text from the constructor. The value "验收完毕" locks editing and swaps the visible
        /// buttons; after a save, UpdateState is called unless the state equals "验收中".
        /// </summary>
        public String materialState;
        private bool isHideOk = false;
        //父页面对象
        ArrivalAcceptanceFormPage page = BeanFactory.Instance().GetBean<ArrivalAcceptanceFormPage>(typeof(ArrivalAcceptanceFormPage));
        /// <summary>
        /// Form being shown and edited. InitData replaces it with a newly loaded object on each
        /// run; SubmitHandler writes editor text and signature ids into it before saving.
        /// </summary>
        public ArrivalAcceptanceForm Detail;
        //各方签字时间
        public string wzSignTime;
        /// <summary>
        /// These sign-time fields start from the stored form in InitData. SubmitHandler copies each
        /// into Detail only for a signer whose control still has a picture; a signer without a
        /// picture gets a null time.
        /// </summary>
        public string xmSignTime;
        public string gysSignTime;
        public string jlSignTime;
        public string sgSignTime;
        /// <summary>
        /// Read by the AddImage handlers and copied into each editable row's IsEnabled when
        /// InitData builds the rows; InitData sets it false only for the state "验收完毕".
        /// </summary>
        public bool CanEdit//是否可编辑
        {
            get { return _canEdit; }
            set { _canEdit = value; OnPropertyChanged("CanEdit"); }
        }
        public bool IsHideOk//是否隐藏保存按钮
        {
            get { return isHideOk; }
            set
            {
                isHideOk = value;
                OnPropertyChanged("IsHideOk");
            }
        }
        public bool IsHideCancel//是否隐藏撤销认可按钮
        {
            get { return isHideCancel; }
            set
            {
                isHideCancel = value;
                OnPropertyChanged("IsHideCancel");
            }
        }
        private List<MaterialInfoModel> _materialInfoModels;
        /// <summary>
        /// Rows the page binds to, rebuilt by InitData. Assigning a new list is what raises the
        /// change notice; adding items to the list raises none.
        /// </summary>
        public List<MaterialInfoModel> MaterialInfoModels
        {
            get
            {
                return _materialInfoModels;
            }
            set
            {
                _materialInfoModels = value;
                OnPropertyChanged("MaterialInfoModels");
            }
        }
        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                //以安全调用的方式来定义command，同时使用切换线程
                return new SafeCommand(GetPicFromNetworkHandle, true);
            }
        }
        private void GetPicFromNetworkHandle(object para)
        {

        }
        /// <summary>
        /// Both BLL objects come from static GetInstance calls when the view model is created; this
        /// one loads and saves the form, the next one updates the acceptance state after a save.
        /// </summary>
        IArrivalAcceptanceFormBLL arrivalAcceptanceFormBLL = ArrivalAcceptanceFormBLL.GetInstance();
        IMaterialAcceptanceProjectBLL materialBLL = MaterialAcceptanceProjectBLL.GetInstance();
        /// <summary>
        /// Starts true and is recomputed by InitData from the state.
        /// </summary>
        private bool _canEdit = true;
        private bool isHideCancel = true;
        //物资公司(签字)
        //项目单位接收人(签字)
        //供应商交付人(签字)
        //监理单位(签字)
        //施工单位(签字)
        public List<string> Images1 = new List<string>();
        /// <summary>
        /// Images1 to Images5 hold the signature image paths for the five signers in the order of
        /// the comments above, matching DrawType 0 to 4. InitData puts at most one path in each and
        /// hands the same list object to the matching row; SubmitHandler replaces each field with
        /// the picture control's own list.
        /// </summary>
        public List<string> Images2 = new List<string>();
        public List<string> Images3 = new List<string>();
        public List<string> Images4 = new List<string>();
        public List<string> Images5 = new List<string>();

        /// <summary>
        /// The id and state are stored before InitData runs because it reads both. Example: state
        /// "验收完毕" gives IsHideOk true and IsHideCancel false; any other value, null included, gives
        /// the reverse.
        /// </summary>
        public ArrivalAcceptanceFormViewModel(string id, string state)
        {
            if (state == "验收完毕")
            {
                IsHideOk = true;
                IsHideCancel = false;
            }
            else
            {
                IsHideOk = false;
                IsHideCancel = true;
            }
            materialAcceptanceId = id;
            materialState = state;
            InitData();
        }
        /// <summary>
        /// Each read builds a new command object; the true argument is the same thread-switch
        /// option the other SafeCommands here use.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);
        public SafeCommand CancelCommand => new SafeCommand(CancelHandler, true);
        private void CancelHandler(object para)
        {
            // Leaves the page without copying, validating or saving anything.
            Pop(true);
        }
        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandler, true);
        private void SubmitHandler(object para)
        {
            // 先获取界面录入的数据，并赋值给检查项集合对象
            var entryList = page.infoStackLayout.entryViewList;
            // Both lists come from the parent page's info layout, so the page must have built its
            // editors and picture controls before submit; the ClassId on each control is what
            // links it to a field of Detail.
            var picList = page.infoStackLayout.chooseMultiPictureList;
            // The case strings are the same texts InitData gives as labels and row Keys. An editor
            // whose ClassId matches no case is skipped and its field keeps its old value; renaming
            // a label in InitData without changing the case here stops that field from being
            // saved.
            foreach (UserDefinedEditor temp in entryList)
            {
                switch (temp.ClassId)
                {
                    case "换货数量":
                        Detail.ExchangeNumber = temp.Text;
                        break;
                    case "实际到货数量":
                        Detail.ActualArrivalNumber = temp.Text;
                        break;
                    case "实际到货期":
                        Detail.ActualArrivalTime = temp.Text;
                        break;
                    case "收货人":
                        Detail.Consignee = temp.Text;
                        break;
                    case "收货人电话":
                        Detail.ConsigneeTel = temp.Text;
                        break;
                    case "交货地点":
                        Detail.DeliveryPlace = temp.Text;
                        break;
                    case "包装件数":
                        Detail.PackagesNumber = temp.Text;
                        break;
                    case "规格":
                        Detail.Specifications = temp.Text;
                        break;
                    case "备注":
                        Detail.Remarks = temp.Text;
                        break;
                }
            }
            // Validation runs only after all editor text is copied. On failure Detail already
            // holds the edited text, but nothing is saved and the page stays open; the first
            // failing rule shows its toast and ends the checks.
            if (!ValidationDatas())
                return;
            // Each signature control supplies its current picture paths. The first path's file
            // name without extension becomes the stored id: for example "dir/ab12.jpg" becomes
            // "ab12", the name InitData later looks for as ab12.jpg under the attachment path. An
            // empty list clears both the id and the sign time.
            foreach (ChooseMultiPicture c in picList)
            {
                switch (c.ClassId)
                {
                    case "物资公司(签字)":
                        Images1 = c.PictureSource;
                        if (Images1.Count > 0)
                        {
                            // Only the first picture counts; any further pictures in the list are
                            // not stored. The time comes from wzSignTime, not from the control.
                            Detail.MaterialCompany = Images1.Select(Path.GetFileNameWithoutExtension).ToList()[0];
                            Detail.MaterialCompanySignTime = wzSignTime;
                        }
                        else
                        {
                            Detail.MaterialCompany = "";
                            Detail.MaterialCompanySignTime = null;
                        }
                        break;
                    case "项目单位接收人(签字)":
                        Images2 = c.PictureSource;
                        if (Images2.Count > 0)
                        {
                            Detail.ReceiverOfProjectUnit = Images2.Select(Path.GetFileNameWithoutExtension).ToList()[0];
                            Detail.ReceiverOfProjectUnitSignTime = xmSignTime;
                        }
                        else
                        {
                            Detail.ReceiverOfProjectUnit = "";
                            Detail.ReceiverOfProjectUnitSignTime = null;
                        }
                        break;
                    case "供应商交付人(签字)":
                        Images3 = c.PictureSource;
                        if (Images3.Count > 0)
                        {
                            Detail.SupplierDeliverer = Images3.Select(Path.GetFileNameWithoutExtension).ToList()[0];
                            Detail.SupplierDelivererSignTime = gysSignTime;
                        }
                        else
                        {
                            Detail.SupplierDeliverer = "";
                            Detail.SupplierDelivererSignTime = null;
                        }
                        break;
                    case "监理单位(签字)":
                        Images4 = c.PictureSource;
                        if (Images4.Count > 0)
                        {
                            Detail.SupervisorUnit = Images4.Select(Path.GetFileNameWithoutExtension).ToList()[0];
                            Detail.SupervisorUnitSignTime = jlSignTime;
                        }
                        else
                        {
                            Detail.SupervisorUnit = "";
                            Detail.SupervisorUnitSignTime = null;
                        }
                        break;
                    case "施工单位(签字)":
                        Images5 = c.PictureSource;
                        if (Images5.Count > 0)
                        {
                            Detail.ConstructionUnit = Images5.Select(Path.GetFileNameWithoutExtension).ToList()[0];
                            Detail.ConstructionUnitSignTime = sgSignTime;
                        }
                        else
                        {
                            Detail.ConstructionUnit = "";
                            Detail.ConstructionUnitSignTime = null;
                        }
                        break;
                }
            }
            // The form is saved as a one-item list. The state update is skipped when the state is
            // "验收中" and made for every other value, including "验收完毕" and null; the page is popped
            // after both calls return.
            arrivalAcceptanceFormBLL.SaveForm(new List<ArrivalAcceptanceForm> { Detail });
            if (materialState != "验收中")
            {
                materialBLL.UpdateState(materialAcceptanceId);
            }
            Pop(true);
        }
        //校验检查项集合，对象
        private bool ValidationDatas()
        {
            // Checks run in a fixed order: consignee, phone, delivery place, specifications,
            // remarks, then the three quantities. The first failure shows a toast built from that
            // field's label and returns false. Text fields are checked for emoji first and for
            // length second; an empty or null field passes. Example: a consignee of eleven plain
            // characters fails the 10-character limit.
            if (!string.IsNullOrEmpty(Detail.Consignee) && UtilsForViewModelsBase.ContainsEmoji(Detail.Consignee))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ConsigneeLabel + "不能包含表情符号", false));
                return false;
            }
            else if (Detail.Consignee != null && Detail.Consignee.Length > 10)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ConsigneeLabel + "字段过长", false));
                return false;
            }
            // The phone is checked only when it has non-blank text, so whitespace-only input is
            // accepted as it is. A 12-character value fails the 11-character limit before the
            // digit check is reached; the digit pattern also accepts a leading sign and one
            // decimal point, e.g. "+123.5".
            if (!string.IsNullOrWhiteSpace(Detail.ConsigneeTel))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(Detail.ConsigneeTel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ConsigneeTelLabel + "不能包含表情符号", false));
                    return false;
                }
                else if (Detail.ConsigneeTel.Length > 11)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ConsigneeTelLabel + "字段过长", false));
                    return false;
                }
                else if (!Regex.IsMatch(Detail.ConsigneeTel, "^[+-]?\\d+\\.?\\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ConsigneeTelLabel + "只能输入数字", false));
                    return false;
                }
            }
            // Delivery place and specifications allow 50 characters and remarks 500; the limits
            // count UTF-16 chars, as String.Length does.
            if (!string.IsNullOrEmpty(Detail.DeliveryPlace) && UtilsForViewModelsBase.ContainsEmoji(Detail.DeliveryPlace))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.DeliveryPlaceLabel + "不能包含表情符号", false));
                return false;
            }
            else if (Detail.DeliveryPlace != null && Detail.DeliveryPlace.Length > 50)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.DeliveryPlaceLabel +  "字段过长", false));
                return false;
            }
            if (!string.IsNullOrEmpty(Detail.Specifications) && UtilsForViewModelsBase.ContainsEmoji(Detail.Specifications))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.SpecificationsLabel + "不能包含表情符号", false));
                return false;
            }
            else if (Detail.Specifications != null && Detail.Specifications.Length > 50)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.SpecificationsLabel + "字段过长", false));
                return false;
            }
            if (!string.IsNullOrEmpty(Detail.Remarks) && UtilsForViewModelsBase.ContainsEmoji(Detail.Remarks))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.RemarksLabel + "不能包含表情符号", false));
                return false;
            }
            else if (Detail.Remarks != null && Detail.Remarks.Length > 500)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.RemarksLabel + "字段过长", false));
                return false;
            }
            // Each quantity goes through three steps. The first pattern accepts an optional sign,
            // digits and an optional point with optional digits. The second requires one to four
            // digits after a point if a point is present. Then the value is parsed and compared
            // with 100000000. Example: "12." passes the first and fails the second, "3.14159"
            // fails the second with five decimals, and "100000000.5" fails the bound.
            if (!string.IsNullOrWhiteSpace(Detail.ExchangeNumber))
            {
                if (!Regex.IsMatch(Detail.ExchangeNumber, "^[+-]?\\d+\\.?\\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ExchangeNumberLabel + "只能输入数字", false));
                    return false;
                }
                else if (!Regex.IsMatch(Detail.ExchangeNumber, "^[\\-\\+]?\\d+(\\.\\d{1,4})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ExchangeNumberLabel + "最多四位小数", false));
                    return false;
                }
                else if (Convert.ToDouble(Detail.ExchangeNumber) > 100000000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ExchangeNumberLabel + "控制大小在0~100000000范围内", false));
                    return false;
                }
            }
            // The actual arrival quantity and, below, the package count go through the same three
            // steps and messages; the package count accepts up to four decimals like the others.
            if (!string.IsNullOrWhiteSpace(Detail.ActualArrivalNumber))
            {
                if (!Regex.IsMatch(Detail.ActualArrivalNumber, "^[+-]?\\d+\\.?\\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ActualArrivalNumberLabel + "只能输入数字", false));
                    return false;
                }
                else if (!Regex.IsMatch(Detail.ActualArrivalNumber, "^[\\-\\+]?\\d+(\\.\\d{1,4})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ActualArrivalNumberLabel + "最多四位小数", false));
                    return false;
                }
                else if (Convert.ToDouble(Detail.ActualArrivalNumber) > 100000000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.ActualArrivalNumberLabel + "控制大小在0~100000000范围内", false));
                    return false;
                }
            }
            if (!string.IsNullOrWhiteSpace(Detail.PackagesNumber))
            {
                if (!Regex.IsMatch(Detail.PackagesNumber, "^[+-]?\\d+\\.?\\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.PackagesNumberLabel + "只能输入数字", false));
                    return false;
                }
                else if (!Regex.IsMatch(Detail.PackagesNumber, "^[\\-\\+]?\\d+(\\.\\d{1,4})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.PackagesNumberLabel + "最多四位小数", false));
                    return false;
                }
                else if (Convert.ToDouble(Detail.PackagesNumber) > 100000000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(Detail.PackagesNumberLabel + "控制大小在0~100000000范围内", false));
                    return false;
                }
            }

            // Reached only when every non-empty field passed its checks.
            return true;
        }
        /// <summary>
        /// Each of these five handlers sets DrawType to its own number from 0 to 4, clears
        /// page.PicPath and pushes the DrawingBoardPage from BeanFactory. When CanEdit is false it
        /// returns before touching either. The getter creates a new Command on each read.
        /// </summary>
        public ICommand AddImageCommand1 { get { return new Command(AddImageHandle1); } }
        private void AddImageHandle1(object param)
        {
            if (!CanEdit)
                return;
            // 使用抽象化之后的逻辑
            // 0：物资公司；1：项目单位接收人；2：供应商交付人；3：监理单位；4：施工单位
            DrawType = 0;
            // PicPath is set to null before the board opens, so it holds no path from an earlier
            // drawing while this one is made.
            page.PicPath = null;
            // 在app中
            var bean = BeanFactory.Instance().GetBean<DrawingBoardPage>(typeof(DrawingBoardPage));
            // Every signer gets the same page object from BeanFactory; the five handlers differ
            // only in the DrawType value they set.
            Push(bean, true);

        }
        public ICommand AddImageCommand2 { get { return new Command(AddImageHandle2); } }
        private void AddImageHandle2(object param)
        {
            if (!CanEdit)
                return;
            DrawType = 1;
            page.PicPath = null;
            // 在app中
            var bean = BeanFactory.Instance().GetBean<DrawingBoardPage>(typeof(DrawingBoardPage));
            Push(bean, true);
        }
        public ICommand AddImageCommand3 { get { return new Command(AddImageHandle3); } }
        private void AddImageHandle3(object param)
        {
            if (!CanEdit)
                return;
            DrawType = 2;
            page.PicPath = null;
            // 在app中
            var bean = BeanFactory.Instance().GetBean<DrawingBoardPage>(typeof(DrawingBoardPage));
            Push(bean, true);
        }
        public ICommand AddImageCommand4 { get { return new Command(AddImageHandle4); } }
        private void AddImageHandle4(object param)
        {
            if (!CanEdit)
                return;
            DrawType = 3;
            page.PicPath = null;
            // 在app中
            var bean = BeanFactory.Instance().GetBean<DrawingBoardPage>(typeof(DrawingBoardPage));
            Push(bean, true);
        }
        public ICommand AddImageCommand5 { get { return new Command(AddImageHandle5); } }
        private void AddImageHandle5(object param)
        {
            if (!CanEdit)
                return;
            DrawType = 4;
            page.PicPath = null;
            // 在app中
            var bean = BeanFactory.Instance().GetBean<DrawingBoardPage>(typeof(DrawingBoardPage));
            Push(bean, true);
        }
        /// <summary>
        /// Public field; the AddImage handlers set it to 0 through 4 just before pushing the board.
        /// </summary>
        public int DrawType;
        /// <summary>
        /// Signature ids already sent for download. It lives as long as the view model and is only
        /// added to, so each id is requested at most once, even if its download fails; HashSet.Add
        /// returning false on a repeat is what skips the request.
        /// </summary>
        private readonly HashSet<string> requestedAttachIds = new HashSet<string>();
        //初始化表单数据
        private void InitData()
        {
            // Runs from the constructor and again from DownloadAttachBack, so every step must
            // tolerate repeats: Detail is reloaded, labels are reset, attachment records are
            // written again, and the image lists and rows are rebuilt from scratch. When the BLL
            // finds no form, TestInit supplies sample data.
            Detail = arrivalAcceptanceFormBLL.GetArrivalAcceptanceForm(materialAcceptanceId);
            //此处用于测试使用
            if (Detail == null) { TestInit(); }
            // 标签固定显示
            Detail.MaterialDescribeLabel = "物料描述";
            // These label texts double as the Keys of the editable rows. They must stay equal to
            // the case strings in SubmitHandler and are the field names shown in the validation
            // toasts.
            Detail.UnitLabel = "计量单位";
            Detail.ContractNumberLabel = "合同数量";
            Detail.ShipmentNumberLabel = "发货数量";
            Detail.ExchangeNumberLabel = "换货数量";
            Detail.ActualArrivalNumberLabel = "实际到货数量";
            Detail.ActualArrivalTimeLabel = "实际到货期";
            Detail.ConsigneeLabel = "收货人";
            Detail.ConsigneeTelLabel = "收货人电话";
            Detail.DeliveryPlaceLabel = "交货地点";
            Detail.PackagesNumberLabel = "包装件数";
            Detail.SpecificationsLabel = "规格";
            Detail.RemarksLabel = "备注";
            Detail.MaterialCompanyLabel = "物资公司(签字)";
            Detail.ReceiverOfProjectUnitLabel = "项目单位接收人(签字)";
            Detail.SupplierDelivererLabel = "供应商交付人(签字)";
            Detail.SupervisorUnitLabel = "监理单位(签字)";
            Detail.ConstructionUnitLabel = "施工单位(签字)";
            Detail.ConstructionUnitSignTimeLabel = "施工单位(签字时间)";
            // Computed after Detail is loaded and before any row is built, so every editable row
            // receives the same IsEnabled value.
            CanEdit = materialState != "验收完毕";

            #region 初始化图片
            // The sign times are taken from the stored form on every run, so a re-run after a
            // download resets them to the stored values.
            wzSignTime = Detail.MaterialCompanySignTime;
            gysSignTime = Detail.SupplierDelivererSignTime;
            jlSignTime = Detail.SupervisorUnitSignTime;
            xmSignTime = Detail.ReceiverOfProjectUnitSignTime;
            sgSignTime = Detail.ConstructionUnitSignTime;

            // 初始化
            var attachInfo4 = new AttachmentInfoForConstruct();
            // One attachment record is written per signer, with the signature id as both Id and
            // AttachId, type "0" and status WaitUpload; all five calls pass false as the second
            // argument.
            attachInfo4.Id = Detail.MaterialCompany;
            attachInfo4.AttachId = Detail.MaterialCompany;
            attachInfo4.AttachType = "0";
            attachInfo4.Status = AttachmentStateEnum.WaitUpload;
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachInfo4, false);

            var attachInfo5 = new AttachmentInfoForConstruct();
            attachInfo5.Id = Detail.SupplierDeliverer;
            attachInfo5.AttachId = Detail.SupplierDeliverer;
            attachInfo5.AttachType = "0";
            attachInfo5.Status = AttachmentStateEnum.WaitUpload;
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachInfo5, false);
            var attachInfo6 = new AttachmentInfoForConstruct();
            attachInfo6.Id = Detail.SupervisorUnit;
            attachInfo6.AttachId = Detail.SupervisorUnit;
            attachInfo6.AttachType = "0";
            attachInfo6.Status = AttachmentStateEnum.WaitUpload;
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachInfo6, false);
            var attachInfo7 = new AttachmentInfoForConstruct();
            attachInfo7.Id = Detail.ReceiverOfProjectUnit;
            attachInfo7.AttachId = Detail.ReceiverOfProjectUnit;
            attachInfo7.AttachType = "0";
            attachInfo7.Status = AttachmentStateEnum.WaitUpload;
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachInfo7, false);
            var attachInfo8 = new AttachmentInfoForConstruct();
            attachInfo8.Id = Detail.ConstructionUnit;
            attachInfo8.AttachId = Detail.ConstructionUnit;
            attachInfo8.AttachType = "0";
            attachInfo8.Status = AttachmentStateEnum.WaitUpload;
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachInfo8, false);
            // Image files sit in the attachment folder for type "0", the same type given to the
            // records above, and are named by signature id plus ".jpg".
            string targetPath = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0");
            // A fresh list is made on each run, so the row built below gets a new object and any
            // list handed out by a previous run is left as it was.
            Images1 = new List<string>();
            if (!string.IsNullOrEmpty(Detail.MaterialCompany))
            {
                Images1.Add(targetPath + "/" + Detail.MaterialCompany + ".jpg");
                // A download starts only if the file is missing and the id has not been requested
                // before. Because of the && order, the id is recorded only when the file is
                // missing. Each started download pushes its own loading modal, so one run can push
                // up to five, one per missing signer.
                if (!FilePathUtilsProxy.GetInstance().IsFileExist(targetPath + "/" + Detail.MaterialCompany + ".jpg") && requestedAttachIds.Add(Detail.MaterialCompany))
                {
                    CrossModalViewFactory.Current.PushCustomModal("下载附件中...", 160, 100);
                    var attachRequest1 = new DownloadAttachRequst();
                    attachRequest1.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    attachRequest1.Id = Detail.MaterialCompany;
                    attachRequest1.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    // DownloadAttachBack runs when the request returns. It re-runs InitData, which
                    // checks the files again; an image already requested is not downloaded again.
                    AttachmentHttp.GetInStance().DownloadAttach(attachRequest1, DownloadAttachBack);
                }
            }
            // The other four signers follow the same steps with their own id, list and request.
            Images2 = new List<string>();
            if (!string.IsNullOrEmpty(Detail.ReceiverOfProjectUnit))
            {
                Images2.Add(targetPath + "/" + Detail.ReceiverOfProjectUnit + ".jpg");
                if (!FilePathUtilsProxy.GetInstance().IsFileExist(targetPath + "/" + Detail.ReceiverOfProjectUnit + ".jpg") && requestedAttachIds.Add(Detail.ReceiverOfProjectUnit))
                {
                    CrossModalViewFactory.Current.PushCustomModal("下载附件中...", 160, 100);
                    var attachRequest2 = new DownloadAttachRequst();
                    attachRequest2.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    attachRequest2.Id = Detail.ReceiverOfProjectUnit;
                    attachRequest2.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    AttachmentHttp.GetInStance().DownloadAttach(attachRequest2, DownloadAttachBack);
                }
            }
            Images3 = new List<string>();
            if (!string.IsNullOrEmpty(Detail.SupplierDeliverer))
            {
                Images3.Add(targetPath + "/" + Detail.SupplierDeliverer + ".jpg");
                if (!FilePathUtilsProxy.GetInstance().IsFileExist(targetPath + "/" + Detail.SupplierDeliverer + ".jpg") && requestedAttachIds.Add(Detail.SupplierDeliverer))
                {
                    CrossModalViewFactory.Current.PushCustomModal("下载附件中...", 160, 100);
                    var attachRequest2 = new DownloadAttachRequst();
                    attachRequest2.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    attachRequest2.Id = Detail.SupplierDeliverer;
                    attachRequest2.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    AttachmentHttp.GetInStance().DownloadAttach(attachRequest2, DownloadAttachBack);
                }
            }
            Images4 = new List<string>();
            if (!string.IsNullOrEmpty(Detail.SupervisorUnit))
            {
                Images4.Add(targetPath + "/" + Detail.SupervisorUnit + ".jpg");
                if (!FilePathUtilsProxy.GetInstance().IsFileExist(targetPath + "/" + Detail.SupervisorUnit + ".jpg") && requestedAttachIds.Add(Detail.SupervisorUnit))
                {
                    CrossModalViewFactory.Current.PushCustomModal("下载附件中...", 160, 100);
                    var attachRequest2 = new DownloadAttachRequst();
                    attachRequest2.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    attachRequest2.Id = Detail.SupervisorUnit;
                    attachRequest2.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    AttachmentHttp.GetInStance().DownloadAttach(attachRequest2, DownloadAttachBack);
                }
            }
            Images5 = new List<string>();
            if (!string.IsNullOrEmpty(Detail.ConstructionUnit))
            {
                Images5.Add(targetPath + "/" + Detail.ConstructionUnit + ".jpg");
                if (!FilePathUtilsProxy.GetInstance().IsFileExist(targetPath + "/" + Detail.ConstructionUnit + ".jpg") && requestedAttachIds.Add(Detail.ConstructionUnit))
                {
                    CrossModalViewFactory.Current.PushCustomModal("下载附件中...", 160, 100);
                    var attachRequest2 = new DownloadAttachRequst();
                    attachRequest2.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    attachRequest2.Id = Detail.ConstructionUnit;
                    attachRequest2.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    AttachmentHttp.GetInStance().DownloadAttach(attachRequest2, DownloadAttachBack);
                }
            }
            #endregion

            // Row order sets display order. The first six rows carry only a label and a stored
            // value. The next seven have ItemType 1 and carry editable text with their label as
            // Key. The last five have ItemType 2 and carry a signature list and its add command.
            MaterialInfoModels = new List<MaterialInfoModel>();
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.MaterialDescribeLabel, FormValue = Detail.MaterialDescribe });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.UnitLabel, FormValue = Detail.Unit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ContractNumberLabel, FormValue = Detail.ContractNumber });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ShipmentNumberLabel, FormValue = Detail.ShipmentNumber });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ActualArrivalNumberLabel, FormValue = Detail.ActualArrivalNumber });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ActualArrivalTimeLabel, FormValue = Detail.ActualArrivalTime });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ExchangeNumberLabel, Key = Detail.ExchangeNumberLabel, FormValue = Detail.ExchangeNumber, ItemType = 1, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ConsigneeLabel, Key = Detail.ConsigneeLabel, FormValue = Detail.Consignee, ItemType = 1, IsEnabled = CanEdit  });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ConsigneeTelLabel, Key = Detail.ConsigneeTelLabel, FormValue = Detail.ConsigneeTel, ItemType = 1, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.DeliveryPlaceLabel, Key = Detail.DeliveryPlaceLabel, FormValue = Detail.DeliveryPlace, ItemType = 1, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.PackagesNumberLabel, Key = Detail.PackagesNumberLabel, FormValue = Detail.PackagesNumber, ItemType = 1, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.SpecificationsLabel, Key = Detail.SpecificationsLabel, FormValue = Detail.Specifications, ItemType = 1, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.RemarksLabel, Key = Detail.RemarksLabel, FormValue = Detail.Remarks, ItemType = 1, IsEnabled = CanEdit });
            // Images1 to Images5 are passed by reference, so each row and its field share one list
            // until SubmitHandler replaces the field.
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.MaterialCompanyLabel, Key = Detail.MaterialCompanyLabel, FormValue = Detail.MaterialCompany, ItemType = 2, AddImageCommand = AddImageCommand1, Images = Images1, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ReceiverOfProjectUnitLabel, Key = Detail.ReceiverOfProjectUnitLabel, FormValue = Detail.ReceiverOfProjectUnit, ItemType = 2, AddImageCommand = AddImageCommand2, Images = Images2, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.SupplierDelivererLabel, Key = Detail.SupplierDelivererLabel, FormValue = Detail.SupplierDeliverer, ItemType = 2, AddImageCommand = AddImageCommand3, Images = Images3, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.SupervisorUnitLabel, Key = Detail.SupervisorUnitLabel, FormValue = Detail.SupervisorUnit, ItemType = 2, AddImageCommand = AddImageCommand4, Images = Images4, IsEnabled = CanEdit });
            MaterialInfoModels.Add(new MaterialInfoModel { FormLabel = Detail.ConstructionUnitLabel, Key = Detail.ConstructionUnitLabel, FormValue = Detail.ConstructionUnit, ItemType = 2, AddImageCommand = AddImageCommand5, Images = Images5, IsEnabled = CanEdit });
        }
        #region 下载图片
        // 暂定为直接在此界面下载图片
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // The modal is popped on every callback, matching the one pushed for each download
            // started in InitData. Only a non-null response re-runs InitData; after a null
            // response the form is left as it is, and the id stays in requestedAttachIds, so it is
            // not requested again.
            CrossModalViewFactory.Current.PopCustomModal();
            if (responseData != null)
            {
                //下载完成后重新刷新界面
                InitData();
            }
        }
        #endregion
        #region 测试数据
        private void TestInit()
        {
            // Builds a form for the current id with a sample material and an empty string in every
            // entered field and every signature id, so InitData starts no downloads for it;
            // InitData calls this when the BLL returns null.
            Detail = new ArrivalAcceptanceForm
            {
                ArrivalAcceptanceId = materialAcceptanceId,
                MaterialDescribe = "水泥制品，拉盘，400x800",
                Unit = "块",
                ContractNumber = "15",
                ShipmentNumber = "15",
                ExchangeNumber = "",
                ActualArrivalNumber = "",
                ActualArrivalTime = "",
                Consignee = "",
                ConsigneeTel = "",
                DeliveryPlace = "",
                PackagesNumber = "",
                Specifications = "",
                Remarks = "",
                MaterialCompany = "",
                ReceiverOfProjectUnit = "",
                SupplierDeliverer = "",
                SupervisorUnit = "",
                ConstructionUnit = ""
            };
        }
        #endregion
    }
}
