/*
 * Fetches registration data from a server address taken from application settings. The configured
 * login and password are sent both as form fields and as an HTTP Basic header. GetRegInfo posts
 * the request, unwraps the JSON reply in two stages ("content", then "raw") and deserializes the
 * result into RegData. Any failure on that path is shown in a message box over the owner window,
 * and RegData then keeps its previous value. Authorization downloads the same address with the
 * same credentials and discards the reply.
 */
using System;
using System.Collections.Generic;
using xNet;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
    public class ServerRequests
    {
        public class RegistrationData
        {
            public string User { get; set; }
            public string UserInn { get; set; }
            public string RetailAddress { get; set; }
            public string RetailPlace { get; set; }
            public string KktRegId { get; set; }
            public string SellerAddress { get; set; }
            public int TaxationType { get; set; }
            public string DateTime { get; set; }
            public sbyte DocumentKktVersion { get; set; }
            public int KKTMODE { get; set; }
            public int ADVANCEDKKTMODE { get; set; }
            public int PaymentAgentType { get; set; }
            public string FPS { get; set; }
        }

        /// <summary>
        /// Maps the JSON property "raw" to a dictionary of registration records keyed by string.
        /// </summary>
        public class RegDataDictionary
        {
            [JsonProperty("raw")]
            public Dictionary<string, RegistrationData> Content { get; set; }
        }

        public RegistrationData RegData;
        /// <summary>
        /// Parent window for the error message box, so the dialog opens over it.
        /// </summary>
        private readonly IWin32Window m_owner;

        private string ResponseText { get; set; }

        private readonly string regInfo = Properties.Settings.Default.RegInfoUrl;

        private readonly string login = Properties.Settings.Default.RegLogin;
        private readonly string password = Properties.Settings.Default.RegPassword;

        public ServerRequests(IWin32Window pOwner)
        {
            m_owner = pOwner;
        }

        public void GetRegInfo()
        {
            using (var request = new HttpRequest())
            {
                request.UserAgent = Http.ChromeUserAgent();
                var Params = new RequestParams
                {
                    ["Username"] = login,
                    ["Password"] = password
                };
                // Basic credentials are the Base64 form of "login:password" taken as ASCII bytes;
                // any non-ASCII character becomes '?' before encoding.
                var auth = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(login + ":" + password));
                request.Authorization = "Basic " + auth;
                try
                {
                    ResponseText = request.Post(regInfo, Params).ToString();
                    Dictionary<string, object> dic = JsonConvert.DeserializeObject<Dictionary<string, object>>(ResponseText);
                    // The reply nests its payload: the "content" value is itself JSON text, and
                    // inside it the "raw" value holds the registration record.
                    ResponseText = dic["content"].ToString();
                    dic = JsonConvert.DeserializeObject<Dictionary<string, object>>(ResponseText);
                    ResponseText = dic["raw"].ToString();
                    // The record arrives with escaped quotes; turning each \" back into " lets it
                    // parse as a JSON object.
                    ResponseText = ResponseText.Replace("\\\"", "\"");
                    // Cuts 35 characters starting at the opening quote of the "dateTime" key
                    // before deserializing. If that key is absent, IndexOf returns -1, Remove
                    // throws, and the catch below reports the error.
                    ResponseText = ResponseText.Remove(ResponseText.IndexOf("\"dateTime\""), 35);
                    RegData = JsonConvert.DeserializeObject<RegistrationData>(ResponseText);
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(m_owner, ex1.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        public void Authorization()
        {
            using (var myWebClient = new System.Net.WebClient()
            {
                Credentials = new System.Net.NetworkCredential(login, password),
                Headers =
                {
                    [System.Net.HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(login + ":" + password))
                }
            })
            {
                // Network or HTTP errors from this call are not caught here and reach the caller.
                myWebClient.DownloadString(regInfo);
            }
        }

    }
}
