namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A person on a day or week plan's list: who, their post and phone.
    /// </summary>
    public class ConstructionPersonDetail
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Post { get; set; }
        public string Phone { get; set; }
    }
}
