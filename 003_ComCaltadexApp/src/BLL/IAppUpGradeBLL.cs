/*
 * Declares the upgrade contract: two parameterless update calls, each returning nothing.
 */
namespace Com.Caltadex.App.BLL
{
    public interface IAppUpGradeBLL
    {
        void UpdateDataManager();
        void UpdateConfigDataManager();
    }
}
