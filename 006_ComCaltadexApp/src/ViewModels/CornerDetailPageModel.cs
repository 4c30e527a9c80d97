/*
 * Holds the state a corner detail page binds to: the shared point-detail model plus the corner and
 * passage records and two pairs of linkage data. Each pair is a plain List of LinkageModel and an
 * ObservableCollection of LinkDetailModel, and each pair's setters notify under their own names.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.ViewModels
{
    public class CornerDetailPageModel : PointDetailPageModel
    {

        /// <summary>
        /// Corner and passageDetail are plain auto-properties, so replacing either raises no change
        /// notification.
        /// </summary>
        public CornerDetail Corner { set; get; }
        public PassageDetail passageDetail { set; get; }

        List<LinkageModel> _linkageModels { set; get; }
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
        /// <summary>
        /// Item changes inside the ObservableCollection notify through the collection itself; this
        /// setter's notification fires only when the whole collection is swapped.
        /// </summary>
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
