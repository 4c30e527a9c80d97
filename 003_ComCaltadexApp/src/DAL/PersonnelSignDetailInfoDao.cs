using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The people's sign records of the duty sign lists kept on the device.
    /// </summary>
    public class PersonnelSignDetailInfoDao : BaseDao<PersonnelSignDetailInfoDao, PersonnelSignDetailInfo>
    {
    }
}
