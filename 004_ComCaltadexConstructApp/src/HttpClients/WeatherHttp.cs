/*
 * Fetches current weather for a map coordinate in one of two ways: by scraping a weather web page
 * or by calling a JSON weather API. Either reply is reduced to a one-line summary passed to a
 * GetWeatherDelegate. Both methods use a local HttpClient disposed in finally instead of the
 * inherited sender, and they reset the shared ex first. A non-OK HTTP status yields an empty
 * string with a null error. Any exception, including a parse failure, becomes the delegate's
 * error.
 */
using System;
using System.Net.Http;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.CaltadexMap;
using System.Web;
using System.Net;
using Newtonsoft.Json;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class WeatherHttp : BaseHttp
    {
        private WeatherHttp()
        {
        }

        private static WeatherHttp instance = new WeatherHttp();

        public static WeatherHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// weatherString is empty when nothing was parsed.
        /// </summary>
        public delegate void GetWeatherDelegate(string weatherString, Exception e);

        public async void GetWeatherHtmlRequest(Coordinate coordinate, GetWeatherDelegate getWeatherDelegate)
        {
            HttpClient client = new HttpClient();
            // Reset here because these methods never call SendRequestAndGetResponse. Without it,
            // an earlier error left on this instance would be reported.
            ex = null;
            string weather = "";
            try
            {               
                string reqUrl = "http://m.weather.com.cn/d/town/today?";
                // Latitude and longitude go in as separate lat and lon parameters, appended in
                // their default string form.
                reqUrl +="lat="+coordinate.Latitude;
                reqUrl += "&lon=" + coordinate.Longitude;
                HttpResponseMessage httpResponse = await client.GetAsync(reqUrl);
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    string htmlStr = await httpResponse.Content.ReadAsStringAsync();
                    weather = AnalysisHtml(htmlStr);
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                client.Dispose();
            }
            // Runs after the finally, so the client is already disposed when the callback runs.
            getWeatherDelegate.Invoke(weather, ex);
        }

        /// <summary>
        /// Extracts weather type, temperature and humidity by cutting the page on fixed marker
        /// strings. The weather-status marker must occur at least twice. A missing marker causes an
        /// index out of range, which the caller catches and reports as ex.
        /// </summary>
        private string AnalysisHtml(string html)
        {
            string weather = "";
            // htmlLists[1] is the text between the first and second markers, and htmlLists[2] is
            // the text after the second.
            var htmlLists = html.Split(new string[] { "<!--首屏天气状况-->" }, StringSplitOptions.None);
            var list1 = htmlLists[1].Split(new string[] { "<div class=\"address\">" }, StringSplitOptions.None);
            var address = list1[1].Split(new string[] { "</div>" }, StringSplitOptions.None)[0];
            var spanParts = htmlLists[1].Split(new string[] { "<span><font style=\"vertical-align: inherit;\"><font style=\"vertical-align: inherit;\">" }, StringSplitOptions.None);
            // The temperature is the text after the first nested-font span opener, up to its
            // closing tags.
            var temperatureParts = spanParts[1].Split(new string[] { "</font></font></span>" }, StringSplitOptions.None);
            var temperature = temperatureParts[0];
            // Within the same piece, the weather type is the text after the next nested-font
            // opener, up to the closing div.
            var fontParts = spanParts[1].Split(new string[] { "<font style=\"vertical-align: inherit;\"><font style=\"vertical-align: inherit;\">" }, StringSplitOptions.None);
            var weatherTypeParts = fontParts[1].Split(new string[] { "</font></font></div>" }, StringSplitOptions.None);
            var weatherType = weatherTypeParts[0];
            weather += "天气：" + weatherType;
            weather += " 温度：" + temperature;
            // Humidity is the time element that follows the relative-humidity label in the detail
            // block after the second marker.
            var detailParts = htmlLists[2].Split(new string[] { "<!--天气明细-->" }, StringSplitOptions.None);
            var humidityStart = detailParts[1].Split(new string[] { "<p>相对湿度</p><time>" }, StringSplitOptions.None);
            var humidityParts = humidityStart[1].Split(new string[] { "</time>" }, StringSplitOptions.None);
            var humidity = humidityParts[0];
            // Result shape: "天气：type 温度：temperature 湿度：humidity", with labels for weather,
            // temperature and humidity.
            weather += " 湿度：" + humidity;
            return weather;
        }

        /// <summary>
        /// Calls the JSON API, sending location as longitude then latitude, separated by a comma.
        /// </summary>
        public async void GetWeatherRequest(Coordinate coordinate, GetWeatherDelegate getWeatherDelegate)
        {
            HttpClient client = new HttpClient();
            ex = null;
            string weather = "";
            try
            {
                string reqUrl = "https://devapi.heweather.net/v7/weather/now?";
                reqUrl += "location=" + coordinate.Longitude + "," + coordinate.Latitude;
                reqUrl += "&key=YOUR_WEATHER_API_KEY";
                reqUrl += "&gzip=n";
                HttpResponseMessage httpResponse = await client.GetAsync(reqUrl);
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    string responseResult = await httpResponse.Content.ReadAsStringAsync();
                    // JObject.Parse throws on a non-JSON body, and a missing now object throws
                    // NullReferenceException. Both end up in ex.
                    JObject responseData = JObject.Parse(responseResult);
                    string weatherType = responseData["now"]["text"].ToString();
                    string temperature = responseData["now"]["temp"].ToString()+"℃";
                    string windSpeed = responseData["now"]["windSpeed"].ToString() + "km/h";
                    string windScale = responseData["now"]["windScale"].ToString();
                    string windDirection = responseData["now"]["vis"].ToString() + "km";
                    // Only the type, temperature and wind speed reach the summary. For example,
                    // text "Sunny", temp "25" and windSpeed "10" give "天气：Sunny 温度：25℃ 风速：10km/h".
                    weather = "天气：" + weatherType;
                    weather += " 温度：" + temperature;
                    weather += " 风速：" + windSpeed;
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                client.Dispose();
            }
            // Reached in every outcome of the try. weather stays empty on a failure or a non-OK
            // status.
            getWeatherDelegate.Invoke(weather, ex);
        }
    }
}
