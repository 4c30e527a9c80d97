using System.IO;
using Com.Caltadex.App.Models;
using Newtonsoft.Json;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Keeps the logged-in user's details as a JSON file at the given path.
    /// </summary>
    public class SerializeUserDataUtilsProxy
    {
        private static readonly SerializeUserDataUtilsProxy instance = new SerializeUserDataUtilsProxy();

        private SerializeUserDataUtilsProxy()
        {
        }

        public static SerializeUserDataUtilsProxy GetInstance()
        {
            return instance;
        }

        public void Serialize(UserDetails entity, string savePath)
        {
            File.WriteAllText(savePath, JsonConvert.SerializeObject(entity));
        }

        /// <summary>
        /// Null when nothing was saved at that path.
        /// </summary>
        public UserDetails Deserialize(string savePath)
        {
            if (!File.Exists(savePath))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<UserDetails>(File.ReadAllText(savePath));
        }
    }
}
