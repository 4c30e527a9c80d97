using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the work-order picker: the orders, and the province, city and county pickers with
    /// their chosen units.
    /// </summary>
    public class ChoiceOrderListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<ChoiceOrderDetail> details { get; } = new ObservableCollection<ChoiceOrderDetail>();

        private List<PullDownListEntity> provincialCompanyPicker, cityCompanyPicker, countyCompanyPicker;
        private string provincialCompany, cityCompany, countyCompany;

        public List<PullDownListEntity> ProvincialCompanyPicker
        {
            get { return provincialCompanyPicker; }
            set { provincialCompanyPicker = value; OnPropertyChanged(); }
        }

        public List<PullDownListEntity> CityCompanyPicker
        {
            get { return cityCompanyPicker; }
            set { cityCompanyPicker = value; OnPropertyChanged(); }
        }

        public List<PullDownListEntity> CountyCompanyPicker
        {
            get { return countyCompanyPicker; }
            set { countyCompanyPicker = value; OnPropertyChanged(); }
        }

        public string ProvincialCompany
        {
            get { return provincialCompany; }
            set { provincialCompany = value; OnPropertyChanged(); }
        }

        public string CityCompany
        {
            get { return cityCompany; }
            set { cityCompany = value; OnPropertyChanged(); }
        }

        public string CountyCompany
        {
            get { return countyCompany; }
            set { countyCompany = value; OnPropertyChanged(); }
        }
    }
}
