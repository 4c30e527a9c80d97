/*
 * Callback delivering a collection of pack project page models along with an exception.
 */
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Collections.ObjectModel;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void GetPackProjectListDelegate(ObservableCollection<PackProjectListPageModel> projectInfoList, Exception e);
}
