// Stand-in for the app's backend (stubs/Server, see the README): builds the web app, its envelope and its token check.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    /// <summary>
    /// Every endpoint is a POST on "/api/" + the app's HttpConstant name lower-cased, with the request
    /// model as JSON body (the token in its Token field), and answers {status, message, data}.
    /// </summary>
    public static class ServerApp
    {
        public const string OK = "10200";
        public const string MAINTENANCE = "10503";
        public const string TOKEN_INVALID = "10401";
        public const string REFUSED = "10500";

        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        /// <summary>Builds the app; args as on the command line (--urls, --Maintenance=true, --DataFile=...).</summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var store = new Store(builder.Configuration["DataFile"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
            store.Maintenance = builder.Configuration.GetValue<bool>("Maintenance");
            store.MaintenanceInfo = builder.Configuration["MaintenanceInfo"] ?? "服务升级维护中，请稍后再试";
            builder.Services.AddSingleton(store);
            var app = builder.Build();
            AccountApi.Map(app);
            StartApi.Map(app);
            MessageApi.Map(app);
            SurveyApi.Map(app);
            BoardsApi.Map(app);
            ConstructApi.Map(app, store);
            ConstructSurveyApi.Map(app);
            DesignSchemeApi.Map(app, store);
            PhotoApi.Map(app, store);
            ConstructGetApi.Map(app);
            ConstructMapApi.Map(app, store);
            CityCountyApi.Map(app);
            AttachApi.Map(app, store);
            FaceApi.Map(app);
            AcceptanceApi.Map(app);
            LogApi.Map(app, store);
            MaterialApi.Map(app, store);
            StaffApi.Map(app);
            SafetyApi.Map(app);
            InspectApi.Map(app);
            return app;
        }

        /// <summary>Builds and starts the app on the given URL (e.g. http://127.0.0.1:5123); used by the tests.
        /// It watches no settings file (each watcher holds one of the user's inotify instances until the process ends).</summary>
        public static WebApplication Start(string url, params string[] args)
        {
            var app = Build(args.Concat(new[] { "--urls", url, "--hostBuilder:reloadConfigOnChange=false" }).ToArray());
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        /// <summary>Maps "/api/" + name lower-cased. Without a known token the call is refused before the handler runs.</summary>
        public static void Post(WebApplication app, string name, bool needsToken, Func<Call, JsonObject> handler)
        {
            app.MapPost("/api/" + name.ToLowerInvariant(), async (HttpContext context, Store store) =>
            {
                string text = await new StreamReader(context.Request.Body).ReadToEndAsync();
                var call = new Call(store, string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text).AsObject());
                JsonObject reply;
                lock (store.Gate)
                {
                    if (store.Maintenance)
                    {
                        reply = Fail(MAINTENANCE, store.MaintenanceInfo);
                    }
                    else if (needsToken && (call.User = store.UserOfToken(call.Field("Token"))) == null)
                    {
                        reply = Fail(TOKEN_INVALID, "账号信息已过期，请重新登录！");
                    }
                    else
                    {
                        reply = handler(call);
                    }
                }
                return Results.Text(reply.ToJsonString(JsonOptions), "application/json; charset=utf-8");
            });
        }

        public static JsonObject Ok(JsonNode data)
        {
            return new JsonObject { ["status"] = OK, ["message"] = "成功", ["data"] = data };
        }

        public static JsonObject Fail(string status, string message)
        {
            return new JsonObject { ["status"] = status, ["message"] = message, ["data"] = null };
        }

        public static JsonObject Refuse(string message)
        {
            return Fail(REFUSED, message);
        }
    }

    /// <summary>One request: the store, the JSON body and, for endpoints that need a token, its user.</summary>
    public class Call
    {
        public Store Store { get; }
        public JsonObject Body { get; }
        public JsonObject User { get; set; }

        public Call(Store store, JsonObject body)
        {
            Store = store;
            Body = body;
        }

        /// <summary>A body field by name, whatever its case (the app's models are serialized with their C# names).</summary>
        public JsonNode Node(string name)
        {
            return Body.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        /// <summary>The page PageIndex (from 1; 1 when missing or not a number) of the items, size a page.</summary>
        public IEnumerable<T> Paged<T>(IEnumerable<T> items, int size)
        {
            int index = int.TryParse(Field("PageIndex"), out int i) && i > 0 ? i : 1;
            return items.Skip((index - 1) * size).Take(size);
        }

        public string Field(string name)
        {
            JsonNode node = Node(name);
            return node == null ? null : node.GetValueKind() == JsonValueKind.String ? (string)node : node.ToJsonString();
        }
    }
}
