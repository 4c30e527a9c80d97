/*
 * Declares how a UserDetails entity is saved and restored, plus one parameterless call that
 * returns nothing.
 */
using Plugin.Connectivity;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Com.Caltadex.App.HttpClients;

namespace Com.Caltadex.App.BLL
{
    public interface IUserDataBLL
    {
        void SaveEntity(UserDetails entity);
        void GetFocastInfo();
        UserDetails RestorEntity();
    }
}
