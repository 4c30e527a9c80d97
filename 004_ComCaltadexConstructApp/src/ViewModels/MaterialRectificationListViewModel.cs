using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 物资整改: the materials to rectify (MATERIA_RECTIFICATION), ten a page, searched by FilterText. A material
    /// opens its standard cards (RectificationStandardCardPage), its details (MATERIA_RECTIFICATION_CHECK) kept on
    /// the device the first time; once rectified there (整改中) it is submitted (SUBMIT_RECTIFICATION_DETAILS)
    /// with its notes, rectified values and record, then its 整改 photos, and is rectified to the end (整改完毕). The
    /// photos kept on the server are recorded with the details, to be fetched when shown.
    /// </summary>
    public class MaterialRectificationListViewModel : PagedListViewModel<MaterialRectificationProjectEx>
    {
        private readonly IMaterialRectificationProjectBLL materialRectificationBLL = MaterialRectificationProjectBLL.GetInstance();
        private readonly IRectificationCardInfoBLL rectificationCardInfoBLL = RectificationCardInfoBLL.GetInstance();
        private readonly IRectificationDetailInfoBLL rectificationDetailInfoBLL = RectificationDetailInfoBLL.GetInstance();
        private readonly IRectificationMeasureInfoBLL rectificationMeasureInfoBLL = RectificationMeasureInfoBLL.GetInstance();
        private readonly IRectificationNoteInfoBLL rectificationNoteInfoBLL = RectificationNoteInfoBLL.GetInstance();
        private readonly IRectificationRecordInfoBLL rectificationRecordInfoBLL = RectificationRecordInfoBLL.GetInstance();

        protected override void Ask(Action<JObject, Exception> reply)
        {
            var request = new GetMaterialRectificationInfoRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            MaterialRectificationHttp.GetInStance().GetMaterialRectificationList(request, reply.Invoke);
        }

        protected override void Show(MaterialRectificationProjectEx row)
        {
            row.StateExValue = row.State;
        }

        private MaterialRectificationProjectEx Local(string mainId)
        {
            return materialRectificationBLL.GetMaterialRectificationList().FirstOrDefault(x => x.MainId == mainId);
        }

        public SafeCommand OpenCommand => new SafeCommand(para =>
        {
            var row = (MaterialRectificationProjectEx)para;
            if (Local(row.MainId) != null)
            {
                Open(row);
                return;
            }
            var request = new HandleMaterialRectificationInfoRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = row.MainId
            };
            MaterialRectificationHttp.GetInStance().GetCheckMaterialDetails(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                Save(responseData["data"]);
                Device.BeginInvokeOnMainThread(() => Open(row));
            });
        }, true);

        private void Open(MaterialRectificationProjectEx row)
        {
            var local = Local(row.MainId);
            local.StateExValue = row.StateExValue;
            RectificationStandardCardPage page = BeanFactory.Instance().GetBean<RectificationStandardCardPage>(typeof(RectificationStandardCardPage));
            page.materialRectificationProject = local;
            Push(page);
        }

        /// <summary>
        /// Keeps a rectification's details on the device: the material, its cards, their check items with the
        /// accepted (and any rectified) values and notes, and its record.
        /// </summary>
        private void Save(JToken data)
        {
            var project = data.ToObject<MaterialRectificationProjectEx>();
            var cards = new List<RectificationCardInfo>();
            var details = new List<RectificationDetailInfo>();
            var measureds = new List<RectificationMeasuredInfo>();
            var notes = new List<RectificationNoteInfo>();
            foreach (var card in data["cards"])
            {
                var cardInfo = card.ToObject<RectificationCardInfo>();
                cardInfo.MaterialId = project.MainId;
                cards.Add(cardInfo);
                foreach (var detail in card["details"])
                {
                    var detailInfo = detail.ToObject<RectificationDetailInfo>();
                    detailInfo.BzkId = cardInfo.Id;
                    details.Add(detailInfo);
                    AttachmentBLL.GetInstance().InsertDownloaded(detail["files"], detailInfo.Id, null);
                    if (!string.IsNullOrEmpty((string)detail["note"]))
                    {
                        notes.Add(new RectificationNoteInfo { Id = detailInfo.Id, MainId = detailInfo.Id, WzysId = project.MainId, note = (string)detail["note"] });
                    }
                    foreach (var measured in detail["measured"])
                    {
                        var measuredInfo = measured.ToObject<RectificationMeasuredInfo>();
                        measuredInfo.MainId = detailInfo.Id;
                        measuredInfo.WzysId = project.MainId;
                        measureds.Add(measuredInfo);
                    }
                }
            }
            materialRectificationBLL.SaveMaterialRectificationDatas(new List<MaterialRectificationProjectEx> { project });
            rectificationCardInfoBLL.SaveRectificationCardInfos(cards);
            rectificationDetailInfoBLL.SaveRectificationDetailInfos(details);
            rectificationMeasureInfoBLL.SaveRectificationMeasureInfos(measureds);
            rectificationNoteInfoBLL.SaveRectificationNoteInfos(notes);
            if (data["record"] is JObject record)
            {
                rectificationRecordInfoBLL.SaveRectificationRecordInfo(record.ToObject<RectificationRecordInfo>());
            }
        }

        /// <summary>
        /// Sends what was rectified on the device; a material not rectified there yet is not sent.
        /// </summary>
        public SafeCommand SubmitCommand => new SafeCommand(para =>
        {
            var local = Local(((MaterialRectificationProjectEx)para).MainId);
            if (local == null || local.State == "待整改")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先填写整改内容", false));
                return;
            }
            var cardIds = rectificationCardInfoBLL.GetRectificationCardInfoListByMaterialId(local.MainId).Select(x => x.Id).ToList();
            var detailIds = rectificationDetailInfoBLL.GetRectificationDetailInfosBybzkIds(cardIds).Select(x => x.Id).ToList();
            var request = new SubmitMaterialRectificationInfoRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = local.MainId,
                Notes = rectificationNoteInfoBLL.GetInfosByWzysId(local.MainId),
                MeasuredInfos = rectificationMeasureInfoBLL.GetInfosByMainIds(detailIds).Where(x => x.Type == "整改").ToList(),
                Record = rectificationRecordInfoBLL.GetRectificationRecordInfos(local.MaterialId)
            };
            MaterialRectificationHttp.GetInStance().SubmitCheckMaterialDetails(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                materialRectificationBLL.UpdateStateById("整改完毕", local.MainId);
                Device.BeginInvokeOnMainThread(() => SubmitHiddenDangerListViewModel.SubmitAttachs(detailIds.SelectMany(AttachmentBLL.GetInstance().GetAttachmentsByPointId).Where(a => a.Status == AttachmentStateEnum.待上传).ToList(), () =>
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功", false));
                    SearchCommand.Execute(null);
                }));
            });
        }, true);
    }
}
