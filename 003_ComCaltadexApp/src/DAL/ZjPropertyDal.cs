using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The properties of the modules (components).
    /// </summary>
    public class ZjPropertyDal : ConfigDao<ZjPropertyDal, ZjProperty>
    {
    }
}
