using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The properties of the distribution-room designs.
    /// </summary>
    public class PDPropertyDal : ConfigDao<PDPropertyDal, pdProperty>
    {
        public void BatchInsertInfo(List<pdProperty> list)
        {
            InsertAll(list);
        }
    }
}
