using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
namespace TelsaVo.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T? DeserializeJsonFromUrl(string url)
    {
        using (WebClient w = new WebClient())
        {
            byte[] data = w.DownloadData(url);

            // Decoded as UTF-8 whatever charset the server reports.
            string webresponse = Encoding.UTF8.GetString(data);

            // Only parsing errors become default; a failed download throws to the caller.
            try
            {
                return JsonConvert.DeserializeObject<T>(webresponse);
            }
            catch (Exception e)
            {
                return default;
            }
        }
    }

    /// <summary>
    /// No catch here: a missing file or malformed JSON throws.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path) => JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));

    public static T DeserializeJsonFromPath(string path) => JsonConvert.DeserializeObject<T>(File.ReadAllText(path));

    public static T? DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T?>(json);
        }
        catch
        {
            return default;
        }
    }

    /// <summary>
    /// Returns null rather than throwing, e.g. on a self-referencing object graph.
    /// </summary>
    public static string? Serialize(object json)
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
