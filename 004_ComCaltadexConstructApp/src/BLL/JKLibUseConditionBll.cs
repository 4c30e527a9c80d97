/*
 * Reads use-condition rows from JKlibUseConditionDal through a shared instance, either all of them
 * or those whose JkId column equals a given id.
 */
using Com.Caltadex.App.DAL.Material;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class JKlibUseConditionBll : IJKlibUseConditionBll
    {
        /// <summary>
        /// The constructor is public, so callers can create their own instances alongside the
        /// shared one that GetInstance returns.
        /// </summary>
        public JKlibUseConditionBll()
        {
        }

        private static readonly JKlibUseConditionBll _instance = new JKlibUseConditionBll();

        public static JKlibUseConditionBll GetInstance()
        {
            return _instance ?? new JKlibUseConditionBll();
        }

        /// <summary>
        /// 获取所有信息
        /// </summary>
        /// <returns></returns>
        public List<JKlibUseCondition> GetAll()
        {
            return JKlibUseConditionDal.GetInstance().GetAll();
        }

        public List<JKlibUseCondition> GetGroupEntityByJkId(string jkId)
        {
            return JKlibUseConditionDal.GetInstance().GetByColumnValue("JkId", jkId);
        }
    }
}
