/*
 * Declares a batch save, a full read and an id-list delete of DeviceInformationInfo rows, plus an
 * update that writes three danger counts, passed as strings, to one row by id.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Newtonsoft.Json;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IDeviceInformationInfoBLL
    {
        void SaveDatas(List<DeviceInformationInfo> deviceInformationInfos);
        List<DeviceInformationInfo> GetAllDeviceInformationInfo();
        void DelectDatasByIds(List<string> ids);
        void UpdateDangerDataById(string id, string total, string government, string noGovernment);
    }
}
