/*
 * Downloads JSON over HTTP with Basic authentication and returns it as a dictionary, also handing
 * back the raw response text through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace CyraVex
{
    internal class D42WebClient : WebClient
    {
        public static Dictionary<string, object> GetApi(string baseUrl, string queryUrl, string userName, string password, out string raw)
        {
            using (var client = new D42WebClient(userName, password))
            {
                // Trailing slashes or backslashes are trimmed, so a base ending in / and the query
                // api/x join with a single slash.
                var uri = new Uri(string.Format("{0}/{1}", baseUrl.TrimEnd(new[] { '\\', '/' }), queryUrl));
                raw = client.DownloadString(uri);

                // The limit is set above the response length so the serializer's default limit
                // cannot reject a large response; a top-level value that is not a JSON object
                // yields null.
                var jsonSerial = new System.Web.Script.Serialization.JavaScriptSerializer
                {
                    MaxJsonLength = raw.Length + 10000
                };
                return jsonSerial.DeserializeObject(raw) as Dictionary<string, object>;
            }
        }

        private D42WebClient(string userName, string password)
        {
            var coreCred = string.Format("{0}:{1}", userName, password);
            var byteCred = Encoding.Default.GetBytes(coreCred);

            var authStr = string.Format("Basic {0}", Convert.ToBase64String(byteCred));
            Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            Headers.Add("AUTHORIZATION", authStr);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            var rq = base.GetWebRequest(uri);
            // Timeout is in milliseconds, so 1200000 ms is 20 minutes per request.
            rq.Timeout = 1200000;

            return rq;
        }
    }
}
