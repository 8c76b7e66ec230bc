using System;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using ProPresenter.Common;
using ProPresenter.Utilities;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace ProPresenter.Model
{
    public static class RegistrationClient
    {
        #region Contants

        private const int RequestTimeoutDuration = 15000;
        private const string DEFAULT_MODULE_JSON = @"""modules"":[]";
        private const string DEFAULT_BIBLES_JSON = @"""bibles"":[]";
        private const string PRO6_AUTHENTICATION_URL = @"https://licensing.example/authentication/pro6_authentication.php";
        private const string PRO6_SEAT_CHECK_URL = @"https://licensing.example/authentication/product_seat_check.php";
        public static string NETWORK_ERROR_STRING = "A network timeout occurred.  Please try to register again later.";
        #endregion

        #region Private Members

        private static MainLicense mainregistration;
        private static List<ModuleLicense> moduleregistration;
        private static List<BibleLicense> bibleregistration;
        private static string _freeBiblesFileNameAndPath = GarroNexDataFolders.Instance.LocalBiblesPath + "freebibles.dat";
        private static string _product;
        private static string _hardwareCheckSum;
        private static string _refID;
        private static string _component;
        private static string _registrationName;
        private static string _computerName;
        private static string _registrationCode;
        private static string _seatAuthorizationCode;
        private static bool? _isAuthenticationAvailable = null;

        #endregion

        #region Public Properties

        public static MainLicense MainRegistration { get { return mainregistration; } }
        public static List<ModuleLicense> ModuleRegistration { get { return moduleregistration; } }
        public static List<BibleLicense> BibleRegistration { get { return bibleregistration; } }
        public static string Product { get { return _product; } set { _product = value; } }
        public static string HardwareCheckSum { get { return _hardwareCheckSum; } set { _hardwareCheckSum = value; } }
        public static string RefID { get { return _refID; } set { _refID = value; } }
        public static string Component { get { return _component; } set { _component = value; } }
        public static string RegistrationName { get { return _registrationName; } set { _registrationName = value; } }
        public static string ComputerName { get { return _computerName; } set { _computerName = value; } }
        public static string RegistrationCode { get { return _registrationCode; } set { _registrationCode = value; } }
        public static string SeatAuthorizationCode { get { return _seatAuthorizationCode; } set { _seatAuthorizationCode = value; } }

        #endregion

        static RegistrationClient()
        {
            #if NETFX_CORE
            #else
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            #endif

            if (RegistrationName != null)
            {
                string result = "";
                GetRemoteRegistration(ref result);     //initialize registration object by performing initial authentication.
            }
        }

        #region Registration Caller Methods

        public static void GetLocalRegistration()
        {
            if (mainregistration == null) { mainregistration = GetLocalMainRegistration(); }
            if (bibleregistration == null) { bibleregistration = GetLocalBibleRegistration(); }
            if (moduleregistration == null) { moduleregistration = GetLocalModuleRegistration(); }
        }

        public static bool GetRemoteRegistration(ref string disabledReason)
        {
            string response = PostData();
            JToken json = null;
            string disabled = null;

            try
            {
                json = JToken.Parse(response);
                if (json != null) disabled = json.GetStringValue("disabled");
            }
            catch { }

            if (!String.IsNullOrEmpty(disabled))
            {
                disabledReason = disabled;
                return false;
            }

            if (response.HasValue() && response.Equals(NETWORK_ERROR_STRING))
            {
                disabledReason = NETWORK_ERROR_STRING;
                return false;
            }

            if (response.HasValue())
            {
                ParseRegistrationJson(response);
                return true;
            }

            return false;
        }

        public static void ResetMainRegistration()
        {
            mainregistration = null;
        }

        public static void ResetBibleRegistration()
        {
            bibleregistration = null;
        }

        public static void ResetModuleRegistration()
        {
            moduleregistration = null;
        }

        public static void UpdateRegistration(List<BibleLicense> bibles = null, List<ModuleLicense> modules = null)
        {
            string response = PostData(bibles, modules);
            if (response.HasValue()) { ParseRegistrationJson(response); }
        }
        #endregion

        #region Registration Parsing Methods
        private static void ParseRegistrationJson(string response)
        {
            try
            {
                JObject o = JObject.Parse(response);

                mainregistration = ParseMainRegistrationJson(o);
                bibleregistration = ParseBibleRegistrationJson(o).ToList();
                if (bibleregistration.IsNullOrEmpty() == false) SerializeBibles();
                moduleregistration = ParseModuleRegistrationJson(response).ToList();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error("Bad response: " + response.Safe("(null)"), e);
            }
        }

        private static string CreateJson(string mainregjson, string modulejson, string biblesjson)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("{");
            sb.Append(biblesjson);
            sb.Append(",");
            sb.Append(mainregjson);
            sb.Append(",");
            sb.Append(modulejson);
            sb.Append("}");

            return sb.ToString();
        }

        public static bool IsAuthenticationAvailable()
        {
            if (_isAuthenticationAvailable != null)
            {
                return (bool)_isAuthenticationAvailable;
            }
            else
            {
                _isAuthenticationAvailable = true;
            }

            StringBuilder sb = new StringBuilder();
            // create connection

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PRO6_AUTHENTICATION_URL);
            request.ContentType = "text/json";
            request.Method = "POST";
            request.KeepAlive = false;
            request.Timeout = RequestTimeoutDuration;
            request.ReadWriteTimeout = RequestTimeoutDuration;
            try
            {
                    using (StreamWriter requestStream = new StreamWriter(request.GetRequestStream()))
                    {
                        requestStream.Write("");
                        requestStream.Flush();
                        requestStream.Close();

                        using (WebResponse response = (HttpWebResponse)request.GetResponse())
                        {
                            using (StreamReader responseStream = new StreamReader(response.GetResponseStream()))
                            {
                                sb.Append(responseStream.ReadToEnd());
                            }
                        }
                    }

            }
            catch
            {
                _isAuthenticationAvailable = false;
            }

            return (bool)_isAuthenticationAvailable;

        }
        #endregion

        #region Registration Posting Methods
        private static string PostData(List<BibleLicense> bibles = null, List<ModuleLicense> modules = null)
        {
            GetLocalRegistration();

            try
            {
                // build registration data
                string registrationData = CreateJson(CreateMainRegistrationJson(), CreateModuleRegistrationJson(modules), CreateBibleRegistrationJson(bibles));

                // create response string
                StringBuilder sb = new StringBuilder();

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PRO6_AUTHENTICATION_URL);
                request.ContentType = "text/json";
                request.Method = "POST";
                request.KeepAlive = false;
                request.Timeout = RequestTimeoutDuration;
                request.ReadWriteTimeout = RequestTimeoutDuration;
                using (StreamWriter requestStream = new StreamWriter(request.GetRequestStream()))
                {
                    requestStream.Write(registrationData);
                    requestStream.Flush();
                    requestStream.Close();

                    using (WebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        if (response.ContentLength == 0)
                        {
                            return NETWORK_ERROR_STRING;
                        }

                        using (StreamReader responseStream = new StreamReader(response.GetResponseStream()))
                        {
                            sb.Append(responseStream.ReadToEnd());
                        }
                    }
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                if (ex is WebException && (ex as WebException).Status == WebExceptionStatus.Timeout)
                {
                    Logger.Instance.Error("Authentication web request timed out - " + ex.StackTrace);
                }
                return NETWORK_ERROR_STRING;
            }
        }

        public static bool CheckForAvailableSeats(string userName, string licenseCode)
        {
            StringBuilder sb = new StringBuilder();
            GetLocalRegistration();

            try
            {
                string json = "{" + CreateMainRegistrationJson() + "}";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PRO6_SEAT_CHECK_URL);
                request.ContentType = "text/json";
                request.Method = "POST";
                request.KeepAlive = false;
                using (StreamWriter requestStream = new StreamWriter(request.GetRequestStream()))
                {
                    requestStream.Write(json);
                    requestStream.Flush();
                    requestStream.Close();

                    using (WebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader responseStream = new StreamReader(response.GetResponseStream()))
                        {
                            sb.Append(responseStream.ReadToEnd());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error("Failed retrieving json data.", e);
                return false;
            }
            try
            {
                JToken jData = JToken.Parse(sb.ToString());
                SeatAuthorizationCode = jData.GetStringValue("authorizationCode");
                if (String.IsNullOrEmpty(SeatAuthorizationCode) == false) return true;
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error("Failed parsing json data.", e);
                return false;
            }
            return false;
        }

        public static int CheckAvailableSeatNumber(string userName, string licenseCode)
        {
            int availableSeatNumber = 0;
            StringBuilder sb = new StringBuilder();
            GetLocalRegistration();

            try
            {
                string json = "{" + CreateMainRegistrationJson() + "}";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PRO6_SEAT_CHECK_URL);
                request.ContentType = "text/json";
                request.Method = "POST";
                request.KeepAlive = false;
                using (StreamWriter requestStream = new StreamWriter(request.GetRequestStream()))
                {
                    requestStream.Write(json);
                    requestStream.Flush();
                    requestStream.Close();

                    using (WebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader responseStream = new StreamReader(response.GetResponseStream()))
                        {
                            sb.Append(responseStream.ReadToEnd());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error("Failed parsing json data.", e);
            }

            try
            {
                JToken jData = JToken.Parse(sb.ToString());
                SeatAuthorizationCode = jData.GetStringValue("authorizationCode");
                availableSeatNumber = jData.GetIntValue("seats", -1) + 1;
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error("Failed parsing json data.", e);
            }

            return availableSeatNumber;
        }

        public static bool UnregisterSeat(string userName, string licenseCode)
        {
            List<BibleLicense> bibles = new List<BibleLicense>();
            List<ModuleLicense> modules = new List<ModuleLicense>();
            StringBuilder sb = new StringBuilder();
            GetLocalRegistration();

            try
            {
                string json = CreateMainUnregistrationJson();
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PRO6_SEAT_CHECK_URL);
                request.ContentType = "text/json";
                request.Method = "POST";
                request.KeepAlive = false;
                using (StreamWriter requestStream = new StreamWriter(request.GetRequestStream()))
                {
                    requestStream.Write(json);
                    requestStream.Flush();
                    requestStream.Close();

                    using (WebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader responseStream = new StreamReader(response.GetResponseStream()))
                        {
                            sb.Append(responseStream.ReadToEnd());
                        }
                    }
                }
            }
            catch { return false; }
            return true;
        }
        #endregion

        #region Registration Parsing Methods - Json
        private static string ParseLicenseJson<T>(T license)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");

            var properties = from pr in license.GetType().GetProperties()
                             where pr.GetValue(license) != null
                             select pr;

            for (int i = 0; i < properties.Count(); i++)
            {
                if (i + 1 == properties.Count())
                {
                    sb.Append(String.Format("\"{0}\":\"{1}\"", properties.ElementAt(i).Name, properties.ElementAt(i).GetValue(license)));
                }
                else if (i < properties.Count())
                {
                    sb.Append(String.Format("\"{0}\":\"{1}\",", properties.ElementAt(i).Name, properties.ElementAt(i).GetValue(license)));
                }
            }

            sb.Append("}");

            string json = sb.ToString();
            Mapping.ChangeJsonPropertyNameToAttributes(ref json, license);

            return json;
        }
        private static MainLicense GetLocalMainRegistration()
        {
            return new MainLicense
            {
                Product = _product,
                HardwareCheckSum = _hardwareCheckSum,
                RefID = _refID,
                Component = "main",
                ComputerName = _computerName,
                RegistrationName = _registrationName,
                Version = "6.0",
                Platform = "Win",
                RegistrationCode = _registrationCode
            };
        }

        private static UnregisterLicenseClass GetUnregisterLicense()
        {
            return new UnregisterLicenseClass
            {
                Product = _product,
                HardwareCheckSum = _hardwareCheckSum,
                RefID = _refID,
                Component = "main",
                ComputerName = _computerName,
                RegistrationName = _registrationName,
                Version = "6.0",
                Platform = "Win",
                RegistrationCode = _registrationCode,
                AuthorizationCode = _seatAuthorizationCode,
                Deauth = true
            };
        }
        private static string StripJsonBrackets(string json)
        {
            if (json.StartsWith("{") && json.EndsWith("}"))
            {
                return json.Substring(1, json.Length - 2);
            }
            return json;
        }
        private static string CreateMainRegistrationJson()
        {
            return StripJsonBrackets(JsonConvert.SerializeObject(GetLocalMainRegistration()));
        }
        private static string CreateMainUnregistrationJson()
        {
            return JsonConvert.SerializeObject(GetUnregisterLicense());
        }
        private static MainLicense ParseMainRegistrationJson(JObject jsonObject)
        {
            return jsonObject.ToObject<MainLicense>();
        }
        #endregion

        #region bibles

        private static List<BibleLicense> GetLocalBibleRegistration()
        {
            return DeserializeBibles();
        }

        public static string GetFreeBibles()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://licensing.example/propresenterapi/bibles.php?filter=free");

                request.Credentials = CredentialCache.DefaultCredentials;

                using (WebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader responseStream = new StreamReader(response.GetResponseStream()))
                    {
                        sb.Append(responseStream.ReadToEnd());
                    }
                }

                WriteFreeBibleFile(sb.ToString());
                return sb.ToString();
            }
            catch
            {
                return GetFreeBibleFile();
            }
        }

        private static void WriteFreeBibleFile(string stringToWrite)
        {
            try
            {
                SetAccessControlToEveryone(_freeBiblesFileNameAndPath);
                using (var stream = File.Open(_freeBiblesFileNameAndPath, FileMode.Create, FileAccess.Write))
                {
                    DataContractSerializer dcs = new DataContractSerializer(typeof(string));
                    dcs.WriteObject(stream, stringToWrite);
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("Failed writing free bibles " + _freeBiblesFileNameAndPath.Safe("(null)") + ": " + ex.ToString());
            }
        }

        private static string GetFreeBibleFile()
        {
            string stringReturned = null;

            if (File.Exists(_freeBiblesFileNameAndPath))
            {
                using (var stream = File.Open(_freeBiblesFileNameAndPath, FileMode.Open, FileAccess.Read))
                {
                    DataContractSerializer dcs = new DataContractSerializer(typeof(string));
                    stringReturned = dcs.ReadObject(stream) as string;
                }
            }

            return stringReturned;
        }

        private static string CreateBibleRegistrationJson(List<BibleLicense> bibles)
        {
            var dic = new Dictionary<object, object>();
            dic["bibles"] = bibles ?? new List<BibleLicense>();

            string json = StripJsonBrackets(JsonConvert.SerializeObject(dic));

            return json;
        }

        private static IEnumerable<BibleLicense> ParseBibleRegistrationJson(JObject jsonObject)
        {
            var bibles = jsonObject.SelectToken("bibles");
            if (bibles != null)
            {
                var child = bibles.First;
                while (child != null)
                {
                    var bible = JsonConvert.DeserializeObject<BibleLicense>(child.ToString());
                    yield return bible;
                    child = child.Next;
                }
            }
        }
        #endregion

        #region modules
        private static List<ModuleLicense> GetLocalModuleRegistration()
        {
            return new List<ModuleLicense>();
        }
        //"modules":[ {...}, {...}]
        private static string CreateModuleRegistrationJson(List<ModuleLicense> modules)
        {
            if (modules == null) return DEFAULT_MODULE_JSON;

            StringBuilder sb = new StringBuilder();

            sb.Append(@"""modules"":[ ");
            for (int i = 0, count = modules.Count(); i < count; i++)
            {
                sb.Append(ParseLicenseJson(modules.ElementAt(i)));
                if ((i + 1) != count)
                {
                    sb.Append(",");
                }
            }
            sb.Append("]");

            return sb.ToString();
        }
        private static IEnumerable<ModuleLicense> ParseModuleRegistrationJson(string json)
        {
            json = Regex.Replace(json, @"[^\w\s\-},:""]", "", RegexOptions.None, TimeSpan.FromSeconds(1.5));

            string[] modules = string.Join(",", json.Split(',')
                            .SkipUntil(m => m.StartsWith(@"""modules"""))
                            .TakeUntil(x => x.StartsWith(@"""debug""")))
                            .Replace(@"""modules""", "")
                            .Replace("null,", "\"null,\"")
                            .Split('}');

            foreach (string module in modules)
            {
                if (module != string.Empty && module != ":")
                {
                    ModuleLicense license = new ModuleLicense();
                    string[] propertyValuePair = module.Trim(new char[] { ' ', ':', ',' }).Split(new string[] { ",\"" }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var pair in propertyValuePair)
                    {
                        string[] tuple = pair.Split(new string[] { ":\"" }, StringSplitOptions.RemoveEmptyEntries);
                        string propertyKey = tuple[0];
                        string propertyValue = string.Empty;
                        //values can contain ':' which splits them improperly, so the remaining parts are joined back together.
                        foreach (string splitVal in tuple.Skip(1)) { propertyValue += splitVal; }

                        Mapping.MapToClassProperty(propertyKey.Trim(new char[] { '"' }), propertyValue.Trim(new char[] { '"' }), ref license);
                    }
                    yield return license;
                }
            }
        }
        #endregion

        public static void SetLicenseInfo(string hardwareCheckSum, string registrationName, string registrationCode, string orderId, string seatAuthorizationCode = null)
        {
            Product = "Pro6";
            HardwareCheckSum = hardwareCheckSum;
            RefID = orderId;
            RegistrationName = registrationName;
            ComputerName = Environment.MachineName;
            RegistrationCode = registrationCode;
            SeatAuthorizationCode = seatAuthorizationCode;
        }

        private static void SetAccessControlToEveryone(string filePath)
        {
#if NETFX_CORE
#else
            try
            {

                System.Security.AccessControl.FileSecurity fSecurity = File.GetAccessControl(filePath);
                System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(
                                            System.Security.Principal.WellKnownSidType.WorldSid, null);
                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(
                                            sid, System.Security.AccessControl.FileSystemRights.FullControl, 
                                            System.Security.AccessControl.AccessControlType.Allow);
                fSecurity.SetAccessRule(rule);
                File.SetAccessControl(filePath, fSecurity);
            }
            catch { }
#endif
        }

        private static void SerializeBibles()
        {
            string fileName = GarroNexDataFolders.Instance.LocalBiblesPath + "bibles.dat";

            try
            {
                SetAccessControlToEveryone(fileName);
                using (var stream = File.Open(fileName, FileMode.Create, FileAccess.Write))
                {
                    DataContractSerializer dcs = new DataContractSerializer(typeof(List<BibleLicense>));
                    dcs.WriteObject(stream, bibleregistration);
                }
                SetAccessControlToEveryone(fileName);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("Failed writing bibles " + fileName.Safe("(null)") + ": " + ex.ToString());
            }
        }
        private static List<BibleLicense> DeserializeBibles()
        {
            List<BibleLicense> listReturned = new List<BibleLicense>();
            string fileName = GarroNexDataFolders.Instance.LocalBiblesPath + "bibles.dat";

            try
            {
                if (File.Exists(fileName))
                {
                    using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read))
                    {
                        DataContractSerializer dcs = new DataContractSerializer(typeof(List<BibleLicense>));
                        listReturned = dcs.ReadObject(stream) as List<BibleLicense>;
                    }
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("Failed reading bibles " + fileName.Safe("(null)") + ": " + ex.ToString());
            }
            if (listReturned == null) { listReturned = new List<BibleLicense>(); }
            return listReturned;
        }
    }
}
