/*
 * Callback passing a list of survey id strings and an exception.
 */
using System;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void SurveySubmitDelegate(List<string> surveyIds, Exception e);
}
