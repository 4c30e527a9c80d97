using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Contract for the acceptance cards of a material and their tree of standards, inspection
    /// items, measured values and photos.
    /// </summary>
    public interface IAcceptanceCardInfoBLL
    {
        List<AcceptanceCardInfo> GetAcceptanceCardList(List<string> materialIds);

        void AddAcceptanceCard(List<AcceptanceCardInfo> acceptanceCardInfos);

        void DelAcceptanceCard(List<string> ids);

        void SaveData(List<AcceptanceStandardEx> list);

        List<AcceptanceStandardEx> InitData(string MaterialType, string mainId);

        List<AttachmentInfo> GetAttachmetnsByJToken(JArray json, string inExId);

        ObservableCollection<MeasuredStandardEx> GetMeasuredsByJObject(JArray json, string inExId);
    }
}
