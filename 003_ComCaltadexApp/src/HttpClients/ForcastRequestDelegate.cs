using System;

namespace Com.Caltadex.App.HttpClients
{
    /// <summary>
    /// Callback of a forecast request: the failure, or null.
    /// </summary>
    public delegate void ForcastRequestDelegate(Exception ex);
}
