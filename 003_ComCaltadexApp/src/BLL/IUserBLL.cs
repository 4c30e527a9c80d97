/*
 * Declares user operations: closing the connection (config stays open unless asked), initializing
 * a login user by id, and listing database files.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    public interface IUserBLL
    {
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="isCloseConfig">是否关闭config</param>
        void CloseConnection(bool isCloseConfig = false);
        void InitLoginUser(string userId);
        List<string> GetUserDBFileList();
    }
}
