using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL.Material
{
    /// <summary>
    /// The use conditions of the overhead-line designs.
    /// </summary>
    public class JKlibUseConditionDal : ConfigDao<JKlibUseConditionDal, JKlibUseCondition>
    {
    }
}
