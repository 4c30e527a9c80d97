// Stand-in for the app's backend (stubs/Server, see the README): the work orders that patrol inspections check, and the inspections uploaded with their violations, seeded from inspect.json.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    public static class InspectApi
    {
        public const int PageSize = 10;

        public static void Map(WebApplication app)
        {
            var store = app.Services.GetRequiredService<Store>();
            store.Seed("inspect.json");
            store.Data["inspections"] = new JsonArray();
            ServerApp.Post(app, "WORK_ORDER_LIST", true, WorkOrderList);
            ServerApp.Post(app, "UPLOAD_VIOLATION", true, UploadViolation);
            HiddenDangerApi.Map(app);
        }

        /// <summary>
        /// A page (PageIndex, ten a page) of the work orders of DeptId's unit and the units under it (the user's unit
        /// when empty), the latest first, whose number or project holds SearchKey and that start within StartTime and
        /// EndTime (days, both kept), each with its county.
        /// </summary>
        private static JsonObject WorkOrderList(Call call)
        {
            string dept = string.IsNullOrEmpty(call.Field("DeptId")) ? (string)call.User["unitId"] : call.Field("DeptId");
            string key = call.Field("SearchKey"), from = call.Field("StartTime"), to = call.Field("EndTime");
            var orders = call.Store.List("inspectWorkOrders").Select(o => o.AsObject())
                .Where(o => BoardsApi.Under(call.Store, (string)o["unitId"], dept))
                .Where(o => string.IsNullOrEmpty(key) || ((string)o["dayCode"]).Contains(key) || ((string)o["proName"]).Contains(key))
                .Where(o => string.IsNullOrEmpty(from) || string.CompareOrdinal(Day(o), from) >= 0)
                .Where(o => string.IsNullOrEmpty(to) || string.CompareOrdinal(Day(o), to) <= 0)
                .OrderByDescending(o => (string)o["startTime"]);
            var data = new JsonArray();
            foreach (var order in Page(call, orders))
            {
                var row = order.DeepClone().AsObject();
                row["countyName"] = County(call.Store, (string)order["unitId"]);
                data.Add(row);
            }
            return ServerApp.Ok(data);
        }

        private static string Day(JsonObject order)
        {
            return ((string)order["startTime"]).Split(' ')[0];
        }

        internal static System.Collections.Generic.IEnumerable<T> Page<T>(Call call, System.Collections.Generic.IEnumerable<T> all)
        {
            return call.Paged(all, PageSize);
        }

        /// <summary>The name of the county-level unit (two under the top) on the unit's line.</summary>
        private static string County(Store store, string unit)
        {
            for (string up = unit; up != null; up = BoardsApi.Parent(store, up))
            {
                string parent = BoardsApi.Parent(store, up);
                if (parent != null && BoardsApi.Parent(store, parent) != null && BoardsApi.Parent(store, BoardsApi.Parent(store, parent)) == null)
                {
                    return (string)store.Unit(up)?["name"];
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps an inspection (breakRuleCheckAppParam) of a known work order with its violations
        /// (breakRuleDetailAppParams, at least one), replacing an earlier upload of the same inspection.
        /// </summary>
        private static JsonObject UploadViolation(Call call)
        {
            var inspection = call.Node("breakRuleCheckAppParam") as JsonObject;
            var violations = call.Node("breakRuleDetailAppParams") as JsonArray;
            if (inspection == null || string.IsNullOrEmpty((string)inspection["Id"]))
            {
                return ServerApp.Refuse("巡查数据为空");
            }
            if (!call.Store.List("inspectWorkOrders").Any(o => (string)o["dayCode"] == (string)inspection["DayCode"]))
            {
                return ServerApp.Refuse("工单不存在");
            }
            if (violations == null || violations.Count == 0)
            {
                return ServerApp.Refuse("违章数据为空");
            }
            var inspections = call.Store.List("inspections");
            var old = inspections.FirstOrDefault(i => (string)i["Id"] == (string)inspection["Id"]);
            if (old != null)
            {
                inspections.Remove(old);
            }
            var kept = inspection.DeepClone().AsObject();
            kept["userId"] = (string)call.User["userId"];
            kept["uploadTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            kept["violations"] = violations.DeepClone();
            inspections.Add(kept);
            return ServerApp.Ok(null);
        }
    }
}
