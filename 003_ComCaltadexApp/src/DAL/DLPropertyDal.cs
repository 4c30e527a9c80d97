using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The properties of the cable-channel designs.
    /// </summary>
    public class DLPropertyDal : ConfigDao<DLPropertyDal, DlProperty>
    {
    }
}
