using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Today's duty sign lists kept on the device.
    /// </summary>
    public class SignWorkDetailInfoDao : BaseDao<SignWorkDetailInfoDao, SignWorkDetailInfo>
    {
    }
}
