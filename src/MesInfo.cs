/*
 * Sends one test result to a MES web service and returns the raw reply text. MESInformation
 * serializes the result fields to JSON and signs them with an uppercase MD5 of app id, body JSON
 * and app key. It then wraps header and body into one JSON object, Base64-encodes it and passes it
 * as the data query parameter to HttpPost with an empty body. Both the outgoing JSON and the reply
 * are written through Log, and any exception's message is returned in place of a reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace C_Windows_1
{
    public class MESInfo
    {
        public static string MESInformation(string url ,string appId,string appKey,string method,string dept, string type, string model, string station,string timestamp, string sn,string result, string inflationpressuremax, string inflationpressuremin,string inflationpressure, string balancepressuremax, string balancepressuremin,string balancepressure,string leakmax, string leakmin, string leakage)
        {
            try
            {
                //body
                Dictionary<string, object> mesBodyDic = new Dictionary<string, object>();
                // The keys and the order they are added in shape the serialized body text, and the
                // signature is computed over that exact text, so renaming or reordering keys
                // changes the sign the server checks.
                mesBodyDic["dept"] = dept;
                mesBodyDic["type"] = type;
                mesBodyDic["model"] = model;
                mesBodyDic["station"] = station;
                mesBodyDic["timestamp"] = timestamp;
                mesBodyDic["sn"] = sn;
                mesBodyDic["result"] = result;

                mesBodyDic["inflationPressureMax"] = inflationpressuremax;
                mesBodyDic["inflationPressureMin"] = inflationpressuremin;
                mesBodyDic["inflationPressure"] = inflationpressure;
                mesBodyDic["balancePressureMax"] = balancepressuremax;
                mesBodyDic["balancePressureMin"] = balancepressuremin;
                mesBodyDic["balancePressure"] = balancepressure;
                mesBodyDic["leakMax"] = leakmax;
                mesBodyDic["leakMin"] = leakmin;
                mesBodyDic["leakage"] = leakage;

                string bodyJson = JsonConvert.SerializeObject(mesBodyDic);
                string mergeStr = appId + bodyJson + appKey;
                // Example: app id A, body {"sn":"1"} and app key K give the MD5 of A{"sn":"1"}K,
                // returned as 32 uppercase hex characters.
                string sign = GenerateMD5(mergeStr).ToUpper();

                //header
                Dictionary<string, object> mesHeaderDic = new Dictionary<string, object>();
                mesHeaderDic["appid"] = appId;
                mesHeaderDic["sign"] = sign;
                mesHeaderDic["method"] = method;
                Dictionary<string, object> mesRequestDic = new Dictionary<string, object>();
                mesRequestDic["header"] = mesHeaderDic;
                // The body is added as the already serialized string, not as the dictionary, so
                // the server receives exactly the text that was signed, embedded as an escaped
                // JSON string.
                mesRequestDic["body"] = bodyJson;
                //转byte
                byte[] requestBytes = Encoding.Default.GetBytes(JsonConvert.SerializeObject(mesRequestDic));
                string requestBase64 = Convert.ToBase64String(requestBytes);

                Log log = new Log();
                string sendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                log.Logmsg(sendTime + "  MESSend:  " + JsonConvert.SerializeObject(mesRequestDic));
                // The whole request travels as URL-escaped Base64 in the query string, and the POST
                // body is empty.
                string mesUrl = url + "?data=" + Uri.EscapeDataString(requestBase64);
                string resultstr = HttpPost(mesUrl, "");
                string receiveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                log.Logmsg(receiveTime + "  MESReceive:  " + resultstr + "\n");
                return resultstr;
            }
            catch (Exception ex)
            {
                // Network failures, and HTTP error statuses that GetResponse raises as a
                // WebException, end up here, so the returned text may be an exception message
                // rather than a server reply.
                return ex.Message;
            }
        }

        /// <summary>
        /// Returns the hash as 32 lowercase hex characters, two per byte; MESInformation uppercases
        /// the result.
        /// </summary>
        public static string GenerateMD5(string txt)
        {
            using (MD5 mi = MD5.Create())
            {
                byte[] buffer = Encoding.Default.GetBytes(txt);
                byte[] newBuffer = mi.ComputeHash(buffer);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < newBuffer.Length; i++)
                {
                    sb.Append(newBuffer[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Sends the body as UTF-8 with a matching Content-Length, and reads the whole reply as
        /// UTF-8 text. With the empty body MESInformation passes, the length is 0 and the write
        /// does nothing. Exceptions are not caught here; they reach the caller.
        /// </summary>
        public static string HttpPost(string url, string body)
        {
            Encoding encoding = Encoding.UTF8;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.ContentType = "application/json";
            byte[] buffer = encoding.GetBytes(body);
            request.ContentLength = buffer.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(buffer, 0, buffer.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
