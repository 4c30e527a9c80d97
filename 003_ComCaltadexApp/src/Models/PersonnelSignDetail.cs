using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A person's sign record on a duty sign list (DgdwId): who, and whether and when signed.
    /// </summary>
    public class PersonnelSignDetail : INotifyPropertyChanged
    {
        private string signState;
        private string signTime;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string DgdwId { get; set; }
        public string PersonName { get; set; }
        public string Post { get; set; }

        public string SignState
        {
            get { return signState; }
            set { signState = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SignState))); }
        }

        public string SignTime
        {
            get { return signTime; }
            set { signTime = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SignTime))); }
        }

        public PersonnelSignDetail()
        {
        }

        public PersonnelSignDetail(PersonnelSignDetailInfo info)
        {
            Id = info.Id;
            DgdwId = info.DgdwId;
            PersonName = info.PersonName;
            Post = info.Post;
            signState = info.SignState;
            signTime = info.SignTime;
        }

        public PersonnelSignDetailInfo GetInfo()
        {
            return new PersonnelSignDetailInfo { Id = Id, DgdwId = DgdwId, PersonName = PersonName, Post = Post, SignState = SignState, SignTime = SignTime };
        }
    }
}
