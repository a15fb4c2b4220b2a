/*
 * Queries a remote update service over HTTPS and turns its JSON reply into an
 * ApplicationVersionInfo. The three GetUpdates overloads differ only in how they ask. One puts the
 * item id in a GET query string; the other two post a JSON body built by ToJson, carrying either a
 * session id or a username and password along with the item and version. Each sends through
 * WebRequestinJson, parses the reply with ParseJson and requires Status to equal 0 and an
 * Application object. It then copies nine fields through the Extensions converters. Any of these
 * checks failing, or any exception, gives null instead of an error.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;

namespace UpdateChecker
{
    public static class Service
    {
        /// <summary>
        /// The id is formatted straight into the query string, so itemId 42 requests
        /// ...GetApplicationVersion2?itemId=42.
        /// </summary>
        public static ApplicationVersionInfo GetUpdates(int itemId)
        {
            try
            {
                var info = new ApplicationVersionInfo();
                var json = WebRequestinJson(string.Format("https://updates.example/UpdateService.svc/rest/GetApplicationVersion2?itemId={0}", itemId));
                // WebRequestinJson returns string.Empty when it could not build an HTTP request or
                // got no response stream, so this check covers those cases too.
                if (string.IsNullOrEmpty(json))
                    return null;

                dynamic obj = ParseJson(json);
                if (obj == null)
                    return null;

                // Only a Status of exactly 0 counts as success; any other value means no version
                // info.
                if (obj.Status != 0)
                    return null;

                // The as-cast gives null when Application is absent from the reply's object graph
                // or is not an object, such as a JSON null or an array.
                var app = obj.Application as DynamicJsonObject;
                if (app == null)
                    return null;

                info.ApplicationName = Extensions.ToStringSafe(app.Dictionary["ApplicationName"]);
                info.CurrentVersion = Extensions.ToStringSafe(app.Dictionary["CurrentVersion"]);
                info.DateCreated = Extensions.ToDateSafe(app.Dictionary["DateCreated"]);
                info.Info = Extensions.ToStringSafe(app.Dictionary["Info"]);
                info.InfoIsHtml = Extensions.ToBoolSafe(app.Dictionary["InfoIsHtml"]);
                info.ItemId = Extensions.ToIntSafe(app.Dictionary["ItemId"]);
                info.LastModifiedDate = Extensions.ToDateSafe(app.Dictionary["LastModifiedDate"]);
                info.MinVersion = Extensions.ToStringSafe(app.Dictionary["MinVersion"]);
                info.SetupLink = Extensions.ToStringSafe(app.Dictionary["SetupLink"]);
                return info;
            }
            catch
            {
                // This bare catch turns every failure into null, including network errors, HTTP
                // error statuses, malformed JSON and dynamic binding errors, so callers cannot
                // tell these causes apart.
                return null;
            }
        }

        public static ApplicationVersionInfo GetUpdates(string sessionId, int itemId, int myVersion)
        {
            try
            {
                var info = new ApplicationVersionInfo();
                // Every value is a string, so the integer arguments are converted first; the keys
                // become the property names of the posted JSON object.
                var model = new Dictionary<string, string>
                                {
                                    {"SessionId", sessionId},
                                    {"ItemId", Extensions.ToStringSafe(itemId)},
                                    {"MyVersion", Extensions.ToStringSafe(myVersion)}
                                };

                // Same flow as the other overloads, posting to the endpoint name with no numeric
                // suffix.
                var json =
                    WebRequestinJson(
                        "https://updates.example/UpdateService.svc/rest/GetApplicationVersion", "POST",
                        ToJson(model));
                if (string.IsNullOrEmpty(json))
                    return null;

                dynamic obj = ParseJson(json);
                if (obj == null)
                    return null;

                if (obj.Status != 0)
                    return null;

                var app = obj.Application as DynamicJsonObject;
                if (app == null)
                    return null;

                info.ApplicationName = Extensions.ToStringSafe(app.Dictionary["ApplicationName"]);
                info.CurrentVersion = Extensions.ToStringSafe(app.Dictionary["CurrentVersion"]);
                info.DateCreated = Extensions.ToDateSafe(app.Dictionary["DateCreated"]);
                info.Info = Extensions.ToStringSafe(app.Dictionary["Info"]);
                info.InfoIsHtml = Extensions.ToBoolSafe(app.Dictionary["InfoIsHtml"]);
                info.ItemId = Extensions.ToIntSafe(app.Dictionary["ItemId"]);
                info.LastModifiedDate = Extensions.ToDateSafe(app.Dictionary["LastModifiedDate"]);
                info.MinVersion = Extensions.ToStringSafe(app.Dictionary["MinVersion"]);
                info.SetupLink = Extensions.ToStringSafe(app.Dictionary["SetupLink"]);
                return info;
            }
            catch
            {
                return null;
            }
        }

        public static ApplicationVersionInfo GetUpdates(string username, string password, int itemId, int myVersion)
        {
            try
            {
                var info = new ApplicationVersionInfo();
                // The credentials travel only inside the POST body, not in the URL.
                var model = new Dictionary<string, string>
                                {
                                    {"Username", username},
                                    {"Password", password},
                                    {"ItemId", Extensions.ToStringSafe(itemId)},
                                    {"MyVersion", Extensions.ToStringSafe(myVersion)}
                                };

                var json =
                    WebRequestinJson(
                        "https://updates.example/UpdateService.svc/rest/GetApplicationVersion3", "POST",
                        ToJson(model));
                if (string.IsNullOrEmpty(json))
                    return null;

                dynamic obj = ParseJson(json);
                if (obj == null)
                    return null;

                if (obj.Status != 0)
                    return null;

                var app = obj.Application as DynamicJsonObject;
                if (app == null)
                    return null;

                info.ApplicationName = Extensions.ToStringSafe(app.Dictionary["ApplicationName"]);
                info.CurrentVersion = Extensions.ToStringSafe(app.Dictionary["CurrentVersion"]);
                info.DateCreated = Extensions.ToDateSafe(app.Dictionary["DateCreated"]);
                info.Info = Extensions.ToStringSafe(app.Dictionary["Info"]);
                info.InfoIsHtml = Extensions.ToBoolSafe(app.Dictionary["InfoIsHtml"]);
                info.ItemId = Extensions.ToIntSafe(app.Dictionary["ItemId"]);
                info.LastModifiedDate = Extensions.ToDateSafe(app.Dictionary["LastModifiedDate"]);
                info.MinVersion = Extensions.ToStringSafe(app.Dictionary["MinVersion"]);
                info.SetupLink = Extensions.ToStringSafe(app.Dictionary["SetupLink"]);
                return info;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The DynamicJsonConverter is registered so that JSON objects come back in a form the
        /// callers can read with dynamic member access. Application is expected to arrive as a
        /// DynamicJsonObject.
        /// </summary>
        private static object ParseJson(string json)
        {
            var serializer = new JavaScriptSerializer();
            serializer.RegisterConverters(new JavaScriptConverter[]
                                              {
                                                  new DynamicJsonConverter()
                                              });
            // Malformed JSON throws here; ParseJson does not catch it, so the caller's catch
            // returns null.
            return serializer.Deserialize(json, typeof(object));
        }

        /// <summary>
        /// Defaults give a GET with no body; the overloads that pass method "POST" also pass a
        /// serialized body.
        /// </summary>
        private static string WebRequestinJson(string url, string method = "GET", string postData = "")
        {
            var output = string.Empty;
            // The as-cast yields null for a URL whose scheme does not produce an HttpWebRequest.
            // Both blocks below are then skipped and an empty string is returned.
            var webRequest = WebRequest.Create(url) as HttpWebRequest;

            if (webRequest != null)
            {
                webRequest.Method = method;
                // Turning off Expect100Continue sends a POST body at once instead of first waiting
                // for a 100 Continue reply from the server.
                webRequest.ServicePoint.Expect100Continue = false;
                // The timeout is in milliseconds, so 60000 allows 60 seconds.
                webRequest.Timeout = 60000;
                webRequest.ContentType = "application/json";

                // The body must be written before GetResponse is called. Disposing the writer
                // closes the request stream, which ends the body.
                if (!string.IsNullOrEmpty(postData))
                    using (var sw = new StreamWriter(webRequest.GetRequestStream()))
                        sw.Write(postData);
            }

            if (webRequest != null)
            {
                // A non-success HTTP status makes GetResponse throw a WebException; callers depend
                // on their catch blocks to turn that into null. Disposing the response closes its
                // stream and frees the connection.
                using (var webResponse = (HttpWebResponse) webRequest.GetResponse())
                {
                    var stream = webResponse.GetResponseStream();
                    if (stream != null)
                    {
                        // The reader decodes with its default encoding and reads the whole reply
                        // into one string.
                        var streamReader = new StreamReader(stream);
                        output = streamReader.ReadToEnd();
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// JavaScriptSerializer writes a Dictionary&lt;string, string&gt; as a JSON object, one
        /// property per entry.
        /// </summary>
        private static string ToJson(object obj)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Serialize(obj);
        }
    }
}
