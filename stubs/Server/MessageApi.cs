// Stand-in for the app's backend (stubs/Server, see the README): notices and to-do messages.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class MessageApi
    {
        private const int PAGE_SIZE = 10;

        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "MESSAGE_LIST", true, MessageList);
            ServerApp.Post(app, "TO_DO_MESSAGE", true, ToDoMessage);
            ServerApp.Post(app, "MESSAGE_DETAIL", true, MessageDetail);
        }

        /// <summary>Notices, newest first, filtered by PageSearchKey, one page by PageIndex; "numbers" counts the user's unread ones.</summary>
        private static JsonObject MessageList(Call call)
        {
            string userId = (string)call.User["userId"];
            var notices = call.Store.List("notices").Select(n => n.AsObject()).OrderByDescending(n => (string)n["subTime"]).ToList();
            var found = Page(call, notices.Where(n => Matches(call, (string)n["noticeTitle"], (string)n["noticeContent"])));
            var data = new JsonArray();
            foreach (JsonObject notice in found)
            {
                JsonObject sender = call.Store.User((string)notice["subUserId"]);
                data.Add(new JsonObject
                {
                    ["id"] = (string)notice["id"],
                    ["noticeTitle"] = (string)notice["noticeTitle"],
                    ["noticeType"] = (string)notice["noticeType"],
                    ["noticeContent"] = (string)notice["noticeContent"],
                    ["subUserName"] = (string)sender?["realName"],
                    ["subUserUnitName"] = (string)call.Store.Unit((string)sender?["unitId"])?["name"],
                    ["subTime"] = (string)notice["subTime"],
                    ["isRead"] = IsRead(notice, userId) ? "1" : "0",
                });
            }
            JsonObject reply = ServerApp.Ok(data);
            reply["numbers"] = notices.Count(n => !IsRead(n, userId));
            return reply;
        }

        /// <summary>The user's to-do items, newest first, filtered and paged like the notices; "numbers" counts them all.</summary>
        private static JsonObject ToDoMessage(Call call)
        {
            var todos = call.Store.List("todos").Select(t => t.AsObject())
                .Where(t => (string)t["userId"] == (string)call.User["userId"]).OrderByDescending(t => (string)t["createdTime"]).ToList();
            var data = new JsonArray();
            foreach (JsonObject todo in Page(call, todos.Where(t => Matches(call, (string)t["moduleName"], (string)t["message"]))))
            {
                data.Add(new JsonObject { ["moduleName"] = (string)todo["moduleName"], ["message"] = (string)todo["message"], ["createdTime"] = (string)todo["createdTime"] });
            }
            JsonObject reply = ServerApp.Ok(data);
            reply["numbers"] = todos.Count;
            return reply;
        }

        /// <summary>The notice with the given id; reading it marks it read for the user.</summary>
        private static JsonObject MessageDetail(Call call)
        {
            JsonObject notice = call.Store.List("notices").FirstOrDefault(n => (string)n["id"] == call.Field("id"))?.AsObject();
            if (notice == null)
            {
                return ServerApp.Refuse("该消息不存在");
            }
            string userId = (string)call.User["userId"];
            if (!IsRead(notice, userId))
            {
                notice["readBy"].AsArray().Add(userId);
            }
            return ServerApp.Ok(new JsonObject
            {
                ["id"] = (string)notice["id"],
                ["noticeTitle"] = (string)notice["noticeTitle"],
                ["noticeType"] = (string)notice["noticeType"],
                ["noticeContent"] = (string)notice["noticeContent"],
                ["subTime"] = (string)notice["subTime"],
            });
        }

        private static bool IsRead(JsonObject notice, string userId)
        {
            return notice["readBy"].AsArray().Any(u => (string)u == userId);
        }

        private static bool Matches(Call call, string title, string content)
        {
            string key = call.Field("PageSearchKey");
            return string.IsNullOrEmpty(key) || (title ?? "").Contains(key) || (content ?? "").Contains(key);
        }

        private static IEnumerable<JsonObject> Page(Call call, IEnumerable<JsonObject> items)
        {
            return call.Paged(items, PAGE_SIZE);
        }
    }
}
