// Stand-in for the app's backend (stubs/Server, see the README): the material acceptance records (物资管理), seeded from acceptance.json:
// the accepted materials with their cards and arrival forms (验收查询), the arrival-acceptance work orders (到货验收) and the rectifications (物资整改).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    /// <summary>
    /// Each record belongs to a unit (unitId); a user sees those of the units under their own. Lists come ten a page
    /// (PageIndex from 1), searched by SearchKey in the fields each list names.
    /// </summary>
    public static class AcceptanceApi
    {
        private const int PageSize = 10;

        public static void Map(WebApplication app)
        {
            app.Services.GetRequiredService<Store>().Seed("acceptance.json");
            ServerApp.Post(app, "SUPPLIES_ACCEPTANCE_LIST", true, call => Page(call, "acceptedMaterials", "materialDescribe", "projectName"));
            ServerApp.Post(app, "GET_MATERIAL_ACCEPTEDONE", true, call => Answer(Find(call, "acceptedMaterials", "materialId"), m => Without(m, "cards", "arrivalForm"), "物资不存在"));
            ServerApp.Post(app, "GET_MATERIAL_CHECK_ACCEPPT_LIST", true, call => Answer(Find(call, "acceptedMaterials", "materialId"), Cards, "物资不存在"));
            ServerApp.Post(app, "GET_ARRIVAL_DETAILS", true, call => Answer(Find(call, "acceptedMaterials", "materialId"), m => m["arrivalForm"].DeepClone(), "物资不存在"));
            ServerApp.Post(app, "ACCEPTANCE_STANDARD_CARD", true, StandardCard);
            ServerApp.Post(app, "ARRIVAL_ACCECPTENCE_LIST", true, call => Page(call, "arrivalWorkOrders", "projectName", "materialDescription"));
            ServerApp.Post(app, "ARRIVAL_INFORMATION", true, call => Answer(Find(call, "arrivalWorkOrders", "id"), o => o.DeepClone(), "工单不存在"));
            ServerApp.Post(app, "SELECT_MATERIAL_LIST", true, SelectMaterialList);
            ServerApp.Post(app, "SUBMIT", true, Submit);
            ServerApp.Post(app, "RELEASE", true, Release);
            ServerApp.Post(app, "UN_PUBLISH", true, Unpublish);
            ServerApp.Post(app, "MATERIA_RECTIFICATION", true, call => Page(call, "materialRectifications", "materialDescribe", "projectName"));
            ServerApp.Post(app, "MATERIA_RECTIFICATION_CHECK", true, call => Answer(Find(call, "materialRectifications", "mainId"), r => WithFiles(call, r), "整改单不存在"));
            ServerApp.Post(app, "SUBMIT_RECTIFICATION_DETAILS", true, SubmitRectification);
        }

        private static IEnumerable<JsonObject> Visible(Call call, string list)
        {
            return call.Store.List(list).Select(r => r.AsObject()).Where(r => BoardsApi.Under(call.Store, (string)r["unitId"], (string)call.User["unitId"]));
        }

        /// <summary>The record of the list whose key field is the body's ID, among those the user sees; or null.</summary>
        private static JsonObject Find(Call call, string list, string key)
        {
            string id = call.Field("ID");
            return Visible(call, list).FirstOrDefault(r => (string)r[key] == id);
        }

        private static JsonObject Answer(JsonObject record, System.Func<JsonObject, JsonNode> data, string missing)
        {
            return record == null ? ServerApp.Refuse(missing) : ServerApp.Ok(data(record));
        }

        /// <summary>A rectification with, on each check item, the photos uploaded for it (files).</summary>
        private static JsonNode WithFiles(Call call, JsonObject rectification)
        {
            var copy = rectification.DeepClone();
            foreach (var detail in copy["cards"].AsArray().SelectMany(c => c["details"].AsArray()))
            {
                detail["files"] = AttachApi.Files(call.Store, (string)detail["id"]);
            }
            return copy;
        }

        private static JsonObject Without(JsonObject record, params string[] keys)
        {
            var copy = record.DeepClone().AsObject();
            foreach (string key in keys)
            {
                copy.Remove(key);
            }
            return copy;
        }

        /// <summary>The page PageIndex of the records the user sees whose fields contain SearchKey, without their nested lists.</summary>
        private static JsonObject Page(Call call, string list, params string[] searched)
        {
            string key = call.Field("SearchKey") ?? "";
            var rows = call.Paged(Visible(call, list).Where(r => searched.Any(f => ((string)r[f] ?? "").Contains(key))), PageSize);
            return ServerApp.Ok(new JsonArray(rows.Select(r => (JsonNode)Without(r, "cards", "arrivalForm", "record")).ToArray()));
        }

        /// <summary>A material's acceptance cards, each with its material's id and without its check items.</summary>
        private static JsonNode Cards(JsonObject material)
        {
            return new JsonArray(material["cards"].AsArray().Select(c =>
            {
                var card = Without(c.AsObject(), "checkProjectList");
                card["materialId"] = (string)material["materialId"];
                return (JsonNode)card;
            }).ToArray());
        }

        /// <summary>A card (ID) of the materials the user sees: its basic information (materialCheckCardModel) and its check items.</summary>
        private static JsonObject StandardCard(Call call)
        {
            string id = call.Field("ID");
            var card = Visible(call, "acceptedMaterials").SelectMany(m => m["cards"].AsArray()).FirstOrDefault(c => (string)c["id"] == id)?.AsObject();
            if (card == null)
            {
                return ServerApp.Refuse("验收卡不存在");
            }
            return ServerApp.Ok(new JsonObject { ["materialCheckCardModel"] = Without(card, "checkProjectList"), ["checkProjectList"] = card["checkProjectList"].DeepClone() });
        }

        /// <summary>The catalogue's materials whose specification or code contain SearchKey, a page of them.</summary>
        private static JsonObject SelectMaterialList(Call call)
        {
            string key = call.Field("SearchKey") ?? "";
            var rows = call.Paged(call.Store.List("acceptanceMaterials").Where(m => ((string)m["materialSpec"]).Contains(key) || ((string)m["materialCode"]).Contains(key)), PageSize);
            return ServerApp.Ok(new JsonArray(rows.Select(m => m.DeepClone()).ToArray()));
        }

        private static readonly string[] Editable =
        {
            "materialDescription", "materialCode", "unitOfMeasurement", "supplierName", "supplierContact", "supplierContactNumber", "carrier", "carrierTelephone",
            "contractQuantity", "shipmentQuantity", "actualArrivalQuantity", "expectedDeliveryDate", "expectedArrivalDate", "actualDeliveryDate",
        };

        /// <summary>Keeps the form of a work order that is not released; its material must be one of the catalogue's.</summary>
        private static JsonObject Submit(Call call)
        {
            var order = Find(call, "arrivalWorkOrders", "id");
            if (order == null)
            {
                return ServerApp.Refuse("工单不存在");
            }
            if ((string)order["state"] != "未发布")
            {
                return ServerApp.Refuse("工单已发布，不能修改");
            }
            string code = call.Field("MaterialCode");
            if (!call.Store.List("acceptanceMaterials").Any(m => (string)m["materialCode"] == code))
            {
                return ServerApp.Refuse("请选择物资");
            }
            foreach (string field in Editable)
            {
                order[field] = call.Field(field) ?? "";
            }
            return ServerApp.Ok((string)order["id"]);
        }

        /// <summary>Releases the asked work orders (IDS), each not released yet and with its material; none is released if one is refused.</summary>
        private static JsonObject Release(Call call)
        {
            var ids = (call.Node("IDS") as JsonArray)?.Select(i => (string)i).ToList() ?? new List<string>();
            var orders = Visible(call, "arrivalWorkOrders").Where(o => ids.Contains((string)o["id"])).ToList();
            if (orders.Count == 0 || orders.Count != ids.Count)
            {
                return ServerApp.Refuse("工单不存在");
            }
            if (orders.Any(o => (string)o["state"] != "未发布"))
            {
                return ServerApp.Refuse("工单已发布");
            }
            if (orders.Any(o => string.IsNullOrEmpty((string)o["materialCode"])))
            {
                return ServerApp.Refuse("请先选择物资并提交");
            }
            foreach (var order in orders)
            {
                order["state"] = "已发布";
            }
            return ServerApp.Ok(orders.Count);
        }

        /// <summary>Withdraws a released work order (ID): it can be changed again.</summary>
        private static JsonObject Unpublish(Call call)
        {
            var order = Find(call, "arrivalWorkOrders", "id");
            if (order == null)
            {
                return ServerApp.Refuse("工单不存在");
            }
            if ((string)order["state"] != "已发布")
            {
                return ServerApp.Refuse("工单未发布");
            }
            order["state"] = "未发布";
            return ServerApp.Ok((string)order["id"]);
        }

        /// <summary>
        /// Keeps a rectification's (ID) notes and rectified values on its check items, and its record; it is then
        /// rectified to the end (整改完毕) and takes no other submission.
        /// </summary>
        private static JsonObject SubmitRectification(Call call)
        {
            var rectification = Find(call, "materialRectifications", "mainId");
            if (rectification == null)
            {
                return ServerApp.Refuse("整改单不存在");
            }
            if ((string)rectification["state"] == "整改完毕")
            {
                return ServerApp.Refuse("该物资已整改完毕");
            }
            var notes = (call.Node("Notes") as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).ToList();
            var measureds = (call.Node("MeasuredInfos") as JsonArray ?? new JsonArray()).Select(n => n.AsObject()).ToList();
            if (notes.All(n => string.IsNullOrWhiteSpace((string)n["note"])) && measureds.All(m => string.IsNullOrWhiteSpace((string)m["FormValue"])))
            {
                return ServerApp.Refuse("整改内容为空");
            }
            foreach (var detail in rectification["cards"].AsArray().SelectMany(c => c["details"].AsArray()).Select(d => d.AsObject()))
            {
                string id = (string)detail["id"];
                detail["note"] = (string)notes.FirstOrDefault(n => (string)n["MainId"] == id)?["note"];
                var kept = detail["measured"].AsArray();
                foreach (var old in kept.Where(m => (string)m["type"] == "整改").ToList())
                {
                    kept.Remove(old);
                }
                foreach (var measured in measureds.Where(m => (string)m["MainId"] == id))
                {
                    kept.Add(new JsonObject
                    {
                        ["id"] = (string)measured["Id"], ["type"] = "整改", ["formLabel"] = (string)measured["FormLabel"], ["formValue"] = (string)measured["FormValue"],
                        ["unit"] = (string)measured["Unit"], ["sort"] = (int)measured["Sort"], ["parentIndex"] = (int)measured["ParentIndex"], ["rows"] = (int)measured["Rows"],
                    });
                }
            }
            rectification["record"] = call.Node("Record")?.DeepClone();
            rectification["rectifiedBy"] = (string)call.User["userId"];
            rectification["state"] = "整改完毕";
            return ServerApp.Ok((string)rectification["mainId"]);
        }
    }
}
