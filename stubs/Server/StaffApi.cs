// Stand-in for the app's backend (stubs/Server, see the README): staff management (seeded from staff.json): the staff
// qualification query, the construction teams and their members, and today's duty sign lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    public static class StaffApi
    {
        private const int PAGE_SIZE = 10;

        public static void Map(WebApplication app)
        {
            Store store = app.Services.GetRequiredService<Store>();
            store.Seed("staff.json");
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            foreach (JsonNode work in store.List("signWorks"))
            {
                work["dutyDate"] ??= today;
            }
            ServerApp.Post(app, "STAFF_QUERY_LIST", true, StaffQueryList);
            ServerApp.Post(app, "STAFF_QUERY_DETAIL", true, StaffQueryDetail);
            ServerApp.Post(app, "GET_CONSTRUCTIONTEAM", true, ConstructionTeams);
            ServerApp.Post(app, "GET_TEAMPERSON", true, TeamPersons);
            ServerApp.Post(app, "GET_PERSONDETAIL", true, PersonDetail);
            ServerApp.Post(app, "SAVE_PERSON", true, SavePerson);
            ServerApp.Post(app, "UPDATE_PERSON", true, UpdatePerson);
            ServerApp.Post(app, "DELETE_PERSON", true, DeletePerson);
            ServerApp.Post(app, "TODAY_SIGNWORK_LIST", true, SignWorkList);
            ServerApp.Post(app, "DUTY_SIGN", true, DutySign);
            ServerApp.Post(app, "DUTY_UPLOAD", true, DutyUpload);
            SupervisionApi.Map(app);
        }

        /// <summary>The page PageIndex (from 1, ten a page) of the items.</summary>
        internal static JsonArray Page(Call call, IEnumerable<JsonNode> items)
        {
            return new JsonArray(call.Paged(items, PAGE_SIZE).Select(item => item.DeepClone()).ToArray());
        }

        /// <summary>Whether one of the texts holds PageSearchKey (always, without one).</summary>
        internal static bool Matches(Call call, params string[] texts)
        {
            string key = call.Field("PageSearchKey");
            return string.IsNullOrEmpty(key) || texts.Any(t => (t ?? "").Contains(key));
        }

        /// <summary>Whether the record's unit is the user's or under it.</summary>
        internal static bool OfUsersUnit(Call call, JsonNode item)
        {
            return BoardsApi.Under(call.Store, (string)item["unitId"], (string)call.User["unitId"]);
        }

        internal static JsonNode ById(Call call, string list, string id)
        {
            return call.Store.List(list).FirstOrDefault(item => (string)item["id"] == id);
        }

        /// <summary>The staff whose name, id card number or company holds the search text, a page of them.</summary>
        private static JsonObject StaffQueryList(Call call)
        {
            var found = call.Store.List("staffs").Where(s => Matches(call, (string)s["personName"], (string)s["personIdentify"], (string)s["personCompany"]))
                .Select(s => (JsonNode)new JsonObject
                {
                    ["id"] = (string)s["id"], ["personName"] = (string)s["personName"], ["personSex"] = (string)s["personSex"],
                    ["personAge"] = (string)s["personAge"], ["personIdentify"] = (string)s["personIdentify"], ["personCompany"] = (string)s["personCompany"],
                });
            return ServerApp.Ok(Page(call, found));
        }

        /// <summary>A person's qualification file with the files of the certificates; an empty object for an unknown id.</summary>
        private static JsonObject StaffQueryDetail(Call call)
        {
            JsonNode staff = ById(call, "staffs", call.Field("id"));
            return ServerApp.Ok(staff == null ? new JsonObject() : staff.DeepClone());
        }

        /// <summary>The teams of the user's unit and the units under it, found by name, with their leader and size.</summary>
        private static JsonObject ConstructionTeams(Call call)
        {
            var persons = call.Store.List("staffTeamPersons");
            var found = call.Store.List("staffTeams").Where(t => OfUsersUnit(call, t) && Matches(call, (string)t["teamName"]))
                .Select(t => (JsonNode)new JsonObject
                {
                    ["id"] = (string)t["id"], ["teamName"] = (string)t["teamName"], ["unitName"] = (string)call.Store.Unit((string)t["unitId"])?["name"],
                    ["leaderName"] = (string)persons.FirstOrDefault(p => (string)p["teamId"] == (string)t["id"] && (string)p["post"] == "队长")?["name"],
                    ["personCount"] = persons.Count(p => (string)p["teamId"] == (string)t["id"]).ToString(),
                    ["ifCanDeleteWorkerE"] = (string)t["ifCanDeleteWorkerE"],
                });
            return ServerApp.Ok(Page(call, found));
        }

        /// <summary>The members of the team TeamId found by name, the leader first.</summary>
        private static JsonObject TeamPersons(Call call)
        {
            var found = call.Store.List("staffTeamPersons").Where(p => (string)p["teamId"] == call.Field("TeamId") && Matches(call, (string)p["name"]))
                .OrderBy(p => (string)p["post"] == "队长" ? 0 : 1);
            return ServerApp.Ok(Page(call, found));
        }

        private static JsonObject PersonDetail(Call call)
        {
            JsonNode person = ById(call, "staffTeamPersons", call.Field("Id"));
            return person == null ? ServerApp.Refuse("人员不存在") : ServerApp.Ok(person.DeepClone());
        }

        /// <summary>A new member of the team TeamId; name and id card number are required, and one id card number is in a team once.</summary>
        private static JsonObject SavePerson(Call call)
        {
            JsonNode team = ById(call, "staffTeams", call.Field("TeamId"));
            if (team == null)
            {
                return ServerApp.Refuse("施工队不存在");
            }
            var persons = call.Store.List("staffTeamPersons");
            if (persons.Any(p => (string)p["teamId"] == (string)team["id"] && (string)p["idCard"] == call.Field("IdCard")))
            {
                return ServerApp.Refuse("该人员已在施工队中");
            }
            var person = new JsonObject { ["id"] = Guid.NewGuid().ToString("N"), ["teamId"] = (string)team["id"] };
            string refused = Fill(call, person);
            if (refused != null)
            {
                return ServerApp.Refuse(refused);
            }
            persons.Add(person);
            return ServerApp.Ok((string)person["id"]);
        }

        private static JsonObject UpdatePerson(Call call)
        {
            JsonNode person = ById(call, "staffTeamPersons", call.Field("Id"));
            if (person == null)
            {
                return ServerApp.Refuse("人员不存在");
            }
            var changed = person.DeepClone().AsObject();
            string refused = Fill(call, changed);
            if (refused != null)
            {
                return ServerApp.Refuse(refused);
            }
            foreach (var field in changed.ToList())
            {
                person[field.Key] = field.Value?.DeepClone();
            }
            return ServerApp.Ok((string)person["id"]);
        }

        /// <summary>Puts the request's fields on the member; the reason it is refused, if a required one is empty.</summary>
        private static string Fill(Call call, JsonObject person)
        {
            foreach (string field in new[] { "name", "phone", "idCard", "gender", "age", "post" })
            {
                person[field] = call.Field(field);
            }
            return string.IsNullOrWhiteSpace((string)person["name"]) || string.IsNullOrWhiteSpace((string)person["idCard"]) ? "姓名和身份证号不能为空" : null;
        }

        /// <summary>Removes a member, where the member's team lets its workers be deleted.</summary>
        private static JsonObject DeletePerson(Call call)
        {
            JsonNode person = ById(call, "staffTeamPersons", call.Field("Id"));
            if (person == null)
            {
                return ServerApp.Refuse("人员不存在");
            }
            if ((string)ById(call, "staffTeams", (string)person["teamId"])?["ifCanDeleteWorkerE"] != "1")
            {
                return ServerApp.Refuse("该施工队不允许删除队员");
            }
            call.Store.List("staffTeamPersons").Remove(person);
            return ServerApp.Ok(null);
        }

        /// <summary>Today's duty sign lists of the user's unit and the units under it, found by name, each with its people's signs.</summary>
        private static JsonObject SignWorkList(Call call)
        {
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            var found = call.Store.List("signWorks").Where(w => (string)w["dutyDate"] == today && OfUsersUnit(call, w) && Matches(call, (string)w["workName"]))
                .Select(w => (JsonNode)new JsonObject
                {
                    ["id"] = (string)w["id"], ["workName"] = (string)w["workName"], ["workAddress"] = (string)w["workAddress"],
                    ["dutyDate"] = (string)w["dutyDate"], ["status"] = (string)w["status"],
                    ["arrivalDetailModels"] = new JsonArray(w["people"].AsArray().Select(p => (JsonNode)new JsonObject
                    {
                        ["id"] = (string)p["id"], ["personName"] = (string)p["personName"], ["post"] = (string)p["post"],
                        ["signState"] = p["signTime"] == null ? "未签到" : "已签到", ["signTime"] = (string)p["signTime"],
                    }).ToArray()),
                });
            return ServerApp.Ok(Page(call, found));
        }

        private static (JsonNode work, JsonNode person) SignOf(Call call, string id)
        {
            foreach (JsonNode work in call.Store.List("signWorks"))
            {
                JsonNode person = work["people"].AsArray().FirstOrDefault(p => (string)p["id"] == id);
                if (person != null)
                {
                    return (work, person);
                }
            }
            return (null, null);
        }

        /// <summary>Signs a person in once, on a sheet not yet uploaded.</summary>
        private static JsonObject DutySign(Call call)
        {
            var (work, person) = SignOf(call, call.Field("Id"));
            if (person == null)
            {
                return ServerApp.Refuse("签到记录不存在");
            }
            if (person["signTime"] != null)
            {
                return ServerApp.Refuse("该人员已签到");
            }
            if ((string)work["status"] == "已上传")
            {
                return ServerApp.Refuse("签到表已上传");
            }
            person["signTime"] = call.Field("SignTime") ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return ServerApp.Ok(null);
        }

        /// <summary>Hands a sheet in once all its people have signed.</summary>
        private static JsonObject DutyUpload(Call call)
        {
            JsonNode work = ById(call, "signWorks", call.Field("Id"));
            if (work == null)
            {
                return ServerApp.Refuse("签到表不存在");
            }
            if (work["people"].AsArray().Any(p => p["signTime"] == null))
            {
                return ServerApp.Refuse("还有人员未签到");
            }
            work["status"] = "已上传";
            return ServerApp.Ok(new JsonObject { ["status"] = "已上传" });
        }
    }
}
