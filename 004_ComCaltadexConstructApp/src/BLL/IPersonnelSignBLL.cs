using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 提交人员信息接口
    /// </summary>
    public interface IPersonnelSignBLL
    {
        /// <summary>
        /// 提交人员信息
        /// </summary>
        /// <param name="info"></param>
        void SavePersonnelSignDetailInfo(PersonnelSignDetailInfo info);

        /// <summary>
        /// 根据人员信息Id 获取轨迹
        /// </summary>
        /// <returns></returns>
        AttachmentInfo GetAttachmentByPersonnelId(string personnelId);
    }
}
