// Stand-in for the app's backend (stubs/Server, see the README): the files of the construction screens' records (photos, sign-ins, log images), uploaded one by one after their record's data.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class AttachApi
    {
        public static void Map(WebApplication app, Store store)
        {
            store.Data["attaches"] = new JsonArray();
            ServerApp.Post(app, "UPLOAD_ATTACH", true, Upload);
            ServerApp.Post(app, "DOWNLOAD_ATTACH", true, Download);
        }

        /// <summary>Keeps the file (AttachSource, base64) under its record id (Id) and attachment id (AttachId), replacing an earlier upload of the same id.</summary>
        private static JsonObject Upload(Call call)
        {
            string id = call.Field("Id");
            string source = call.Field("AttachSource");
            if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(source))
            {
                return ServerApp.Refuse("附件数据为空");
            }
            var attaches = call.Store.List("attaches");
            var old = attaches.FirstOrDefault(a => (string)a["id"] == id);
            if (old != null)
            {
                attaches.Remove(old);
            }
            attaches.Add(new JsonObject
            {
                ["id"] = id,
                ["attachId"] = call.Field("AttachId"),
                ["pointId"] = call.Field("PointId"),
                ["attachType"] = call.Field("AttachType"),
                ["imageType"] = call.Field("ImageType"),
                ["userId"] = (string)call.User["userId"],
                ["source"] = source,
            });
            return ServerApp.Ok(id);
        }

        /// <summary>The files uploaded for a record (pointId): their ids, attachment ids (fileName) and kinds (imageType).</summary>
        public static JsonArray Files(Store store, string pointId)
        {
            return new JsonArray(store.List("attaches").Where(a => (string)a["pointId"] == pointId)
                .Select(a => (JsonNode)new JsonObject { ["fileId"] = (string)a["id"], ["fileName"] = (string)a["attachId"], ["imageType"] = (string)a["imageType"] }).ToArray());
        }

        /// <summary>The file kept under the asked id (record or attachment id), as attachSource (base64), with its kind and attachment id.</summary>
        private static JsonObject Download(Call call)
        {
            string id = call.Field("Id");
            var attach = call.Store.List("attaches").FirstOrDefault(a => (string)a["id"] == id || (string)a["attachId"] == id);
            if (attach == null)
            {
                return ServerApp.Refuse("附件不存在");
            }
            return ServerApp.Ok(new JsonObject { ["attachSource"] = (string)attach["source"], ["attachType"] = (string)attach["attachType"], ["pointId"] = (string)attach["pointId"], ["attachId"] = (string)attach["attachId"] });
        }
    }
}
