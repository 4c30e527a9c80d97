// Stand-in for the app's backend (stubs/Server, see the README): supervision duty (seeded from staff.json): the supervisors'
// projects and punches, temporary staff, the sites' sign-in codes with the entrances and exits, and the rural self-built
// sites' violations with their rectification.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    public static class SupervisionApi
    {
        public static void Map(WebApplication app)
        {
            app.Services.GetRequiredService<Store>().Data["inOutRecords"] = new JsonArray();
            ServerApp.Post(app, "GET_PUNCH_PROJECT_LIST", true, PunchProjects);
            ServerApp.Post(app, "PUNCH_PROJECT", true, Punch);
            ServerApp.Post(app, "GET_PERSON_PUNCH_LIST", true, Punches);
            ServerApp.Post(app, "QUERY_TEMP_PERSON", true, TempPersons);
            ServerApp.Post(app, "ADD_TEMPORARY_PERSON", true, AddTempPerson);
            ServerApp.Post(app, "Get_SIGN_IN_CODE", true, SignInCode);
            ServerApp.Post(app, "IN_OUT_PUNCH", true, InOut);
            ServerApp.Post(app, "NC_FIND_ANTI_VIOLATION_PAGE", true, NcViolations);
            ServerApp.Post(app, "NC_SITE_PATROL_MANAGE_RECTIFICATION", true, NcRectification);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static bool Supervises(Call call, JsonNode project)
        {
            return project["userIds"].AsArray().Any(u => (string)u == (string)call.User["userId"]);
        }

        /// <summary>The projects the user supervises, with their companies.</summary>
        private static JsonObject PunchProjects(Call call)
        {
            return ServerApp.Ok(new JsonArray(call.Store.List("supervisorProjects").Where(p => Supervises(call, p))
                .Select(p => (JsonNode)new JsonObject { ["id"] = (string)p["id"], ["projectName"] = (string)p["projectName"], ["companyName"] = (string)p["companyName"] }).ToArray()));
        }

        /// <summary>Keeps the user's punch at one of the projects the user supervises.</summary>
        private static JsonObject Punch(Call call)
        {
            JsonNode project = StaffApi.ById(call, "supervisorProjects", call.Field("ProjectId"));
            if (project == null || !Supervises(call, project))
            {
                return ServerApp.Refuse("不是您监管的项目");
            }
            call.Store.List("supervisorPunches").Add(new JsonObject
            {
                ["id"] = Guid.NewGuid().ToString("N"), ["userId"] = (string)call.User["userId"], ["projectId"] = (string)project["id"], ["punchTime"] = call.Field("PunchTime") ?? Now(),
            });
            return ServerApp.Ok(null);
        }

        /// <summary>The user's punches, newest first, a page of them.</summary>
        private static JsonObject Punches(Call call)
        {
            var found = call.Store.List("supervisorPunches").Where(p => (string)p["userId"] == (string)call.User["userId"]).OrderByDescending(p => (string)p["punchTime"])
                .Select(p =>
                {
                    JsonNode project = StaffApi.ById(call, "supervisorProjects", (string)p["projectId"]);
                    return (JsonNode)new JsonObject
                    {
                        ["id"] = (string)p["id"], ["projectName"] = (string)project?["projectName"], ["companyName"] = (string)project?["companyName"], ["punchTime"] = (string)p["punchTime"],
                    };
                });
            return ServerApp.Ok(StaffApi.Page(call, found));
        }

        /// <summary>The temporary workers of the user's unit and the units under it, newest first, found by name, id card number or company.</summary>
        private static JsonObject TempPersons(Call call)
        {
            var found = call.Store.List("tempPersons").Where(t => StaffApi.OfUsersUnit(call, t) && StaffApi.Matches(call, (string)t["name"], (string)t["idCard"], (string)t["company"]))
                .OrderByDescending(t => (string)t["createTime"]);
            return ServerApp.Ok(StaffApi.Page(call, found));
        }

        /// <summary>Registers a temporary worker in the user's unit; name and id card number are required, and an id card number once.</summary>
        private static JsonObject AddTempPerson(Call call)
        {
            if (string.IsNullOrWhiteSpace(call.Field("Name")) || string.IsNullOrWhiteSpace(call.Field("IdCard")))
            {
                return ServerApp.Refuse("姓名和身份证号不能为空");
            }
            var temps = call.Store.List("tempPersons");
            if (temps.Any(t => (string)t["idCard"] == call.Field("IdCard")))
            {
                return ServerApp.Refuse("该临时工已登记");
            }
            string id = Guid.NewGuid().ToString("N");
            temps.Add(new JsonObject
            {
                ["id"] = id, ["name"] = call.Field("Name"), ["sex"] = call.Field("Sex"), ["phone"] = call.Field("Phone"), ["idCard"] = call.Field("IdCard"),
                ["company"] = call.Field("Company"), ["unitId"] = (string)call.User["unitId"], ["createTime"] = Now(),
            });
            return ServerApp.Ok(id);
        }

        /// <summary>Whether the user's last entrance or exit at the site of the code was an entrance.</summary>
        private static bool IsIn(Call call, string code)
        {
            return (string)call.Store.List("inOutRecords").LastOrDefault(r => (string)r["code"] == code && (string)r["userId"] == (string)call.User["userId"])?["type"] == "1";
        }

        /// <summary>The site of a sign-in code (Id), and whether the user is in it.</summary>
        private static JsonObject SignInCode(Call call)
        {
            JsonNode site = call.Store.List("signInCodes").FirstOrDefault(c => (string)c["code"] == call.Field("Id"));
            if (site == null)
            {
                return ServerApp.Refuse("签到码无效");
            }
            return ServerApp.Ok(new JsonObject { ["projectName"] = (string)site["projectName"], ["companyName"] = (string)site["companyName"], ["isIn"] = IsIn(call, (string)site["code"]) });
        }

        /// <summary>Keeps the user's entrance (Type "1") or exit ("0") at the site of the code: in only when out, out only when in.</summary>
        private static JsonObject InOut(Call call)
        {
            string code = call.Field("Id"), type = call.Field("Type");
            if (!call.Store.List("signInCodes").Any(c => (string)c["code"] == code))
            {
                return ServerApp.Refuse("签到码无效");
            }
            if (type != "1" && type != "0")
            {
                return ServerApp.Refuse("签到类型无效");
            }
            if (IsIn(call, code) == (type == "1"))
            {
                return ServerApp.Refuse(type == "1" ? "您已进场" : "您尚未进场");
            }
            call.Store.List("inOutRecords").Add(new JsonObject { ["userId"] = (string)call.User["userId"], ["code"] = code, ["type"] = type, ["time"] = Now() });
            return ServerApp.Ok(null);
        }

        /// <summary>The rural self-built sites' violations of the user's unit and the units under it, newest first, a page of them, with the ids of their rectification's photos; those to rectify may be handled.</summary>
        private static JsonObject NcViolations(Call call)
        {
            var found = call.Store.List("ncViolations").Where(v => StaffApi.OfUsersUnit(call, v)).OrderByDescending(v => (string)v["violationTime"])
                .Select(v => (JsonNode)new JsonObject
                {
                    ["id"] = (string)v["id"], ["name"] = (string)v["name"], ["workOrderNo"] = (string)v["workOrderNo"], ["violationTime"] = (string)v["violationTime"],
                    ["violation"] = (string)v["violation"], ["status"] = (string)v["status"], ["treatment"] = (string)v["treatment"], ["handleFlag"] = (string)v["status"] == "待整改",
                    ["photoList"] = new JsonArray(((string)v["treatmentPictureImgId"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(id => (JsonNode)id).ToArray()),
                });
            return ServerApp.Ok(StaffApi.Page(call, found));
        }

        /// <summary>Keeps a violation's rectification (measures, photo ids) once; the measures are required.</summary>
        private static JsonObject NcRectification(Call call)
        {
            JsonNode violation = StaffApi.ById(call, "ncViolations", call.Field("Id"));
            if (violation == null)
            {
                return ServerApp.Refuse("违章记录不存在");
            }
            if ((string)violation["status"] != "待整改")
            {
                return ServerApp.Refuse("该违章已整改");
            }
            if (string.IsNullOrWhiteSpace(call.Field("Treatment")))
            {
                return ServerApp.Refuse("整改措施不能为空");
            }
            violation["status"] = "已整改";
            violation["treatment"] = call.Field("Treatment");
            violation["treatmentPictureImgId"] = call.Field("TreatmentPictureImgId");
            violation["handledBy"] = (string)call.User["userId"];
            violation["handleTime"] = Now();
            return ServerApp.Ok(null);
        }
    }
}
