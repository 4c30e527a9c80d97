using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The read-only acceptance standard card of one acceptance card: its stored standards, drawn by
    /// the page's standard-card view.
    /// </summary>
    public partial class AcceptanceStandardCardViewModel : BaseViewModels
    {
        AcceptanceStandardCardPage page = BeanFactory.Instance().GetBean<AcceptanceStandardCardPage>(typeof(AcceptanceStandardCardPage));

        AcceptanceCardInfoBLL acceptanceCardInfoBLL = AcceptanceCardInfoBLL.GetInstance();

        public AcceptanceCardInfo AcceptanceCardInfo { get; set; }

        public MaterialAcceptanceProject Detail { get; set; }

        public AcceptanceStandardCardViewModel(AcceptanceCardInfo acceptanceCardInfo, MaterialAcceptanceProject detail)
        {
            AcceptanceCardInfo = acceptanceCardInfo;
            Detail = detail;
        }

        public void InitData()
        {
            List<AcceptanceStandardEx> list = acceptanceCardInfoBLL.GetLoadData(new List<string>() { AcceptanceCardInfo.Id });
            page.InitView(list.OrderBy(x => x.AcceptanceSort).ToList());
        }
    }
}
