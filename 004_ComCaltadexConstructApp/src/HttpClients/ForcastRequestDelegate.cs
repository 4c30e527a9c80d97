/*
 * Callback with a single exception parameter and no result payload.
 */
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void ForcastRequestDelegate(Exception ex);
}
