// Stand-in for the app's backend (stubs/Server, see the README): the PMS pack projects, their single projects and the projects' files by file type, seeded from logs.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    /// <summary>
    /// A pack project (packProjects) belongs to a unit (ssdwid): a user sees those of the units under his own. Its single projects
    /// keep their files, each of a file type (pmsFileTypes, grouped by their type); an upload, a delete and the detail list answer
    /// the project's files as they are then.
    /// </summary>
    public static class PackApi
    {
        private const int PAGE_SIZE = 6;

        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "construct/PACK_PROJECT_LIST", true, PackList);
            ServerApp.Post(app, "construct/SINGLE_PROJECT_LIST", true, SingleList);
            ServerApp.Post(app, "construct/GETPMS_PROJECT_DETAILLIST", true, call => Files(call, out JsonObject project) ?? Detail(call.Store, project));
            ServerApp.Post(app, "construct/POST_PROJECT_FILE", true, PostFile);
            ServerApp.Post(app, "construct/DELPMS_PROJECT_FILE", true, DeleteFile);
            ServerApp.Post(app, "construct/PMS_DOWNLOAD", true, Download);
        }

        private static IEnumerable<JsonObject> Packs(Call call)
        {
            return call.Store.List("packProjects").Select(p => p.AsObject()).Where(p => BoardsApi.Under(call.Store, (string)p["ssdwid"], (string)call.User["unitId"]));
        }

        private static bool Matches(JsonObject item, string key)
        {
            return string.IsNullOrEmpty(key) || ((string)item["xmmc"]).Contains(key) || ((string)item["xmdm"]).Contains(key);
        }

        /// <summary>The user's pack projects whose name or code holds SearchKey, one page by PageIndex, with their unit's name and count of single projects.</summary>
        private static JsonObject PackList(Call call)
        {
            var data = new JsonArray();
            foreach (JsonObject pack in call.Paged(Packs(call).Where(p => Matches(p, call.Field("SearchKey"))), PAGE_SIZE))
            {
                var row = pack.DeepClone().AsObject();
                row.Remove("projects");
                row["ssdwmc"] = (string)call.Store.Unit((string)pack["ssdwid"])?["name"];
                row["dtgcgs"] = pack["projects"].AsArray().Count.ToString();
                data.Add(row);
            }
            return ServerApp.Ok(data);
        }

        /// <summary>The single projects of the user's pack project ItemId whose name or code holds SearchKey.</summary>
        private static JsonObject SingleList(Call call)
        {
            JsonObject pack = Packs(call).FirstOrDefault(p => (string)p["itemId"] == call.Field("ItemId"));
            if (pack == null)
            {
                return ServerApp.Refuse("项目不存在");
            }
            return ServerApp.Ok(new JsonArray(pack["projects"].AsArray().Select(p => p.AsObject()).Where(p => Matches(p, call.Field("SearchKey")))
                .Select(p => (JsonNode)new JsonObject { ["projectId"] = (string)p["projectId"], ["xmdm"] = (string)p["xmdm"], ["xmmc"] = (string)p["xmmc"], ["xmzt"] = (string)p["xmzt"] }).ToArray()));
        }

        /// <summary>Finds the user's single project ProjectId; the refusal when there is none, else null.</summary>
        private static JsonObject Files(Call call, out JsonObject project)
        {
            project = Packs(call).SelectMany(p => p["projects"].AsArray()).Select(p => p.AsObject()).FirstOrDefault(p => (string)p["projectId"] == call.Field("ProjectId"));
            return project == null ? ServerApp.Refuse("项目不存在") : null;
        }

        /// <summary>The project's files: per type, each file type (FJLXMC, FILETYPE_ID) with its files (WJJH: fileName, fileId).</summary>
        private static JsonObject Detail(Store store, JsonObject project)
        {
            var data = new JsonArray();
            foreach (var type in store.List("pmsFileTypes").GroupBy(t => (string)t["type"]))
            {
                data.Add(new JsonObject
                {
                    ["type"] = type.Key,
                    ["list"] = new JsonArray(type.Select(t => (JsonNode)new JsonObject
                    {
                        ["FJLXMC"] = (string)t["name"],
                        ["FILETYPE_ID"] = (string)t["id"],
                        ["WJJH"] = new JsonArray(project["files"].AsArray().Where(f => (string)f["fileTypeId"] == (string)t["id"])
                            .Select(f => (JsonNode)new JsonObject { ["fileName"] = (string)f["fileName"], ["fileId"] = (string)f["fileId"] }).ToArray()),
                    }).ToArray()),
                });
            }
            return ServerApp.Ok(data);
        }

        /// <summary>Keeps the file (FileName, FileSource in base64) under its file type FileTypeId; refused without a file, for an unknown type or a name the type holds already.</summary>
        private static JsonObject PostFile(Call call)
        {
            JsonObject refused = Files(call, out JsonObject project);
            if (refused != null)
            {
                return refused;
            }
            string typeId = call.Field("FileTypeId"), name = call.Field("FileName"), source = call.Field("FileSource");
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(source))
            {
                return ServerApp.Refuse("文件为空");
            }
            if (!call.Store.List("pmsFileTypes").Any(t => (string)t["id"] == typeId))
            {
                return ServerApp.Refuse("文件类型不存在");
            }
            if (project["files"].AsArray().Any(f => (string)f["fileTypeId"] == typeId && (string)f["fileName"] == name))
            {
                return ServerApp.Refuse("同名文件已存在");
            }
            project["files"].AsArray().Add(new JsonObject { ["fileId"] = Guid.NewGuid().ToString("N"), ["fileTypeId"] = typeId, ["fileName"] = name, ["source"] = source });
            return Detail(call.Store, project);
        }

        private static JsonObject DeleteFile(Call call)
        {
            JsonObject refused = Files(call, out JsonObject project);
            if (refused != null)
            {
                return refused;
            }
            JsonNode file = project["files"].AsArray().FirstOrDefault(f => (string)f["fileId"] == call.Field("FileId"));
            if (file == null)
            {
                return ServerApp.Refuse("文件不存在");
            }
            project["files"].AsArray().Remove(file);
            return Detail(call.Store, project);
        }

        /// <summary>The file FileId of one of the user's projects, its bytes in base64.</summary>
        private static JsonObject Download(Call call)
        {
            JsonNode file = Packs(call).SelectMany(p => p["projects"].AsArray()).SelectMany(p => p["files"].AsArray()).FirstOrDefault(f => (string)f["fileId"] == call.Field("FileId"));
            return file == null ? ServerApp.Refuse("文件不存在") : ServerApp.Ok((string)file["source"]);
        }
    }
}
