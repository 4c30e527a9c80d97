/*
 * Applies a record state to a set of points, their loops and their attachments as an undoable
 * command. The dictionary maps each point id to a list of loop end ids; Redo applies state and
 * Undo applies the opposite state.
 */
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.ViewModels
{
    public class SurveyRevokeCommand : IBnsCommand
    {
        public Dictionary<string, List<string>> dictionary;
        public List<string> unionIds;
        public List<string> extraInfos;
        public RecordStateEnum state;
        IPointBLL _pointBll = PointBLL.GetInstance();
        ILoopBLL _loopBll = LoopBLL.GetInstance();
        IAttachmentBLL _attachBll = AttachmentBLL.GetInstance();
        public SurveyRevokeCommand() { }

        public void Excute()
        {
        }

        public void Redo()
        {
            RevokeCommand(state);
        }

        public void Undo()
        {
            // If state is REVOKE, Undo restores SURVEY; any other state makes Undo apply REVOKE.
            RecordStateEnum recordState = state == RecordStateEnum.REVOKE?RecordStateEnum.SURVEY:RecordStateEnum.REVOKE;
            RevokeCommand(recordState);
        }

        void RevokeCommand(RecordStateEnum recordState) {
            List<string> pointIds = new List<string>();
            // The dictionary must be set before Redo or Undo; a null dictionary throws here.
            foreach(string pointId in dictionary.Keys)
            {
                pointIds.Add(pointId);
            }
            _pointBll.UpdateRecordStateByPointIds(pointIds, recordState);

            List<string> loopIds = new List<string>();
            // Null value lists are skipped, and the loop update is skipped when no end ids remain,
            // e.g. {p1: null} updates only the point and its attachments.
            foreach (List<string> erc in dictionary.Values)
            {
                if (erc != null)
                {
                    loopIds.AddRange(erc);
                }
            }
            if (loopIds.Count > 0)
            {
                _loopBll.UpdateRecordStateByEndIds(loopIds, recordState);
            }
            _attachBll.UpdateRecordStateByPointIds(pointIds, recordState);
        }
    }
}
