namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A temporary worker (临时工): a row of the list and the form of AddTemporaryPersonnelPage.
    /// </summary>
    public class AddTemporaryPersonnelPageModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public string IdCard { get; set; }
        public string Company { get; set; }
        public string CreateTime { get; set; }
    }
}
