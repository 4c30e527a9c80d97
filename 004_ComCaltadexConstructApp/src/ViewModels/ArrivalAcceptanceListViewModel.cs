/*
 * Backs the arrival acceptance list screen for one material acceptance project. It loads that
 * material's acceptance standard cards through the card BLL, keeps them in AcceptanceCardInfos and
 * rebuilds the page's card views from that list. Commands add a card and save its initial data,
 * delete a card on long press after confirmation, open a card, or open the material's form page.
 * Each add or delete calls the BLL first, then changes the in-memory list, then calls InitView so
 * the page matches the list.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class ArrivalAcceptanceListViewModel : BaseViewModels
    {
        /// <summary>
        /// The page instance whose views InitView clears and refills; it is fetched from
        /// BeanFactory when the view model is constructed.
        /// </summary>
        ArrivalAcceptanceListPage page = BeanFactory.Instance().GetBean<ArrivalAcceptanceListPage>(typeof(ArrivalAcceptanceListPage));

        IAcceptanceCardInfoBLL acceptanceCardInfoBLL = AcceptanceCardInfoBLL.GetInstance();

        MaterialAcceptanceProject _detail;

        List<AcceptanceCardInfo> _acceptanceCardInfos = null;

        /// <summary>
        /// Set by the constructor and read by TapHandler to choose between the editable sample
        /// library page and the read-only standard card page.
        /// </summary>
        bool _canEdit = true;

        public MaterialAcceptanceProject Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                OnPropertyChanged("Detail");
            }
        }

        public bool CanEdit
        {
            get
            {
                return this._canEdit;
            }
            set
            {
                this._canEdit = value;
                this.OnPropertyChanged("CanEdit");
            }
        }

        public List<AcceptanceCardInfo> AcceptanceCardInfos
        {
            get
            {
                return this._acceptanceCardInfos;
            }

            set
            {
                this._acceptanceCardInfos = value;
                this.OnPropertyChanged("AcceptanceCardInfos");
            }
        }

        public SafeCommand FinishCommand
        {
            get
            {
                // A new SafeCommand is built on every read, so bindings always get a command
                // wrapping the current handler.
                return new SafeCommand(this.FinishHandle, true);
            }
        }

        public SafeCommand LongCommand { get => new SafeCommand(LongHandler, true); }

        private async void LongHandler(object para)
        {

            // Cards of a project whose state is "验收完毕" (acceptance completed) cannot be deleted,
            // so the long press does nothing.
            if (this.Detail.State == "验收完毕") { return; }

            if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否确认删除该验收标准卡？", "确定", "取消"))
            {
                var item = (AcceptanceCardInfo)para;

                // The card is deleted in storage by its Id before it is removed from the list and
                // the page.
                acceptanceCardInfoBLL.DelAcceptanceCard(new List<string>() { item.Id });

                AcceptanceCardInfos.Remove(item);
                // Assigning through the setter replaces the list and raises the property change;
                // InitView then re-sorts it and redraws every card.
                AcceptanceCardInfos = AcceptanceCardInfos.OrderByDescending(x => x.Sort).ToList();
                InitView();
            }
        }


        public SafeCommand TapCommand { get => new SafeCommand(TapHandler, true); }

        void TapHandler(object para)
        {
            var item = (AcceptanceCardInfo)para;

            // Editable projects open the sample library for the card; otherwise the card opens on
            // the standard card page.
            if (CanEdit)
            {
                SampleLibraryListPage view = BeanFactory.Instance().GetBean<SampleLibraryListPage>(typeof(SampleLibraryListPage));
                view.acceptanceCardInfo = item;
                view.Detail = Detail;
                Push(view, true);
            }
            else
            {
                AcceptanceStandardCardPage view = BeanFactory.Instance().GetBean<AcceptanceStandardCardPage>(typeof(AcceptanceStandardCardPage));
                view.acceptanceCardInfo = item;
                view.Detail = Detail;
                Push(view, true);
            }
        }

        public SafeCommand DetailCommand { get => new SafeCommand(DetailHandler, true); }

        void DetailHandler(object para)
        {
            ArrivalAcceptanceFormPage view = BeanFactory.Instance().GetBean<ArrivalAcceptanceFormPage>(typeof(ArrivalAcceptanceFormPage));
            view.id = Detail.MaterialId;
            view.state = Detail.State;
            // The form page loads its data before it is pushed, using the material id and state
            // set just above.
            view.LoadData();
            Push(view, true);
        }

        public SafeCommand AddCommand { get => new SafeCommand(AddHandler, true); }

        private async void AddHandler(object para)
        {
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);

            // The first card gets Sort 0 and Code "0001", so Code is always Sort plus one, padded
            // to four digits.
            if (AcceptanceCardInfos.Count == 0)
            {
                AcceptanceCardInfos.Add(new AcceptanceCardInfo()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Sort = 0,
                    MaterialCode = Detail.MaterialCode,
                    MaterialId = Detail.MaterialId,
                    MaterialType = Detail.MaterialType,
                    Code = "0001",
                    Number = "",
                    Model = "",
                    Manufacturer = MaterialCategoryConsts.DeviceTypes.Contains(Detail.MaterialType) ? Detail.Supplier : "",
                });
            }
            else
            {
                // Relies on the last card having the highest Sort, which holds after InitView
                // leaves the list ascending. Example: if the last Sort is 2, the new card gets
                // Sort 3 and Code "0004".
                int sort = AcceptanceCardInfos.LastOrDefault().Sort + 1;
                string code = (sort + 1).ToString();
                while (code.Length < 4) { code = "0" + code; }
                AcceptanceCardInfos.Add(new AcceptanceCardInfo()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Sort = sort,
                    MaterialCode = Detail.MaterialCode,
                    MaterialId = Detail.MaterialId,
                    MaterialType = Detail.MaterialType,
                    Code = code,
                    Number = "",
                    Model = "",
                    Manufacturer = MaterialCategoryConsts.DeviceTypes.Contains(Detail.MaterialType) ? Detail.Supplier : "",
                });
            }

            // Only the newly appended card is persisted, not the whole list.
            acceptanceCardInfoBLL.AddAcceptanceCard(new List<AcceptanceCardInfo>() { AcceptanceCardInfos.LastOrDefault() });

            InitView();

            // Builds the initial data for the new card from the material type and the card's Id,
            // and then saves it.
            var list = acceptanceCardInfoBLL.InitData(Detail.MaterialType, AcceptanceCardInfos.LastOrDefault().Id);

            acceptanceCardInfoBLL.SaveData(list);

            // Keeps the loading modal shown for at least one second before it is popped.
            await Task.Delay(1000);

            CrossModalViewFactory.Current.PopCustomModal();
        }

        public ArrivalAcceptanceListViewModel(MaterialAcceptanceProject Detail)
        {

            this.AcceptanceCardInfos = new List<AcceptanceCardInfo>();
            this.Detail = Detail;
            // Editing is disabled when the acceptance is completed or when the material type is
            // "其他类别".
            this.CanEdit = Detail.State != "验收完毕";
            if (Detail.MaterialType == "其他类别")
            {
                this.CanEdit = false;
            }
        }

        public void InitData()
        {
            List<AcceptanceCardInfo> ls = acceptanceCardInfoBLL.GetAcceptanceCardList(new List<string>() { Detail.MaterialId });
            foreach (var item in ls)
            {
                // Loaded cards get their MaterialCode from the project detail.
                item.MaterialCode = Detail.MaterialCode;
            }

            if (ls != null)
            {
                this.AcceptanceCardInfos = ls.OrderByDescending(x => x.Sort).ToList();
            }
        }

        public void InitView()
        {

            page.ClearView();
            // Sorting descending and then reversing leaves the list in ascending Sort order; cards
            // that share a Sort end up in reversed order. The page therefore lists cards from
            // lowest to highest Sort, and AddHandler's LastOrDefault returns the card with the
            // highest Sort.
            AcceptanceCardInfos = AcceptanceCardInfos.OrderByDescending(x => x.Sort).ToList();

            AcceptanceCardInfos.Reverse();

            foreach (var item in AcceptanceCardInfos)
            {
                page.AddArrivalAcceptance(item);
            }
        }
    }
}
