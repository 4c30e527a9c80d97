namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A checked item of an acceptance card as the server sends it (cheList' checkProjectList).
    /// </summary>
    public class CheckProjectModel
    {
        public string wzYsId { get; set; }

        public string wzYskId { get; set; }

        public string checkName { get; set; }

        public string content { get; set; }

        public string standard { get; set; }

        public string ysMeasuredValue { get; set; }

        public string result { get; set; }

        public string ysPicture { get; set; }

        public string existingProblems { get; set; }

        public string explains { get; set; }
    }
}
