/*
 * Holds the state a cable detail page binds to. It extends the shared point-detail model with the
 * cable and passage records and two pairs of linkage data, linkage and passage. Each pair is a
 * plain List of LinkageModel and an ObservableCollection of LinkDetailModel. Every wrapper setter
 * stores the value and then raises PropertyChanged under its own property name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public class CableDetailPageModel : PointDetailPageModel
    {
        
        /// <summary>
        /// Plain auto-properties: assigning cableDetail or passageDetail raises no PropertyChanged.
        /// </summary>
        public CableDetail cableDetail { set; get; }
        public PassageDetail passageDetail { set; get; }
        List<LinkageModel> _linkageModels { set; get; }
        /// <summary>
        /// A List, not an observable collection: adding or removing items in place tells no
        /// binding; only assigning a new list raises the notification.
        /// </summary>
        public List<LinkageModel> LinkageModels
        {
            set
            {
                _linkageModels = value;
                OnPropertyChanged("LinkageModels");
            }
            get
            {
                return _linkageModels;
            }
        }

        List<LinkageModel> _passageModels { set; get; }
        public List<LinkageModel> PassageModels
        {
            set
            {
                _passageModels = value;
                OnPropertyChanged("PassageModels");
            }
            get
            {
                return _passageModels;
            }
        }

        ObservableCollection<LinkDetailModel> _linkageItemsList { set; get; }
        public ObservableCollection<LinkDetailModel> LinkageItemsList
        {
            set
            {
                _linkageItemsList = value;
                OnPropertyChanged("LinkageItemsList");
            }
            get
            {
                return _linkageItemsList;
            }
        }

        ObservableCollection<LinkDetailModel> _passageItemsList { set; get; }
        public ObservableCollection<LinkDetailModel> PassageItemsList
        {
            set
            {
                _passageItemsList = value;
                OnPropertyChanged("PassageItemsList");
            }
            get
            {
                return _passageItemsList;
            }
        }


    }
}
