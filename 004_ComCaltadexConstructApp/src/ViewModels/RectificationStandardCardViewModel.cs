/*
 * Shows the standard cards for one material rectification item. Data loading and drawing are
 * separate steps: InitData fetches the cards by the item's MainId, then InitView clears the page
 * and adds one card per entry. A tapped card opens its rectification detail. The record command
 * opens the rectification history.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class RectificationStandardCardViewModel : BaseViewModels
    {
        private MaterialRectificationProjectEx rectificationProjectEx;

        private MaterialAcceptanceProject _detail;

        public MaterialAcceptanceProject Detail
        {
            get { return _detail; }
            set
            {
                _detail = value;
                OnPropertyChanged("Detail");
            }
        }

        private List<RectificationCardInfo> _rectificationCardInfos;

        public List<RectificationCardInfo> RectificationCardInfos
        {
            get { return _rectificationCardInfos; }
            set
            {
                _rectificationCardInfos = value;
                OnPropertyChanged("RectificationCardInfos");
            }
        }

        private readonly IRectificationCardInfoBLL rectificationCardInfoBLL = RectificationCardInfoBLL.GetInstance();

        /// <summary>
        /// This page instance is taken from BeanFactory when the view model is created, and
        /// InitView draws onto it.
        /// </summary>
        private RectificationStandardCardPage page = BeanFactory.Instance().GetBean<RectificationStandardCardPage>(typeof(RectificationStandardCardPage));

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand TapCommand
        {
            get
            {
                return new SafeCommand(TapHandler);
            }
        }
        /// <summary>
        /// The command parameter must be a RectificationCardInfo; its Id goes to the detail page
        /// together with the whole rectification item.
        /// </summary>
        void TapHandler(object para)
        {
            MaterialRectificationDetailPage page = BeanFactory.Instance().GetBean<MaterialRectificationDetailPage>(typeof(MaterialRectificationDetailPage));
            page.materialRectificationProject = rectificationProjectEx;
            page.bzkId = ((RectificationCardInfo)para).Id;
            Push(page);
        }
        /// <summary>
        /// The list starts empty, so InitView run before InitData draws no cards.
        /// </summary>
        public RectificationStandardCardViewModel(MaterialRectificationProjectEx materialRectificationProjectEx)
        {
            RectificationCardInfos = new List<RectificationCardInfo>();
            rectificationProjectEx = materialRectificationProjectEx;
        }

        /// <summary>
        /// Replaces the list through the property setter, which raises the change notification for
        /// bound views.
        /// </summary>
        public void InitData()
        {
            RectificationCardInfos = rectificationCardInfoBLL.GetRectificationCardInfoListByMaterialId(rectificationProjectEx.MainId);
        }

        /// <summary>
        /// The page is cleared before cards are added, so repeated calls do not duplicate cards.
        /// </summary>
        public void InitView()
        {
            page.ClearView();
            foreach (var item in RectificationCardInfos)
            {
                page.AddAcceptanceStandardCard(item);
            }
        }


        public SafeCommand RectificationRecordCommand
        {
            get
            {
                return new SafeCommand(RectificationRecordHandler);
            }
        }

        /// <summary>
        /// Unlike the other pages here, this one is created directly rather than through
        /// BeanFactory. The history stays editable unless the item's state text equals the
        /// finished-rectification value.
        /// </summary>
        private void RectificationRecordHandler(object para)
        {
            Com.Caltadex.App.FormViews.RectificationRecordPage page = new Com.Caltadex.App.FormViews.RectificationRecordPage();
            page.Id = rectificationProjectEx.MaterialId;
            page.IsEnable = rectificationProjectEx.StateExValue != "整改完毕";
            Push(page);
        }

    }
}
