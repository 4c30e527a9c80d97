/*
 * Callback passing photo upload detail lists grouped under string keys, with an exception.
 */
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void PhotoUploadDelegate(Dictionary<string, List<PhotoUploadDetail>> dic, Exception e);
}
