using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The properties of the overhead-line designs.
    /// </summary>
    public class JKPropertyDal : ConfigDao<JKPropertyDal, JkProperty>
    {
    }
}
