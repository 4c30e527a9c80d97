/*
 * Holds the state an electric detail page binds to, extending the shared point-detail model with
 * the electric and passage records. It keeps three parallel pairs of linkage data (linkage,
 * passage and electric), each a plain List of LinkageModel and an ObservableCollection of
 * LinkDetailModel. Every wrapper setter stores the value first and then raises PropertyChanged, so
 * a handler reading the property already sees the new value.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.UIControlViews;
using System.Collections.ObjectModel;

namespace Com.Caltadex.App.ViewModels
{
    public class ElectricDetailPageModel: PointDetailPageModel
    {
        /// <summary>
        /// Plain auto-properties: replacing ElectricDetailEntity or passageDetail raises no
        /// notification.
        /// </summary>
        public ElectricDetail ElectricDetailEntity { set; get; }
        public PassageDetail passageDetail { set; get; }
        List<LinkageModel> _linkageModels { get; set; }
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

        List<LinkageModel> _passageModels { get; set; }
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

        List<LinkageModel> _electricModels { get; set; }
        /// <summary>
        /// As with the other two lists, in-place changes to this List are not observed; assign a
        /// new list to refresh bindings.
        /// </summary>
        public List<LinkageModel> ElectricModels
        {
            set
            {
                _electricModels = value;
                OnPropertyChanged("ElectricModels");
            }
            get
            {
                return _electricModels;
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

        ObservableCollection<LinkDetailModel> _electricItemsList { set; get; }
        /// <summary>
        /// The notification name must match the property name exactly, or bound views keep showing
        /// the old collection.
        /// </summary>
        public ObservableCollection<LinkDetailModel> ElectricItemsList
        {
            set
            {
                _electricItemsList = value;
                OnPropertyChanged("ElectricItemsList");
            }
            get
            {
                return _electricItemsList;
            }
        }

        
    }
}
