using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 获取施工计划列表操作接口
    /// </summary>
    public interface ISignWorkListBLL
    {
        /// <summary>
        /// 保存签字列表信息
        /// </summary>
        /// <param name="signWorkDetails"></param>
        void SaveSignWorkListDatas(ObservableCollection<SignWorkDetail> signWorkDetails);

        /// <summary>
        /// 获取施工方案书签字表数据
        /// </summary>
        /// <returns></returns>
        ObservableCollection<SignWorkDetail> GetSignWorkListDatas();

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="attachs">签字图片</param>
        void SaveSignImage(List<AttachmentInfo> attachs);
    }
}
