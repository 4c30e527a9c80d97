// Stand-in for the app's backend (stubs/Server, see the README): the safety screens (安全管理), seeded from safety.json: the daily
// plans (the work orders of a day, which the daily control lists), their steps and people, the week plans, the construction
// teams' people, and the face check of a work order's leader and safety officer against the face registered on their user.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    /// <summary>
    /// A daily plan belongs to a team (deptId, a unit) and a day (dayOffset days from the server's start); its steps
    /// ("progress", nodeNo "0" the match of the leader and safety officer) keep their result and the ids of their files
    /// (uploaded through UPLOAD_ATTACH); its people and a week plan's are ids of "constructionPeople". A user sees the plans
    /// of the units at or under their own.
    /// </summary>
    public static class SafetyApi
    {
        public static void Map(WebApplication app)
        {
            Store store = app.Services.GetRequiredService<Store>();
            store.Seed("safety.json");
            foreach (JsonNode plan in store.List("dayPlans"))
            {
                plan["date"] = Day((int)plan["dayOffset"]);
            }
            foreach (JsonNode week in store.List("weekPlans"))
            {
                week["startTime"] = Day((int)week["startOffset"]);
                week["endTime"] = Day((int)week["endOffset"]);
            }
            ServerApp.Post(app, "APP_PLAN_LIST", true, PlanList);
            ServerApp.Post(app, "GET_DAYCONTROL", true, DayControl);
            ServerApp.Post(app, "GET_WEEKPLAN", true, WeekPlan);
            ServerApp.Post(app, "EXECUTE_PLAN_PROCESS", true, ExecutePlanProcess);
            ServerApp.Post(app, "EXECUTE_PLAN_PROCESS_LIST", true, ExecutePlanProcessList);
            ServerApp.Post(app, "CANCEL_PLAN", true, CancelPlan);
            ServerApp.Post(app, "GET_CONSTRUCTIONPERSON", true, ConstructionPerson);
            ServerApp.Post(app, "GET_ADDPERSON", true, AddPerson);
            ServerApp.Post(app, "SAVE_CONSTRUCTIONPERSON", true, SavePerson);
            ServerApp.Post(app, "DELETE_CONSTRUCTIONPERSON", true, DeletePerson);
            ServerApp.Post(app, "DETEXT_FACE", true, DetectFace);
        }

        private static string Day(int offset)
        {
            return DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");
        }

        private static DateTime? Date(string text)
        {
            return DateTime.TryParse(text, out DateTime date) ? date.Date : (DateTime?)null;
        }

        private static JsonObject Find(Call call, string list, string id)
        {
            return call.Store.List(list).FirstOrDefault(x => (string)x["id"] == id)?.AsObject();
        }

        /// <summary>The page asked for ("1" the first), size rows a page; "0" asks for all.</summary>
        private static IEnumerable<T> Page<T>(Call call, IEnumerable<T> rows, int size)
        {
            int page = int.TryParse(call.Field("PageIndex"), out int index) ? index : 1;
            return page == 0 ? rows : rows.Skip((page - 1) * size).Take(size);
        }

        private static bool Matches(JsonNode row, string searchKey, params string[] fields)
        {
            return string.IsNullOrEmpty(searchKey) || fields.Any(f => ((string)row[f] ?? "").Contains(searchKey));
        }

        /// <summary>The plans of the units at or under the user's own, and at or under DeptId when it is given.</summary>
        private static IEnumerable<JsonNode> PlansOfUser(Call call, string list)
        {
            string own = (string)call.User["unitId"], dept = call.Field("DeptId");
            return call.Store.List(list).Where(p => BoardsApi.Under(call.Store, (string)p["deptId"], own)
                && (string.IsNullOrEmpty(dept) || BoardsApi.Under(call.Store, (string)p["deptId"], dept)));
        }

        /// <summary>A plan as the app reads it: its fields, its people counted, and its steps with their uploaded files.</summary>
        private static JsonObject PlanOut(Call call, JsonNode plan)
        {
            var output = plan.DeepClone().AsObject();
            var people = plan["people"].AsArray().Select(p => Find(call, "constructionPeople", (string)p)).Where(p => p != null).ToList();
            output["toaliPersonnel"] = people.Count.ToString();
            output["temporaryPersonnel"] = people.Count(p => (string)p["post"] == "临时工").ToString();
            var attaches = call.Store.List("attaches");
            foreach (JsonNode node in output["progress"].AsArray())
            {
                node["files"] = new JsonArray(node["fileIds"].AsArray().Select(f => attaches.FirstOrDefault(a => (string)a["id"] == (string)f)).Where(a => a != null)
                    .Select(a => (JsonNode)new JsonObject { ["fileId"] = (string)a["id"], ["fileName"] = (string)a["attachId"], ["itemId"] = (string)a["pointId"] }).ToArray());
            }
            return output;
        }

        /// <summary>The work orders of Date of the user's units, searched by project name or code (PageIndex "0": all of them).</summary>
        private static JsonObject PlanList(Call call)
        {
            string date = Date(call.Field("Date"))?.ToString("yyyy-MM-dd"), key = call.Field("SearchKey");
            var plans = PlansOfUser(call, "dayPlans").Where(p => (string)p["date"] == date && Matches(p, key, "fdItemName", "dayCode"));
            return ServerApp.Ok(new JsonArray(Page(call, plans, 10).Select(p => (JsonNode)PlanOut(call, p)).ToArray()));
        }

        /// <summary>The daily plans of the user's units (of DeptId, of WeekId, between StartTime and EndTime), searched, 10 a page, the latest first.</summary>
        private static JsonObject DayControl(Call call)
        {
            DateTime? start = Date(call.Field("StartTime")), end = Date(call.Field("EndTime"));
            string week = call.Field("WeekId"), key = call.Field("SearchKey");
            var plans = PlansOfUser(call, "dayPlans").Where(p => (string.IsNullOrEmpty(week) || (string)p["weekId"] == week) && Matches(p, key, "fdItemName", "dayCode")
                && (start == null || Date((string)p["date"]) >= start) && (end == null || Date((string)p["date"]) <= end))
                .OrderByDescending(p => (string)p["date"]).ThenBy(p => (string)p["id"]);
            return ServerApp.Ok(new JsonArray(Page(call, plans, 10).Select(p => (JsonNode)PlanOut(call, p)).ToArray()));
        }

        /// <summary>The week plans of the user's units (of DeptId, meeting the span StartTime..EndTime), searched, 10 a page.</summary>
        private static JsonObject WeekPlan(Call call)
        {
            DateTime? start = Date(call.Field("StartTime")), end = Date(call.Field("EndTime"));
            string key = call.Field("SearchKey");
            var weeks = PlansOfUser(call, "weekPlans").Where(w => Matches(w, key, "fdItemName", "weekCode")
                && (start == null || Date((string)w["endTime"]) >= start) && (end == null || Date((string)w["startTime"]) <= end));
            return ServerApp.Ok(new JsonArray(Page(call, weeks, 10).Select(w => w.DeepClone()).ToArray()));
        }

        /// <summary>The plan of id and its step nodeNo, or why there is none.</summary>
        private static string Step(Call call, string id, string nodeNo, out JsonNode step)
        {
            step = null;
            JsonObject plan = Find(call, "dayPlans", id);
            if (plan == null)
            {
                return "工单不存在";
            }
            step = plan["progress"].AsArray().FirstOrDefault(n => (string)n["nodeNo"] == nodeNo);
            return step == null ? "工序不存在" : null;
        }

        /// <summary>Step nodeNo of the plan id done, with its photos (fileIds, at least one).</summary>
        private static JsonObject ExecutePlanProcess(Call call)
        {
            string refused = Step(call, call.Field("id"), call.Field("nodeNo"), out JsonNode step);
            if (refused != null)
            {
                return ServerApp.Refuse(refused);
            }
            var files = call.Node("fileIds") as JsonArray;
            if (files == null || files.Count == 0)
            {
                return ServerApp.Refuse("请上传施工照片");
            }
            step["result"] = "已上传";
            step["fileIds"] = files.DeepClone();
            return ServerApp.Ok(null);
        }

        /// <summary>
        /// The day's offline changes at once, all or none: steps done (executePlans), the face photos of the leader and the
        /// safety officer as the files of the match, step "0" (workerMatchLists: fzrPhoto then aqyPhoto), and the sign states
        /// the face check gave (workOrderDetails).
        /// </summary>
        private static JsonObject ExecutePlanProcessList(Call call)
        {
            var plans = (call.Node("executePlans") as JsonArray ?? new JsonArray()).ToList();
            var matches = (call.Node("workerMatchLists") as JsonArray ?? new JsonArray()).ToList();
            var states = (call.Node("workOrderDetails") as JsonArray ?? new JsonArray()).ToList();
            var steps = new List<(JsonNode step, JsonNode files)>();
            foreach (JsonNode plan in plans)
            {
                string refused = Step(call, (string)plan["id"], (string)plan["nodeNo"], out JsonNode step);
                if (refused != null || (plan["fileIds"] as JsonArray)?.Count > 0 != true)
                {
                    return ServerApp.Refuse(refused ?? "请上传施工照片");
                }
                steps.Add((step, plan["fileIds"]));
            }
            foreach (JsonNode match in matches)
            {
                string refused = Step(call, (string)match["Id"], "0", out JsonNode step);
                if (refused != null)
                {
                    return ServerApp.Refuse(refused);
                }
                steps.Add((step, new JsonArray((string)match["fzrPhoto"], (string)match["aqyPhoto"])));
            }
            if (states.Any(s => Find(call, "dayPlans", (string)s["id"]) == null))
            {
                return ServerApp.Refuse("工单不存在");
            }
            foreach (var (step, files) in steps)
            {
                step["result"] = "已上传";
                step["fileIds"] = files.DeepClone();
            }
            foreach (JsonNode state in states)
            {
                JsonObject plan = Find(call, "dayPlans", (string)state["id"]);
                plan["safetyState"] = (string)state["safetyState"];
                plan["principalState"] = (string)state["principalState"];
            }
            return ServerApp.Ok(null);
        }

        /// <summary>The application to void the plan's construction reply form, with its reason; once only.</summary>
        private static JsonObject CancelPlan(Call call)
        {
            JsonObject plan = Find(call, "dayPlans", call.Field("id"));
            string reason = call.Field("cancelReason");
            if (plan == null)
            {
                return ServerApp.Refuse("工单不存在");
            }
            if (string.IsNullOrWhiteSpace(reason))
            {
                return ServerApp.Refuse("作废原因不能为空");
            }
            if ((string)plan["state"] == "作废申请中")
            {
                return ServerApp.Refuse("该工单已提交作废申请");
            }
            plan["state"] = "作废申请中";
            plan["cancelReason"] = reason;
            return ServerApp.Ok(null);
        }

        private static JsonNode Person(JsonNode person)
        {
            return new JsonObject
            {
                ["id"] = (string)person["id"], ["name"] = (string)person["name"], ["phone"] = (string)person["phone"], ["idCard"] = (string)person["idCard"],
                ["gender"] = (string)person["gender"], ["age"] = (string)person["age"], ["post"] = (string)person["post"]
            };
        }

        /// <summary>The people of the week plan weekId (isWeekPlan) or of the daily plan dailyControlId, 18 a page.</summary>
        private static JsonObject ConstructionPerson(Call call)
        {
            bool week = call.Field("isWeekPlan") == "true";
            JsonObject plan = week ? Find(call, "weekPlans", call.Field("weekId")) : Find(call, "dayPlans", call.Field("dailyControlId"));
            if (plan == null)
            {
                return ServerApp.Refuse(week ? "周计划不存在" : "工单不存在");
            }
            var people = plan["people"].AsArray().Select(p => Find(call, "constructionPeople", (string)p)).Where(p => p != null);
            return ServerApp.Ok(new JsonArray(Page(call, people, 18).Select(Person).ToArray()));
        }

        /// <summary>The people of the daily plan's team who are not on it yet, searched by name, 10 a page.</summary>
        private static JsonObject AddPerson(Call call)
        {
            JsonObject plan = Find(call, "dayPlans", call.Field("id"));
            if (plan == null)
            {
                return ServerApp.Refuse("工单不存在");
            }
            var on = plan["people"].AsArray().Select(p => (string)p).ToList();
            var people = call.Store.List("constructionPeople").Where(p => (string)p["unitId"] == (string)plan["deptId"] && !on.Contains((string)p["id"]) && Matches(p, call.Field("SearchKey"), "name"));
            return ServerApp.Ok(new JsonArray(Page(call, people, 10).Select(Person).ToArray()));
        }

        private static string PeopleOf(Call call, out JsonObject plan, out List<string> ids)
        {
            plan = Find(call, "dayPlans", call.Field("id"));
            ids = (call.Field("unitPeopleId") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
            if (plan == null)
            {
                return "工单不存在";
            }
            return ids.Count == 0 ? "请选择人员" : null;
        }

        /// <summary>Adds the team's people (unitPeopleId, ids joined by commas) to the daily plan.</summary>
        private static JsonObject SavePerson(Call call)
        {
            string refused = PeopleOf(call, out JsonObject plan, out List<string> ids);
            if (refused == null && ids.Any(id => (string)Find(call, "constructionPeople", id)?["unitId"] != (string)plan["deptId"]))
            {
                refused = "人员不属于该工单的班组";
            }
            if (refused != null)
            {
                return ServerApp.Refuse(refused);
            }
            var people = plan["people"].AsArray();
            foreach (string id in ids.Where(id => !people.Any(p => (string)p == id)))
            {
                people.Add(id);
            }
            return ServerApp.Ok(null);
        }

        /// <summary>Takes people (unitPeopleId) off the daily plan.</summary>
        private static JsonObject DeletePerson(Call call)
        {
            string refused = PeopleOf(call, out JsonObject plan, out List<string> ids);
            var people = plan?["people"].AsArray();
            if (refused == null && ids.Any(id => !people.Any(p => (string)p == id)))
            {
                refused = "人员不在该工单中";
            }
            if (refused != null)
            {
                return ServerApp.Refuse(refused);
            }
            foreach (JsonNode person in people.Where(p => ids.Contains((string)p)).ToList())
            {
                people.Remove(person);
            }
            return ServerApp.Ok(null);
        }

        /// <summary>The face taken (FaceInfo, base64) against the face registered on the user SourceId (user["face"]).</summary>
        private static JsonObject DetectFace(Call call)
        {
            string face = (string)call.Store.User(call.Field("SourceId"))?["face"];
            if (string.IsNullOrEmpty(face))
            {
                return ServerApp.Refuse("未在APP个人中心注册人脸信息");
            }
            return call.Field("FaceInfo") == face ? ServerApp.Ok(null) : ServerApp.Refuse("非本人打卡");
        }
    }
}
