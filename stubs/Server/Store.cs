// Stand-in for the app's backend (stubs/Server, see the README): the store, seeded from data.json, changed by the submits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;

namespace Caltadex.Server
{
    public class Store
    {
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public JsonObject Data { get; }

        /// <summary>While on, every endpoint answers "10503" with MaintenanceInfo.</summary>
        public bool Maintenance { get; set; }

        public string MaintenanceInfo { get; set; }

        public object Gate { get; } = new object();

        public Store(string dataFile)
        {
            Data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
        }

        /// <summary>Adds a seed file's lists (beside the program) to the store's (users to users, units to units), and its other entries as they are.</summary>
        public void Seed(string file)
        {
            foreach (var entry in JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, file))).AsObject().ToList())
            {
                if (Data[entry.Key] is JsonArray list)
                {
                    foreach (JsonNode item in entry.Value.AsArray())
                    {
                        list.Add(item.DeepClone());
                    }
                }
                else
                {
                    Data[entry.Key] = entry.Value.DeepClone();
                }
            }
        }

        public JsonArray List(string name)
        {
            return Data[name].AsArray();
        }

        public JsonObject User(string userId)
        {
            return List("users").FirstOrDefault(u => (string)u["userId"] == userId)?.AsObject();
        }

        public JsonObject UserByName(string username)
        {
            return List("users").FirstOrDefault(u => (string)u["username"] == username)?.AsObject();
        }

        public JsonObject Unit(string unitId)
        {
            return List("units").FirstOrDefault(u => (string)u["id"] == unitId)?.AsObject();
        }

        public string IssueToken(string userId)
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = userId;
            return token;
        }

        public void EndToken(string token)
        {
            tokens.Remove(token);
        }

        /// <summary>The user that the token was issued to, or null for an unknown or ended token.</summary>
        public JsonObject UserOfToken(string token)
        {
            return token != null && tokens.TryGetValue(token, out string userId) ? User(userId) : null;
        }
    }
}
