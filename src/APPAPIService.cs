using System;
using System.Net;
using System.IO;
using System.Text;

namespace Microsoft.Dynamics.Nav.APPAPIService
{
    public interface IAPPAPIService
    {
        bool CheckForInternetConnection(string url);
    }

    public sealed class APPAPIService : IAPPAPIService
    {
        public bool CheckForInternetConnection(string url)
        {
            try
            {
                // Success means the URL opened and a response stream came back; the empty using
                // disposes that stream at once, so the body is never read.
                using (var client = new WebClient())
                using (client.OpenRead(url))
                {
                    return true;
                }
            }
            catch
            {
                // Any exception, including a null or malformed URL, is reported as unreachable
                // rather than thrown.
                return false;
            }
        }

        public string x()
        {
            string serverUrl = Environment.GetEnvironmentVariable("APPAPI_SERVER_URL") ?? "https://yourapihere-com-bucket_key.runscope.net";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serverUrl);
         
            request.Method = "POST";
     
            string postData = "name=Jane%20Sample";
            request.ContentType = "application/x-www-form-urlencoded";
     
            // The request body must be fully written and its stream closed before GetResponse is
            // called.
            using (Stream webStream = request.GetRequestStream())
            using (StreamWriter requestWriter = new StreamWriter(webStream, System.Text.Encoding.ASCII))
            {
                requestWriter.Write(postData);
            }
     
            // A non-success HTTP status throws WebException here instead of returning a response.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
     
            using (Stream webStream = response.GetResponseStream())
            using (StreamReader responseReader = new StreamReader(webStream))
            {
                return responseReader.ReadToEnd();
            }
        }
    }
}
