// Stand-in for the app's backend (stubs/Server, see the README): face registration, the user's face photo kept on the user;
// face.json seeds a construction team's user (zhouqi, who may edit construction data) and a zone of theirs in stake hand-over.
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Caltadex.Server
{
    public static class FaceApi
    {
        public static void Map(WebApplication app)
        {
            app.Services.GetRequiredService<Store>().Seed("face.json");
            ServerApp.Post(app, "FACE_REGISTER", true, Register);
        }

        /// <summary>Keeps Avatar (the photo, base64) as the token's user's face ("face"), replacing an earlier one.</summary>
        private static JsonObject Register(Call call)
        {
            string avatar = call.Field("Avatar");
            if (string.IsNullOrEmpty(avatar) || !Convert.TryFromBase64String(avatar, new byte[avatar.Length], out _))
            {
                return ServerApp.Refuse("人脸照片为空");
            }
            call.User["face"] = avatar;
            return ServerApp.Ok(null);
        }
    }
}
