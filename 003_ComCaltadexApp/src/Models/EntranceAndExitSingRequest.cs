namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of an entrance or exit at a site (IN_OUT_PUNCH): the site's sign-in code (Id) and Type, "1" in, "0" out.
    /// </summary>
    public class EntranceAndExitSingRequest : IdRequestModel
    {
        public string Type { get; set; }
    }
}
