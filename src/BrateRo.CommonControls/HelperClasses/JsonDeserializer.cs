namespace BrateRo.CommonControls.HelperClasses
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    
    using Newtonsoft.Json;

    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using var client = new WebClient();

            var content = client.DownloadData(url);

            // Bytes are decoded as UTF-8 whatever charset the server reports.
            var json = Encoding.UTF8.GetString(content);

            // Only parsing is guarded; download errors from DownloadData still propagate to the
            // caller.
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default;
            }
        }

        public static List<T> DeserializeJsonFromPathList(string path)
        {
            // Unguarded: a missing file or invalid JSON throws, unlike DeserializeJson.
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                // Invalid JSON yields default, the same result as a literal null.
                return default;
            }
        }

        public static string Serialize(object value)
        {
            try
            {
                return JsonConvert.SerializeObject(value);
            }
            catch
            {
                return null;
            }
        }
    }
}
