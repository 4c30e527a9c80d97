using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 组件库接口
    /// </summary>
    public interface IZJlibBll
    {
        /// <summary>
        /// batch add
        /// </summary>
        /// <param name="zJlibs"></param>
        /// <param name="zJMaterialDetails"></param>
        /// <param name="zjProperties"></param>
        void BatchInsertInfo(List<ZJlib> zJlibs, List<ZJMaterialDetail> zJMaterialDetails, List<ZjProperty> zjProperties,string version=null);

        /// <summary>
        /// 点类型查询
        /// 点类型编码 对照表
        /// 拉线 LX
        /// 电杆 G
        /// 避雷器 BLQ
        /// 驱鸟装置 QNZZ
        /// 接地线FIBER_OPTICAL_CABLE,人手井 DH0201
        /// 变压器  BYQ
        /// 中继段 --
        /// 通道 --
        /// 光缆，电缆等 LC0501_CABLE ,
        /// 终端盒，电杆终端户，电缆终端户端处 DLD
        /// 终端塔,H型杆 S02G0101
        /// 转角塔 S02G0102
        /// 耐张塔 S02G0103
        /// 直线铁塔 S02G0104
        /// 电缆工作井 S0105Q-DLDHSZLJ-LB
        /// 电缆井 S0105Q-DLDHSZLJ-FEW
        /// 电缆通道 --
        /// 隧道 --
        /// 加强绝缘 --
        /// 架空通信线，引下线 --
        /// 接地引下线 --
        /// 房屋 --
        /// 配电箱 PDX
        /// 光缆交接箱 LC0101
        /// 跳转引线 --
        /// 通讯引下线 --
        /// break point 中继段-14，  通道-15
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        IList<ZJlib> SearchList(PointType pointType);
        /// <summary>
        /// 根据电压等级和模块类型查询
        /// </summary>
        /// <param name="voltage"></param>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        IList<ZJlib> SearchList(string voltage,string moduleType);


        /// <summary>
        /// 通过组件库ID查询
        /// </summary>
        /// <returns></returns>
        IList<ZJlib> SearchJlibsByCategoryId(string categoryId, string voltage, string version=null);

        /// <summary>
        /// 通过类型获取数据
        /// </summary>
        /// <param name="categoryId">类型编码</param>
        /// <param name="categoryType">类型名称</param>
        /// <returns></returns>
        List<ZJlib> GetZJlibsByTypeId(string categoryId, string categoryType= "组件库目录", string version = null);

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        IEnumerable<ZJlib> GetAll();


        /// <summary>
        /// 根据类型主键获取类型
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        List<ZJlib> GetZJlibsByIdList(List<string> idList);

        /// <summary>
        /// 通过主键递归所有类型和父类型
        /// </summary>
        /// <param name="zjId"></param>
        /// <returns></returns>
        List<ZJlib> GetZjlibsAndChildsById(string zjId);


        /// <summary>
        /// 通过ID和版本获取对象
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        List<ZJlib> GetListByIdsAndVersion(string ids,string version = null);
    }
}
