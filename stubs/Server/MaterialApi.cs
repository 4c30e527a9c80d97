// Stand-in for the app's backend (stubs/Server, see the README): material management (物资管理), seeded from material.json:
// the material projects and their arrivals' checks, the delivered materials awaiting acceptance with their locks, refusals
// and acceptance cards, the acceptance submitted (kept among the accepted materials of 验收查询), and the sampling library of quality sampling.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    /// <summary>
    /// A user sees the projects, materials and library entries of their unit and of the units under it. An arrival is
    /// checked once (MATERIA_SUBMIT); a delivered material that a user downloads (GET_MATERIA_DETAIL) is locked to them
    /// until it is refused (REFUSE_REASON); the others see who holds it.
    /// </summary>
    public static class MaterialApi
    {
        private const int PAGE_SIZE = 10;

        public static void Map(WebApplication app, Store store)
        {
            store.Seed("material.json");
            ServerApp.Post(app, "MATERIA", true, Projects);
            ServerApp.Post(app, "MATERIA_DETAIL", true, Arrivals);
            ServerApp.Post(app, "MATERIA_SUBMIT", true, SubmitCheck);
            ServerApp.Post(app, "GET_MATERIA_LIST", true, AcceptanceList);
            ServerApp.Post(app, "GET_MATERIA_DETAIL", true, AcceptanceDetail);
            ServerApp.Post(app, "REFUSE_REASON", true, Refuse);
            ServerApp.Post(app, "ADD_MATERI_TABLE", true, SubmitAcceptance);
            ServerApp.Post(app, "ACCEPPT_CHECK_LIBRARY", true, Libraries);
            ServerApp.Post(app, "LIBRARY_DATA_APPLY", true, Apply);
        }

        /// <summary>The user's material projects whose project or supply plan holds PageSearchKey, one page by PageIndex, with their arrivals awaiting the check (num).</summary>
        private static JsonObject Projects(Call call)
        {
            string key = call.Field("PageSearchKey") ?? "";
            var data = new JsonArray();
            foreach (JsonObject project in call.Paged(Own(call, "materialProjects").Where(p => ((string)p["proName"]).Contains(key) || ((string)p["supplyPlanName"]).Contains(key)), PAGE_SIZE))
            {
                var item = Copy(project, "supplyPlanId", "requirePlanId", "proId", "proName", "supplyPlanName");
                item["num"] = Checks(call).Count(a => (string)a["requirePlanId"] == (string)project["requirePlanId"] && (string)a["status"] == "待验收").ToString();
                data.Add(item);
            }
            return ServerApp.Ok(data);
        }

        /// <summary>The arrivals of the require plans Ids, with their checks and the files uploaded for them.</summary>
        private static JsonObject Arrivals(Call call)
        {
            var ids = Ids(call.Node("Ids"));
            if (ids.Count == 0)
            {
                return ServerApp.Refuse("请选择需要获取的项目");
            }
            var data = new JsonArray();
            foreach (JsonObject arrival in Checks(call).Where(a => ids.Contains((string)a["requirePlanId"])))
            {
                var item = arrival.DeepClone().AsObject();
                var files = new JsonArray();
                foreach (JsonNode attach in call.Store.List("attaches").Where(f => (string)f["pointId"] == (string)arrival["id"]))
                {
                    files.Add(new JsonObject { ["fileId"] = (string)attach["id"], ["fileName"] = (string)attach["attachId"], ["attachType"] = (string)attach["attachType"], ["id"] = (string)arrival["id"] });
                }
                item["files"] = files;
                data.Add(item);
            }
            return ServerApp.Ok(data);
        }

        /// <summary>Keeps the check of the arrival Id (signee, carrier, amount, day, remark) and marks it checked (已验收); an arrival is checked once.</summary>
        private static JsonObject SubmitCheck(Call call)
        {
            var arrival = Checks(call).FirstOrDefault(a => (string)a["id"] == call.Field("Id"));
            if (arrival == null)
            {
                return ServerApp.Refuse("到货信息不存在");
            }
            if ((string)arrival["status"] == "已验收")
            {
                return ServerApp.Refuse("该物资已验收");
            }
            if (string.IsNullOrEmpty(call.Field("Signee")) || string.IsNullOrEmpty(call.Field("ArrivalNum")) || string.IsNullOrEmpty(call.Field("ArrivalTime")))
            {
                return ServerApp.Refuse("验收信息不完整");
            }
            foreach (string field in new[] { "Signee", "SigneePhone", "Carrier", "CarrierPhone", "ArrivalNum", "ArrivalTime", "ArrivalRemark" })
            {
                arrival[char.ToLowerInvariant(field[0]) + field.Substring(1)] = call.Field(field) ?? "";
            }
            arrival["status"] = "已验收";
            arrival["checkedBy"] = (string)call.User["userId"];
            return ServerApp.Ok((string)arrival["id"]);
        }

        /// <summary>
        /// The delivered materials awaiting acceptance of the user's units (or of the units deptLevel), searched by project or material (searchKey),
        /// of the years, batches, project and material types asked, arrived between startTime and endTime, one page by pageIndex;
        /// each with its state, why it was refused, and who holds it.
        /// </summary>
        private static JsonObject AcceptanceList(Call call)
        {
            string key = call.Field("searchKey") ?? "", start = call.Field("startTime") ?? "", end = call.Field("endTime") ?? "";
            var units = Ids(call.Node("deptLevel"));
            var materials = Own(call, "acceptanceMaterials")
                .Where(m => (string)m["arrivalState"] != "验收完毕")
                .Where(m => ((string)m["itemName"]).Contains(key) || ((string)m["materialDescription"]).Contains(key))
                .Where(m => units.Count == 0 || units.Any(u => BoardsApi.Under(call.Store, (string)m["unitId"], u)))
                .Where(m => Asked(call, "year", m) && Asked(call, "batch", m) && Asked(call, "itemType", m) && Asked(call, "materialType", m))
                .Where(m => (start == "" || string.CompareOrdinal((string)m["shipmentEndTimeStr"], start) >= 0) && (end == "" || string.CompareOrdinal((string)m["shipmentEndTimeStr"], end) <= 0));
            var data = new JsonArray();
            foreach (JsonObject material in call.Paged(materials, PAGE_SIZE))
            {
                var item = Copy(material, "id", "itemName", "materialType", "materialDescription", "arrivalState", "reason");
                item["isLock"] = material["lock"] == null ? "未锁定" : "锁定";
                item["lockDetail"] = material["lock"]?.DeepClone();
                data.Add(item);
            }
            return ServerApp.Ok(data);
        }

        /// <summary>Downloads the delivered materials ids (their fields and arrival forms, and their acceptance cards) and locks them to the user; refused while another user holds one.</summary>
        private static JsonObject AcceptanceDetail(Call call)
        {
            var ids = Ids(call.Node("ids"));
            var materials = Own(call, "acceptanceMaterials").Where(m => ids.Contains((string)m["id"])).ToList();
            if (materials.Count == 0)
            {
                return ServerApp.Refuse("请选择需要获取的数据");
            }
            if (materials.Any(m => HeldByOther(call, m)))
            {
                return ServerApp.Refuse("所选物资已被其他人员获取锁定");
            }
            var result = new JsonArray();
            foreach (JsonObject material in materials)
            {
                material["lock"] = new JsonObject { ["acquireUserId"] = (string)call.User["userId"], ["acquireUser"] = (string)call.User["realName"], ["acquireDept"] = (string)call.Store.Unit((string)call.User["unitId"])?["name"] };
                result.Add(material.DeepClone());
            }
            var cards = new JsonArray();
            foreach (JsonNode card in call.Store.List("acceptanceCards").Where(c => ids.Contains((string)c["wzYsId"])))
            {
                cards.Add(card.DeepClone());
            }
            return ServerApp.Ok(new JsonObject { ["result"] = result, ["cheList"] = cards });
        }

        /// <summary>Refuses (拒签) the delivered material yszId for the reason auditOpinion, with its photos (enclosure), and frees it.</summary>
        private static JsonObject Refuse(Call call)
        {
            var material = Own(call, "acceptanceMaterials").FirstOrDefault(m => (string)m["id"] == call.Field("yszId"));
            if (material == null)
            {
                return ServerApp.Refuse("物资不存在");
            }
            if (string.IsNullOrWhiteSpace(call.Field("auditOpinion")))
            {
                return ServerApp.Refuse("拒签原因不能为空");
            }
            if (HeldByOther(call, material))
            {
                return ServerApp.Refuse("该物资已被其他人员获取锁定");
            }
            material["arrivalState"] = "已拒签";
            material["reason"] = call.Field("auditOpinion");
            material["refusal"] = new JsonObject { ["auditResult"] = call.Field("auditResult"), ["enclosure"] = call.Field("enclosure"), ["created"] = (string)call.User["userId"], ["createdName"] = call.Field("createdName") };
            material["lock"] = null;
            return ServerApp.Ok((string)material["id"]);
        }

        /// <summary>
        /// Accepts the delivered material MaterialId that no other user holds: its Cards with the check items of their Standards
        /// (AcceptanceMainId is the card's Id), each item with its result. The material is then accepted (验收完毕) and leaves the
        /// materials awaiting acceptance, and it is kept with its arrival form and cards (of AcceptType) among the accepted materials (验收查询).
        /// </summary>
        private static JsonObject SubmitAcceptance(Call call)
        {
            var material = Own(call, "acceptanceMaterials").FirstOrDefault(m => (string)m["id"] == call.Field("MaterialId") && (string)m["arrivalState"] != "验收完毕");
            if (material == null)
            {
                return ServerApp.Refuse("物资不存在");
            }
            if (HeldByOther(call, material))
            {
                return ServerApp.Refuse("该物资已被其他人员获取锁定");
            }
            var cards = (call.Node("Cards") as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).ToList();
            var standards = (call.Node("Standards") as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).ToList();
            if (cards.Count == 0)
            {
                return ServerApp.Refuse("请添加验收标准卡");
            }
            if (standards.SelectMany(s => Items(s, "InspectionStandardExs")).Any(i => string.IsNullOrWhiteSpace((string)i["InspectionResults"])))
            {
                return ServerApp.Refuse("请填写检验结果");
            }
            var accepted = Copy(material, "materialId:id", "unitId", "projectName:itemName", "projectCode:itemCode", "materialDescribe:materialDescription", "materialCode", "materialType",
                "unit:measurementUnit", "supplier:supplyName", "supplierContacts:supplyOr", "supplierContactsTel:supplyPhone", "supplyPlanCode", "purchaseOrder:purchaseCode", "contractCode",
                "contractNumber:contractCount", "shipmentNumber:shipmentCount", "arrivalAcceptanceCode:arrivalCode", "arrivalTime:actualReciveCountStr", "city:fdMunicipalCompanyId", "county:fdCountyCompanyId");
            accepted["state"] = "验收完毕";
            accepted["arrivalForm"] = Copy(material, "materialDescribe:materialDescription", "unit:measurementUnit", "contractNumber:contractCount", "shipmentNumber:shipmentCount",
                "actualArrivalNumber:actualArrivalCount", "actualArrivalTime:actualReciveCountStr", "exchangeNumber:changeCount", "consignee", "consigneeTel:consigneePhone",
                "deliveryPlace:consigneePlace", "packagesNumber:packagesNum", "specifications:specs", "remarks");
            var acceptedCards = new JsonArray();
            foreach (var card in cards.OrderBy(c => (int)c["Sort"]))
            {
                var acceptedCard = Copy(card, "id:Id", "code:Code", "number:Number", "materialType:MaterialType", "manufacturer:Manufacturer", "deviceModel:Model", "deviceCode:Number",
                    "reciveCount:ReciveCount", "sampleCount:SampleCount", "testCount:TestCount", "unqualifCount:UnqualifCount");
                acceptedCard["acceptType"] = call.Field("AcceptType");
                var checks = new JsonArray();
                foreach (var standard in standards.Where(s => (string)s["AcceptanceMainId"] == (string)card["Id"]).OrderBy(s => (int)s["AcceptanceSort"]))
                {
                    foreach (var item in Items(standard, "InspectionStandardExs").OrderBy(i => (int)i["InspectionSort"]))
                    {
                        var check = Copy(item, "standard:InspectionLabel", "result:InspectionResults", "existingProblems:InspectionProblems");
                        check["checkName"] = (string)standard["AcceptanceSubject"];
                        check["content"] = (string)standard["AcceptanceContent"];
                        check["ysPictureList"] = new JsonArray(Items(item, "Attachments").Select(a => (JsonNode)Copy(a, "fileId:Id", "fileName:AttachId")).ToArray());
                        check["ysMeasuredValueList"] = new JsonArray(Items(item, "MeasuredStandardExs").Select(m => (JsonNode)Copy(m, "measuredId:MeasuredId", "measuredMainId:MeasuredMainId",
                            "measuredIndex:MeasuredIndex", "measuredSort:MeasuredSort", "measuredRows:MeasuredRows", "measuredUnit:MeasuredUnit", "measuredContent:MeasuredLabel", "measuredValue:MeasuredValue")).ToArray());
                        checks.Add(check);
                    }
                }
                acceptedCard["checkProjectList"] = checks;
                acceptedCards.Add(acceptedCard);
            }
            accepted["cards"] = acceptedCards;
            call.Store.List("acceptedMaterials").Add(accepted);
            material["arrivalState"] = "验收完毕";
            material["lock"] = null;
            return ServerApp.Ok((string)material["id"]);
        }

        private static IEnumerable<JsonObject> Items(JsonObject parent, string list)
        {
            return (parent[list] as JsonArray ?? new JsonArray()).Select(n => n.AsObject());
        }

        /// <summary>The sampling library of the user's units whose material or supplier holds searchKey.</summary>
        private static JsonObject Libraries(Call call)
        {
            string key = call.Field("searchKey") ?? "";
            var data = new JsonArray();
            foreach (JsonObject library in Own(call, "checkLibraries").Where(l => ((string)l["name"]).Contains(key) || ((string)l["supplier"]).Contains(key)))
            {
                data.Add(Copy(library, "id", "name", "materialType", "supplier", "code", "state"));
            }
            return ServerApp.Ok(data);
        }

        /// <summary>Applies for the sampling of the library entry id (once).</summary>
        private static JsonObject Apply(Call call)
        {
            var library = Own(call, "checkLibraries").FirstOrDefault(l => (string)l["id"] == call.Field("id"));
            if (library == null)
            {
                return ServerApp.Refuse("数据不存在");
            }
            if ((string)library["state"] == "已申请")
            {
                return ServerApp.Refuse("该数据已申请");
            }
            library["state"] = "已申请";
            library["appliedBy"] = (string)call.User["userId"];
            return ServerApp.Ok((string)library["id"]);
        }

        private static IEnumerable<JsonObject> Own(Call call, string list)
        {
            string unitId = (string)call.User["unitId"];
            return call.Store.List(list).Select(n => n.AsObject()).Where(n => BoardsApi.Under(call.Store, (string)n["unitId"], unitId));
        }

        private static IEnumerable<JsonObject> Checks(Call call)
        {
            var plans = Own(call, "materialProjects").Select(p => (string)p["requirePlanId"]).ToList();
            return call.Store.List("arrivalChecks").Select(n => n.AsObject()).Where(a => plans.Contains((string)a["requirePlanId"]));
        }

        private static bool HeldByOther(Call call, JsonObject material)
        {
            return material["lock"] != null && (string)material["lock"]["acquireUserId"] != (string)call.User["userId"];
        }

        /// <summary>The item's field is one of those the request lists under that name (none listed: any).</summary>
        private static bool Asked(Call call, string name, JsonObject item)
        {
            var asked = Ids(call.Node(name));
            return asked.Count == 0 || asked.Contains((string)item[name]);
        }

        private static List<string> Ids(JsonNode node)
        {
            return (node as JsonArray)?.Select(n => (string)n).ToList() ?? new List<string>();
        }

        /// <summary>A copy of the fields of from; a field "to:name" is copied from name under the name to.</summary>
        private static JsonObject Copy(JsonObject from, params string[] fields)
        {
            var copy = new JsonObject();
            foreach (string field in fields)
            {
                string[] names = field.Split(':');
                copy[names[0]] = from[names[names.Length - 1]]?.DeepClone();
            }
            return copy;
        }
    }
}
