using System.Collections.Generic;

namespace Xamarin.Forms.CaltadexMap
{
    public interface IRouteSearchService
    {
        void RegistResultCallBack(CoorectFinishedCallback callback);

        void RequestCorrectByRoad(IList<Pin> pins);

        void RequestCorrectByLinear(IList<Pin> pins);

        void StopCorrectByRoad();
    }
}
