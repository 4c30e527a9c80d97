using System.ComponentModel;

namespace JaltaTor.Common.Models.PageModels.PoModels.SuppliesQuery
{
    /// <summary>
    /// The basic information of an accepted card: the counts of an accepted material, or the maker, model and
    /// number of an accepted device. Raises PropertyChanged, as the card's values come after the page binds.
    /// </summary>
    public class AcceptancedCardDetail : INotifyPropertyChanged
    {
        private string reciveCount, sampleCount, testCount, unqualifCount, manufacturer, model, number;

        public event PropertyChangedEventHandler PropertyChanged;

        public string ReciveCount { get { return reciveCount; } set { reciveCount = value; OnPropertyChanged("ReciveCount"); } }

        public string SampleCount { get { return sampleCount; } set { sampleCount = value; OnPropertyChanged("SampleCount"); } }

        public string TestCount { get { return testCount; } set { testCount = value; OnPropertyChanged("TestCount"); } }

        public string UnqualifCount { get { return unqualifCount; } set { unqualifCount = value; OnPropertyChanged("UnqualifCount"); } }

        public string Manufacturer { get { return manufacturer; } set { manufacturer = value; OnPropertyChanged("Manufacturer"); } }

        public string Model { get { return model; } set { model = value; OnPropertyChanged("Model"); } }

        public string Number { get { return number; } set { number = value; OnPropertyChanged("Number"); } }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
