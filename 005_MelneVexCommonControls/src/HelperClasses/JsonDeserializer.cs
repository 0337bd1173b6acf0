using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace MelneVex.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(
            string url)
        {
            using (var wc = new WebClient())
            {
                // Network errors here are outside the try and reach the caller.
                var json = wc.DownloadData(url);
                // Bytes are decoded as UTF-8 whatever charset the server reports; a byte order mark
                // is dropped, as File.ReadAllText drops it for the path readers.
                var jsonstr = Encoding.UTF8.GetString(json).TrimStart('\uFEFF');
                try
                {
                    return JsonConvert.DeserializeObject<T>(jsonstr);
                }
                catch (System.Exception)
                {
                    return default;
                }
            }
        }

        public static List<T> DeserializeJsonFromPathList(string path)
        {
            // Both path readers have no catch, so missing files and bad JSON throw.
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
                // Malformed input returns default: null for classes, zero-valued for structs.
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default;
            }
        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                return null;
            }
        }
    }
}
