/*
 * Holds one key and one value, both strings, for a pick list.
 */
namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 临时模型
    /// </summary>
    public class PickListModel
    {
       public string key { get; set; }
       public string value { get; set; }
    }
}
