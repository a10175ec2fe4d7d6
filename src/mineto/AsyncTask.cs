/*
 * Sends one POST request off the calling thread and hands the outcome to the listener delegate as
 * an integer code plus a string. The constructor stores its arguments and starts a
 * BackgroundWorker at once, so no further call is needed. StartWork runs on that worker: it adds
 * fixed fields to the caller's dictionary, serializes it to JSON, base64-encodes it, posts it and
 * returns the reply body as the worker result. DoCompleted then parses that body and calls the
 * listener.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;
using System.Text;
using System.IO;

namespace mineto
{
    /// <summary>
    /// Runs one POST on a background worker and reports to the listener: -1 when the request fails,
    /// -2 when the reply cannot be read as JSON with a numeric "code", otherwise the server code and
    /// data.
    /// </summary>
    public class AsyncTask {
        /// <summary>
        /// Kept in fields because the worker handlers read them after the constructor returns;
        /// postParams is the caller's own dictionary, so the keys added in StartWork are written
        /// into it.
        /// </summary>
        private string url;
        private Dictionary<string, object> postParams;
        private Listener listener;

        public AsyncTask(string url, Dictionary<string, object> postParams, Listener listener) {
            this.url = url;
            this.postParams = postParams;
            this.listener = listener;
            // The string passed to RunWorkerAsync becomes DoWorkEventArgs.Argument, which
            // StartWork never reads.
            using (BackgroundWorker backgroundWorker = new BackgroundWorker()) {
                backgroundWorker.DoWork += StartWork;
                backgroundWorker.RunWorkerCompleted += DoCompleted;
                backgroundWorker.RunWorkerAsync("user_center_request");
            }
        }

        private void StartWork(object o, DoWorkEventArgs args){

            try {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(url);
                // Timeout bounds GetRequestStream and GetResponse, and ReadWriteTimeout bounds
                // each stream read or write; both are 10000 ms.
                request.Timeout = 10000;
                request.ReadWriteTimeout = 10000;
                // These assignments overwrite any caller-supplied entries with the same keys.
                postParams["timestamp"] = Utils.GetTime();
                postParams["country"] = Utils.GetCountry();
                postParams["lang"] = Utils.GetLang();
                postParams["pkg"] = "com.solmebex.vpn.pc";
                // Sends the string form of the device id's hash code, not the id itself.
                postParams["device"] = Utils.GetDeviceId().GetHashCode().ToString();
                postParams["version"] = Utils.GetVersionCode();
                postParams["debug"] = true;
                postParams["sis"] = "11;" + Utils.GetVersionCode().ToString() + ";YOUR_APP_SIGNATURE";
                string content = JsonConvert.SerializeObject(postParams);
                request.Method = "POST";
                Stream writer = request.GetRequestStream();
                // The JSON text goes through Utils.base64.Encode and is then sent as ASCII bytes.
                byte[] b = Encoding.ASCII.GetBytes(Utils.base64.Encode(content));
                writer.Write(b, 0, b.Length);
                writer.Close();
                Stream responseStream = request.GetResponse().GetResponseStream();
                StreamReader streamReader = new StreamReader(responseStream);
                args.Result = streamReader.ReadToEnd();
                streamReader.Close();
            } catch (WebException) {
                args.Result = null;
            }
        }

        private void DoCompleted(object o, RunWorkerCompletedEventArgs e) {
            if(e.Error != null || e.Result == null) {
                listener(-1, "");
                return;
            }
            Dictionary<string, object> dict = new Dictionary<string, object>();
            try {
                dict = JsonConvert.DeserializeObject<Dictionary<string, object>>(e.Result as string);
                // Json.NET reads JSON integers into object as long, so the unboxing cast must be
                // to long; a missing key, a fractional code or a non-object reply throws and ends
                // in the -2 branch.
                long code = (long) dict["code"];
                if(dict.ContainsKey("data")) {
                    // A null data value is passed as null; a nested object or array is passed as
                    // its JSON text.
                    string data = dict["data"]?.ToString();
                    listener((int) code, data);
                } else {
                    listener((int) code, null);
                }
            } catch (Exception) {
                listener(-2, "");
            }
        }
    }
}
