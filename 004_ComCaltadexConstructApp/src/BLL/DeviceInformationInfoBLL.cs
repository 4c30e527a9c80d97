using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// The lines (routes) downloaded for fire hidden-danger work, kept on the device with their counts of
    /// hidden dangers.
    /// </summary>
    public class DeviceInformationInfoBLL : IDeviceInformationInfoBLL
    {
        private static readonly DeviceInformationInfoBLL _instance = new DeviceInformationInfoBLL();

        public static DeviceInformationInfoBLL GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Keeps the lines; a line kept already is replaced.
        /// </summary>
        public void SaveDatas(List<DeviceInformationInfo> deviceInformationInfos)
        {
            DeviceInformationInfoDao.Instance().InsertAll(deviceInformationInfos);
        }

        public List<DeviceInformationInfo> GetAllDeviceInformationInfo()
        {
            return DeviceInformationInfoDao.Instance().GetAll();
        }

        public void DelectDatasByIds(List<string> ids)
        {
            DeviceInformationInfoDao.Instance().DeleteByIds(ids);
        }

        /// <summary>
        /// Sets the line's counts of hidden dangers: all, governed and not.
        /// </summary>
        public void UpdateDangerDataById(string id, string total, string government, string noGovernment)
        {
            DeviceInformationInfo info = DeviceInformationInfoDao.Instance().Get(id);
            if (info == null)
            {
                return;
            }
            info.TotalNum = total;
            info.GovernmentNum = government;
            info.NoGovernmentNum = noGovernment;
            DeviceInformationInfoDao.Instance().Update(info);
        }
    }
}
