/*
 * Declares callback delegate types for request outcomes. Every one takes an Exception as its last
 * parameter, and most also carry returned data, such as survey ids, image and point ids, a
 * JObject, or lists of points and segments.
 */
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;


namespace Com.Caltadex.App.HttpClients
{
    public delegate void ForcastRequestDelegate(Exception ex);
    public delegate void SurveySubmitDelegate(List<string> surveyIds, Exception e);
    public delegate void LockDelegate(Exception ex);
    public delegate void DownloadAttachmentDelegate(Exception e);
    /// <summary>
    /// The image id and point id come before the exception, so a handler can tell which image of
    /// which point the outcome belongs to.
    /// </summary>
    public delegate void UploadAttachmentDelegate(string imageId, string pointId, Exception e);
    public delegate void GetSynchronProjectDelegate(JObject responseData, Exception e);
    /// <summary>
    /// attachMap maps each string key to a list of strings and is passed alongside the point and
    /// segment lists and their cell model lists.
    /// </summary>
    public delegate void GetPointAndSegmentDelegate(List<PointInfo> pointInfo_list, List<CellModelInfoForPoint> cellModelInfoForPoint_list_all, List<Segment> segment_list, List<CellModelInfoForSegment> cellModelInfoForSegment_list, Dictionary<string, List<string>> attachMap, Exception e);
    public delegate void GetZoneInfoListDelegate(JObject responseData, Exception e);

}
