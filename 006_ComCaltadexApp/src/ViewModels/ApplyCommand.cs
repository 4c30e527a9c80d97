/*
 * Backs up each selected pin's point id and original coordinate, then asks the route search
 * service to correct the selection, either along roads or in a straight line, after registering
 * the callback that receives the result.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public class ApplyCommand : IBnsCommand
    {
        public CorrectType type { get; set; }

        public IList<Pin> selected { get; set; }

        /// <summary>
        /// Grows by one entry per selected pin on every ApplyExcute call, holding each point's
        /// coordinate as it was before correction.
        /// </summary>
        public IList<CorrectRecordModel> backups = new List<CorrectRecordModel>();

        public IRouteSearchService routeSearch { get; set; }

        public void ApplyExcute(CoorectFinishedCallback OnCorrectFinished)
        {
            // With fewer than two pins, nothing is backed up, no callback is registered and no
            // request is sent, so OnCorrectFinished is never called; selected must be non-null.
            if (selected.Count < 2)
            {
                return;
            }
            foreach (var item in selected)
            {
                CorrectRecordModel correctBackup = new CorrectRecordModel()
                {
                    PointId = item.Info.Id,
                    OriginalCoordinate = item.Coordinate
                };

                backups.Add(correctBackup);
            }

            // The callback is registered before the request so the service has somewhere to
            // deliver the result.
            routeSearch.RegistResultCallBack(OnCorrectFinished);

            // Every type other than Road falls through to linear correction.
            if (type == CorrectType.Road)
            {        
                routeSearch.RequestCorrectByRoad(selected);
            }
            else
            {
                routeSearch.RequestCorrectByLinear(selected);
            }
        }



        public void Excute()
        {
        }

        public void Redo()
        {
        }

        public void Undo()
        {
        }
    }
}
