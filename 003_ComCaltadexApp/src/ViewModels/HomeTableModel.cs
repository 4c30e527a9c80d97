using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// State of the home page's tab bar: which tab shows, and the unread-message badge.
    /// </summary>
    public class HomeTableModel : INotifyPropertyChanged
    {
        private bool isHomePageVisble = true;
        private bool isMessageVisble;
        private bool isTypicalDesignVisble;
        private bool isPersonalVisble;
        private bool isMessageCountVisble;
        private string isMessageCount;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsHomePageVisble { get => isHomePageVisble; set => Set(ref isHomePageVisble, value); }

        public bool IsMessageVisble { get => isMessageVisble; set => Set(ref isMessageVisble, value); }

        public bool IsTypicalDesignVisble { get => isTypicalDesignVisble; set => Set(ref isTypicalDesignVisble, value); }

        public bool IsPersonalVisble { get => isPersonalVisble; set => Set(ref isPersonalVisble, value); }

        public bool IsMessageCountVisble { get => isMessageCountVisble; set => Set(ref isMessageCountVisble, value); }

        /// <summary>
        /// The badge's text.
        /// </summary>
        public string IsMessageCount { get => isMessageCount; set => Set(ref isMessageCount, value); }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
