/*
 * Wraps three survey-server endpoints in a singleton client. Each async method posts a
 * ProjectRequestModel, checks the reply, and passes the result and an Exception to a
 * caller-supplied delegate. Every method awaits the inherited requestLock before sending and
 * releases it in finally, so requests through this instance run one at a time while they read the
 * shared ex and result that SendRequestAndGetResponse leaves behind. A null model returns without
 * taking the lock or calling the delegate. Only status "10200" leaves ex null: "10503" becomes a
 * maintenance message, and any other status carries the server's message.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    public class ProjectHttp : BaseHttp
    {
        /// <summary>
        /// Created eagerly and guarded by the private constructor, so every caller shares one
        /// requestLock, ex and result.
        /// </summary>
        private static ProjectHttp instance = new ProjectHttp();

        private ProjectHttp()
        {
        }
        public static ProjectHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 同步路面工程
        /// </summary>
        /// <param name="model"></param>
        /// <param name="projectRequestDelegate"></param>
        public async void GetProject(ProjectRequestModel model,
            GetZoneInfoListDelegate projectRequestDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Held until the delegate has run, because ex and result are members of the shared
            // instance and another request could overwrite them mid-read.
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.ALL_LIST, model);

            // Stays null when the send or the check failed, so the delegate then gets null data
            // with ex. On a status other than 10200 the parsed reply is still passed along next to
            // ex.
            JObject ret = null;
            if (ex == null)
            {
                string msg = string.Empty;
                // A null return means the reply was rejected, and msg holds the reason that
                // becomes the exception text.
                ret = CheckResponseData(result, out msg);
                if (ret == null)
                {
                    ex = new Exception(msg);
                }
                else if (ret["status"].ToString() != "10200")
                {
                    if (ret["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(ret["message"].ToString());
                    }
                }
            }
            // Runs inside try, so the lock is released even if the delegate throws.
            projectRequestDelegate(ret, ex);

            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 请求点段列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="pointAndSegmentRequestDelegate"></param>
        public async void GetPointAndSegment(ProjectRequestModel model,
                    GetPointAndSegmentDelegate pointAndSegmentRequestDelegate)
        {
            // These collectors span every survey in data. When ex is set they reach the delegate
            // empty.
            List<CellModelInfoForSegment> cellModelInfoForSegment_list_all = new List<CellModelInfoForSegment>();
            // Collects only cells of segments typed "loop". It is never cleared between surveys,
            // so DISTANCE lookups for a later survey also see loop cells from earlier ones.
            List<CellModelInfoForSegment> cellModelForLoop_list = new List<CellModelInfoForSegment>();

            List<CellModelInfoForPoint> cellModelInfoForPoint_list_all = new List<CellModelInfoForPoint>();

            Dictionary<string, List<string>> attachMap = new Dictionary<string, List<string>>();

            List<PointInfo> pointInfo_list = new List<PointInfo>();
            List<Segment> segment_list = new List<Segment>();
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.SURVEY_DATA, model);

            if (ex == null)
            {
                string msg = string.Empty;
                var ret = CheckResponseData(result, out msg);
                if (ret == null)
                {
                    ex = new Exception(msg);
                }
                else if (ret["status"].ToString() == "10200")
                {
                    // Each data entry is one survey with its own segments, points and optional
                    // attachMap, and every segment and point is tagged with that survey's id.
                    foreach (var res in ret["data"])
                    {
                        string surveyId = res["surveyid"].ToObject<string>();
                        foreach (var segment in res["segments"])
                        {
                            Segment searchSeg = new Segment();
                            searchSeg.SurveyId = surveyId;
                            searchSeg.Id = segment["segmentid"]?.ToString();
                            searchSeg.Type = segment["type"]?.ToString();
                            // Convert.ToInt32 of a null string gives 0, so a missing reformFlag
                            // reads as 0. Code, latitude and longitude below behave the same way.
                            searchSeg.ReformFlag = Convert.ToInt32(segment["reformFlag"]?.ToString());
                            segment_list.Add(searchSeg);
                            // MainId links each cell back to its segment id, which the DISTANCE
                            // lookup below relies on.
                            foreach (CellModelInfoForSegment cm in segment["object"].ToObject<List<CellModelInfoForSegment>>())
                            {
                                cm.MainId = searchSeg.Id;
                                cellModelInfoForSegment_list_all.Add(cm);
                                if (searchSeg.Type == "loop")
                                {
                                    cellModelForLoop_list.Add(cm);
                                }
                            }
                        }

                        // Built once per survey, after that survey's segments are read, from the
                        // loop cells gathered so far.
                        var dynamicModelListByProperty = DynamicModelUtils.GetDynamicModelListByProperty(cellModelForLoop_list, "LINE_LENGTH", "Key");
                        foreach (var point in res["points"])
                        {
                            PointInfo pointInfo = new PointInfo();
                            pointInfo.SurveyId = surveyId;
                            pointInfo.Latitude = Convert.ToDouble(point["latitude"]?.ToString());
                            pointInfo.Longitude = Convert.ToDouble(point["longitude"]?.ToString());
                            pointInfo.Type = point["type"]?.ToString();
                            pointInfo.Id = point["pointid"]?.ToString();
                            pointInfo.Code = Convert.ToInt32(point["code"]?.ToString());
                            pointInfo.Parent = point["parent"]?.ToString();
                            pointInfo.ReformFlag = Convert.ToInt32(point["reformFlag"]?.ToString());
                            pointInfo_list.Add(pointInfo);
                            foreach (CellModelInfoForPoint cpm in point["object"].ToObject<List<CellModelInfoForPoint>>())
                            {
                                cpm.MainId = pointInfo.Id;
                                // Example: for point P7 the DISTANCE value is cleared, and the
                                // loop cell with Key END_ID and FormValue "P7" is sought. If its
                                // MainId is S3, the S3 entry in dynamicModelListByProperty
                                // supplies the value. With no END_ID match the value stays empty;
                                // with a match but no entry it becomes null.
                                if (cpm.Key == "DISTANCE")
                                {
                                    //找segment中与这个point有关，并且point是endpoint的
                                    cpm.FormValue = string.Empty;
                                    CellModelInfoForSegment result = cellModelForLoop_list.Find((x) =>
                                    {
                                        return (x.Key == "END_ID" && x.FormValue == pointInfo.Id);
                                    });
                                    if (result != null)
                                    {
                                        string MainId = result.MainId;
                                        var entity = DynamicModelUtils.GetDynamicModelByProperty(dynamicModelListByProperty, MainId, "MainId");
                                        cpm.FormValue = entity?.FormValue;
                                    }
                                }
                                cellModelInfoForPoint_list_all.Add(cpm);
                            }
                        }
                        // Entries from all surveys merge into one dictionary, and Dictionary.Add
                        // throws on a key an earlier survey already added, so keys must be unique
                        // across the reply.
                        if (res["attachMap"] != null)
                        {
                            var tempAttachMap = res["attachMap"].ToObject<Dictionary<string, List<string>>>();
                            foreach (var item in tempAttachMap)
                            {
                                attachMap.Add(item.Key, item.Value);
                            }
                        }

                    }

                }
                else if (ret["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(ret["message"].ToString());
                }
            }
            pointAndSegmentRequestDelegate(pointInfo_list, cellModelInfoForPoint_list_all,
                segment_list, cellModelInfoForSegment_list_all, attachMap, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 工区信息列表(点)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="listDetailRequestDelegate"></param>
        public async void GetZoneListDetail(ProjectRequestModel model,
            GetZoneInfoListDelegate listDetailRequestDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Same send, check and status handling as GetProject, against LIST_DETAIL. The raw
            // JObject goes to the delegate for the caller to read.
            await SendRequestAndGetResponse(HttpConstant.LIST_DETAIL, model);

            JObject ret = null;
            if (ex == null)
            {
                string msg = string.Empty;
                ret = CheckResponseData(result, out msg);
                if (ret == null)
                {
                    ex = new Exception(msg);
                }
                else if (ret["status"].ToString() != "10200")
                {
                    if (ret["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(ret["message"].ToString());
                    }
                }
            }
            listDetailRequestDelegate(ret, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }


    }
}
