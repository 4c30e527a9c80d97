// Stand-in for the app's backend (stubs/Server, see the README): login, logout and password change.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace Caltadex.Server
{
    public static class AccountApi
    {
        public static void Map(WebApplication app)
        {
            ServerApp.Post(app, "LOGIN", false, Login);
            ServerApp.Post(app, "LOGOUT", true, Logout);
            ServerApp.Post(app, "UPDATE_PWD", true, UpdatePassword);
        }

        /// <summary>Checks Username and UserCode (the password) against the store; answers the user record with a new token.</summary>
        private static JsonObject Login(Call call)
        {
            JsonObject user = call.Store.UserByName(call.Field("Username")?.Trim());
            if (user == null || (string)user["password"] != call.Field("UserCode"))
            {
                return ServerApp.Refuse("用户名或密码错误");
            }
            JsonObject unit = call.Store.Unit((string)user["unitId"]);
            return ServerApp.Ok(new JsonObject
            {
                ["userId"] = (string)user["userId"],
                ["username"] = (string)user["username"],
                ["realName"] = (string)user["realName"],
                ["token"] = call.Store.IssueToken((string)user["userId"]),
                ["type"] = (int)user["type"],
                ["userRole"] = (string)user["userRole"],
                ["shortCompanyName"] = (string)unit?["shortName"],
                ["province"] = (string)unit?["province"],
                ["city"] = (string)unit?["city"],
                ["county"] = (string)unit?["county"],
                ["range"] = user["range"]?.DeepClone(),
                ["userRights"] = user["userRights"].DeepClone(),
            });
        }

        /// <summary>Ends the token; a later call with it is refused.</summary>
        private static JsonObject Logout(Call call)
        {
            call.Store.EndToken(call.Field("Token"));
            return ServerApp.Ok(null);
        }

        /// <summary>Stores UserCode as the new password of the token's user (the app checks the old one before sending).</summary>
        private static JsonObject UpdatePassword(Call call)
        {
            string password = call.Field("UserCode");
            if (string.IsNullOrEmpty(password))
            {
                return ServerApp.Refuse("新密码不能为空");
            }
            call.User["password"] = password;
            return ServerApp.Ok(null);
        }
    }
}
