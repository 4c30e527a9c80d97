// Stand-in for the app's backend (stubs/Server, see the README): the supervision photos taken for a zone (UserAddPhotoPage).
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class PhotoApi
    {
        public static void Map(WebApplication app, Store store)
        {
            store.Data["zonePhotos"] = new JsonArray();
            ServerApp.Post(app, "construct/PAIZHAO_ACTION", true, PaiZhao);
        }

        /// <summary>
        /// Keeps each photo of AttachSourceList (base64) under the zone ZoneId, its image type and the user;
        /// answers the number of photos the zone now has.
        /// </summary>
        private static JsonObject PaiZhao(Call call)
        {
            string zoneId = call.Field("ZoneId");
            var sources = call.Node("AttachSourceList") as JsonArray;
            if (string.IsNullOrEmpty(zoneId) || sources == null || sources.Count == 0)
            {
                return ServerApp.Refuse("照片数据为空");
            }
            var photos = call.Store.List("zonePhotos");
            foreach (JsonNode source in sources)
            {
                photos.Add(new JsonObject
                {
                    ["zoneId"] = zoneId,
                    ["imageType"] = call.Field("ImageType"),
                    ["attachType"] = call.Field("AttachType"),
                    ["notes"] = call.Field("Notes"),
                    ["userId"] = (string)call.User["userId"],
                    ["source"] = (string)source,
                });
            }
            return ServerApp.Ok(photos.Count(p => (string)p["zoneId"] == zoneId));
        }
    }
}
