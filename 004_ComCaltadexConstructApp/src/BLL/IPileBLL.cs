/*
 * Declares how a pile detail is built from a new point and then flattened to point cells; IRodBLL
 * and ISubstationBLL extend this interface.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IPileBLL
    {
        PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastEditPoint);

        List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model);
    }
}
