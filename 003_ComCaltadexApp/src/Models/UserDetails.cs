using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The logged-in user, as the login answer's data gives it; kept in the user's folder.
    /// </summary>
    public class UserDetails
    {
        public string UserId { get; set; }
        public string Username { get; set; }
        public string RealName { get; set; }
        public string Token { get; set; }
        public int Type { get; set; }
        public string UserRole { get; set; }
        public string ShortCompanyName { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string County { get; set; }

        /// <summary>
        /// The survey area: polygons of coordinates.
        /// </summary>
        public List<List<Coordinate>> Range { get; set; }
    }
}
