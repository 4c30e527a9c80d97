/*
 * Puts the user session's data-layer calls behind a single shared instance. Logging in stores the
 * user id in DataApp and then initialises the database. Closing passes the config flag on to
 * DataApp. The backup file list is looked up by the user id that DataApp currently holds.
 */
using System.Collections.Generic;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    ///  用户登录逻辑
    /// </summary>
    public class UserBLL : IUserBLL
    {
     
        /// <summary>
        /// 静态变量，作用是暂存本类的单一实例
        /// </summary>
        private static readonly UserBLL instance = new UserBLL();

        /// <summary>
        /// 构造方法，创建对象时调用<br/>
        /// 作用是封闭构造方法，使该类不可被new, 避免不可控制的对象实例化，实现单例模式的核心代码
       /// </summary>
        private UserBLL()
        {

        }

        /// <summary>
        /// Returns the instance built when the type loads. That field is readonly and set by its
        /// initializer, so the branch that builds a new object is not reached in practice.
        /// </summary>
        public static UserBLL GetInstance()
        {
            if (instance != null)
            {
                return instance;
            }
            else
            {
                return new UserBLL();
            }
        }
        /// <summary>
        /// 初始化登录用户对应的基本数据库表
        /// </summary>
        /// <param name="userId">NA</param>
        public void InitLoginUser(string userId) {
            // Runs before InitDataBase, so DataApp already holds this user's id when the database
            // is set up.
            DataApp.InitLoginUser(userId);
          
            //初始化数据库
            DataApp.InitDataBase();
        }

        /// <summary>
        /// 关闭与Dataservice的连接
        /// 不同的用户的数据库不同，在用户所属数据库的表全部关闭连接
        /// </summary>
        public void CloseConnection(bool isCloseConfig) {
            DataApp.CloseConnection(isCloseConfig);
        }

        /// <summary>
        /// 获取用户数据库备份文件信息
        /// </summary>
        /// <returns></returns>
        public List<string> GetUserDBFileList()
        {
            // Uses the id stored by the most recent InitLoginUser call.
            return DeviceEnvironmentProxy.GetInstance().GetBackupFileList(DataApp.userId);
        }
    }
}
