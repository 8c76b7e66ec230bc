/*
 * Hosts an embedded browser on the in-app store page and turns the store's response headers into a
 * local registration. On load it builds the store query from the current registration, window mode
 * and module type, then navigates there. Navigation events keep the browser on the store and
 * payment hosts and send other web or mail links to the system handler. Each response's raw header
 * block is scanned for the registration headers, which are applied through the registration
 * services, while purchased bibles go to the bible license info. The window is a singleton whose
 * cached instance is dropped on closing, and IsPurchaseSuccess tells the caller afterwards whether
 * a registration was stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows;

using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Registration
{
	/// <summary>
	/// Interaction logic for RVPurchaseProWindow.xaml
	/// </summary>
    public partial class RVPurchaseProWindow : RVWindow
    {
        #region Class Constants
        /// <summary>
        /// Header names matched by case-sensitive prefix against each raw response line; User-Agent
        /// must carry the expected value before the name and unlock code are applied.
        /// </summary>
        private const string HEADER_REG_NAME = "Rvregname";
        private const string HEADER_UNLOCK_CODE = "RvPro6unlockcode";
        private const string HEADER_BIBLE = "Rvbibles";
        private const string HEADER_USER_AGENT = "User-Agent";
        private const string HEADER_EXPECTED_USER_AGENT = "ProPresenter4";
        #endregion
        #region Class Variables
        private static RVPurchaseProWindow _instance; // responsible for singleton
        #endregion
        #region Construction and Cleanup
        private RVPurchaseProWindow()
		{
			this.InitializeComponent();
			this.Initialize();
        }

        /// <summary>
        /// Returns the open window if there is one; once OnClosing has cleared the field a new
        /// window is built, because a closed WPF window cannot be shown again.
        /// </summary>
        public new static RVPurchaseProWindow GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVPurchaseProWindow();
                SetupOwnerToMainWindow(_instance);
            }
            return _instance;
        }
        #endregion
        #region Properties and Indexers
        public Boolean IsPurchaseSuccess { get; private set; }
        /// <summary>
        /// Set by the caller before showing the window; they are read only when the page loads, and
        /// IsCheckingForCloudUpgrade is reset after one use.
        /// </summary>
        public RVPurchaseProWindowMode WindowMode { get; set; }
        public RVProPresenterModuleType ModuleType { get; set; }
        public Boolean IsCheckingForCloudUpgrade { get; set; }
        public String CloudOrderID { get; set; }
        #endregion
        #region Operations
        private void Initialize()
		{
            IsPurchaseSuccess = false;            
		}

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // Dropping the cached instance here means any later GetInstance call creates a new
            // window instead of returning this closing one.
            _instance = null;
        }

        private void Navigate(String source)
        {
            RegistrationWebBrowser.Source = new Uri(source);
        }
        #endregion
        #region Event Handling

        private void WebRegistrationWindow_Loaded(object sender, RoutedEventArgs e)
        {
            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();
            RVRegistrationInfo registrationInfo = registrationServices.RegistrationInfo;

            // The four-part version of the running assembly is sent as the version parameter in
            // both branches below.
            Version assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
            String version = assemblyVersion.ToString();
            StringBuilder sourceUrl = new StringBuilder("https://store.example/in_app_purchase.php?");
            // Bibles mode opens the store with initiate=3; every other mode, including Modules,
            // uses initiate=1.
            if (WindowMode == RVPurchaseProWindowMode.Bibles)
                sourceUrl.Append("initiate=3");
            else
                sourceUrl.Append("initiate=1");

            // With no registration only the version and a demo start name are sent, so the module,
            // id code and cloud-upgrade parameters are skipped even when set.
            if (registrationInfo.IsEmpty == true)
            {
                sourceUrl.Append("&version=" + version);
                sourceUrl.Append("&start_name=" + "demo");
            }
            else
            {
                sourceUrl.Append("&version=" + version);
                sourceUrl.Append("&start_name=");
                sourceUrl.Append(registrationInfo.Username);
                sourceUrl.Append("&start_num=");
                sourceUrl.Append(registrationInfo.License);
                // Each known module type maps to one short purchase code and Cloud maps to a
                // separate purchaseCloud flag; any other type adds nothing. For example, a
                // registered user in Modules mode with StageDisplay gets initiate=1, version,
                // start_name, start_num, purchaseModules=SDI and then idcode.
                if (WindowMode == RVPurchaseProWindowMode.Modules)
                {
                    if (ModuleType == RVProPresenterModuleType.AudienceInteraction)
                        sourceUrl.Append("&purchaseModules=ADV");
                    else if (ModuleType == RVProPresenterModuleType.MusicCountdown)
                        sourceUrl.Append("&purchaseModules=MCL");
                    else if (ModuleType == RVProPresenterModuleType.ElectronicDataBridge)
                        sourceUrl.Append("&purchaseModules=EDB");
                    else if (ModuleType == RVProPresenterModuleType.StageDisplay)
                        sourceUrl.Append("&purchaseModules=SDI");
                    else if (ModuleType == RVProPresenterModuleType.AudioListen)
                        sourceUrl.Append("&purchaseModules=ALP");
                    else if (ModuleType == RVProPresenterModuleType.Cloud)
                        sourceUrl.Append("&purchaseCloud=1");
                }
                sourceUrl.Append("&idcode=");
                string uniqueIdentifier = RVLicenseInfo.GetLicenseInfo(registrationInfo).GetUniqueIdentifier();
                sourceUrl.Append(uniqueIdentifier);
                // The flag is consumed here, so a later load does not repeat the cloud upgrade
                // request unless the caller sets it again.
                if (IsCheckingForCloudUpgrade == true)
                {
                    IsCheckingForCloudUpgrade = false;
                    sourceUrl.Append("&upgradeCloud=");
                    sourceUrl.Append(CloudOrderID);
                }
            }
            Navigate(sourceUrl.ToString());
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void RegistrationWebBrowser_Navigating(RVBeforeNavigate2EventArgs e)
        {
            // Blank pages pass through without touching the progress bar.
            if (e.URL.Contains("about:blank"))
                return;

            // Nothing outside the store or payment hosts loads in the embedded browser. Absolute
            // http, https or mailto links open through the system shell, other schemes are
            // dropped, and navigation is cancelled in every case.
            if (IsStoreOrPaymentUrl(e.URL) == false)
            {
                Uri externalUri;
                if (Uri.TryCreate(e.URL, UriKind.Absolute, out externalUri)
                    && (externalUri.Scheme == Uri.UriSchemeHttp || externalUri.Scheme == Uri.UriSchemeHttps || externalUri.Scheme == Uri.UriSchemeMailto))
                    Process.Start(externalUri.AbsoluteUri);
                WebBrowserProgressBar.Visibility = Visibility.Hidden;
                e.Cancel = true;
            }
            else
                WebBrowserProgressBar.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hides the progress bar once a page finishes, pairing with the Visible set in the
        /// navigating handler.
        /// </summary>
        private void RegistrationWebBrowser_Navigated()
        {
            WebBrowserProgressBar.Visibility = Visibility.Hidden;
        }

        private void RegistrationWebBrowser_WebResponseHandler(object sender, String e)
        {
            // The handler receives the raw header block of each response; responses carrying none
            // of the four recognized headers are ignored.
            Dictionary<String, String> recognizedHeaders = ExtractRecognizedHeaders(e);
            if (recognizedHeaders.Count > 0)
            {
                ProcessHeaders(recognizedHeaders);
                // Cancel is swapped for OK once a registration is stored; both buttons only close
                // the window.
                if (IsPurchaseSuccess == true)
                {
                    OKButton.Visibility = Visibility.Visible;
                    CancelButton.Visibility = Visibility.Collapsed;
                }
            }
        }
        #endregion
        #region Class Methods
        private static Dictionary<String, String> ExtractRecognizedHeaders(String e)
        {
            // Splits on CRLF and adds only the first line for each recognized prefix. For example,
            // two lines starting with Rvbibles yield one entry, taken from the first line.
            string[] responseHeaders = e.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var recognizedHeaders = new Dictionary<String, String>();
            for (int i = 0; i < responseHeaders.Length; ++i)
            {
                var currentHeader = responseHeaders[i];
                if (recognizedHeaders.ContainsKey(RVPurchaseProWindow.HEADER_USER_AGENT) == false && currentHeader.StartsWith(RVPurchaseProWindow.HEADER_USER_AGENT) == true)
                    AddHeader(recognizedHeaders, currentHeader);
                else if (recognizedHeaders.ContainsKey(RVPurchaseProWindow.HEADER_REG_NAME) == false && currentHeader.StartsWith(RVPurchaseProWindow.HEADER_REG_NAME) == true)
                    AddHeader(recognizedHeaders, currentHeader);
                else if (recognizedHeaders.ContainsKey(RVPurchaseProWindow.HEADER_UNLOCK_CODE) == false && currentHeader.StartsWith(RVPurchaseProWindow.HEADER_UNLOCK_CODE) == true)
                    AddHeader(recognizedHeaders, currentHeader);
                else if (recognizedHeaders.ContainsKey(RVPurchaseProWindow.HEADER_BIBLE) == false && currentHeader.StartsWith(RVPurchaseProWindow.HEADER_BIBLE) == true)
                    AddHeader(recognizedHeaders, currentHeader);
            }

            return recognizedHeaders;
        }

        private void ProcessHeaders(Dictionary<String, String> recognizedHeaders)
        {
            // Registration is attempted only when User-Agent equals the expected value and both
            // name and code are non-empty; a rejected code is reported in a message box and leaves
            // IsPurchaseSuccess false.
            if (recognizedHeaders[RVPurchaseProWindow.HEADER_USER_AGENT] == RVPurchaseProWindow.HEADER_EXPECTED_USER_AGENT)
            {
                String registreduTo = recognizedHeaders[RVPurchaseProWindow.HEADER_REG_NAME];
                String unlockCode = recognizedHeaders[RVPurchaseProWindow.HEADER_UNLOCK_CODE];

                if (String.IsNullOrEmpty(registreduTo) == false && String.IsNullOrEmpty(unlockCode) == false)
                {
                    RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
                    Int32 result = registrationService.SetRegistration(registreduTo, unlockCode, false, null);
                    if (RVRegistrationManager.IsError(result))
                    {
                        String resultStr = RVRegistrationManager.GetErrorDescription(result);
                        RVMessageBox.Show(resultStr);
                    }
                    else
                        IsPurchaseSuccess = true;
                }
            }

            // Bible purchases are applied whether or not the registration step ran or succeeded.
            ProcessBibleHeaders(recognizedHeaders);
        }

        private void ProcessBibleHeaders(Dictionary<String, String> recognizedHeaders)
        {
            if (recognizedHeaders.ContainsKey(RVPurchaseProWindow.HEADER_BIBLE) == true)
            {
                var bibleLicenseInfo = RVBibleLicenseInfo.GetInstance();
                String headerBible = recognizedHeaders[RVPurchaseProWindow.HEADER_BIBLE];
                // The value is a comma-separated list of key=>value pairs. For example, A=>1,B=>2
                // registers two bibles, while an item such as A or A=>1=>2, which doesn't split
                // into exactly two parts, is skipped.
                String[] purchasedBibles = headerBible.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (String purchasedBible in purchasedBibles)
                {
                    String[] purchasedBible1 = purchasedBible.Split(new String[] { "=>" }, StringSplitOptions.RemoveEmptyEntries);
                    if (purchasedBible1.Length == 2)
                        bibleLicenseInfo.AddRegistredBible(purchasedBible1[0], purchasedBible1[1], false);
                }
            }
        }

        private static Boolean IsStoreOrPaymentUrl(String url)
        {
            Uri uri;
            // Only absolute https URLs qualify. On the store host only the exact purchase page
            // path matches, compared case-sensitively, while any path on the payment provider's
            // domains or their subdomains is allowed.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) == false || uri.Scheme != Uri.UriSchemeHttps)
                return false;

            String host = uri.Host;
            if (String.Equals(host, "store.example", StringComparison.OrdinalIgnoreCase))
                return String.Equals(uri.AbsolutePath, "/in_app_purchase.php", StringComparison.Ordinal);

            return IsHostOrSubdomainOf(host, "stripe.com") || IsHostOrSubdomainOf(host, "stripe.network");
        }

        private static Boolean IsHostOrSubdomainOf(String host, String domain)
        {
            // The leading dot in the suffix test stops a look-alike host from matching: with
            // domain x.com, both js.x.com and X.COM match but notx.com does not.
            return String.Equals(host, domain, StringComparison.OrdinalIgnoreCase)
                || host.EndsWith("." + domain, StringComparison.OrdinalIgnoreCase);
        }

        private static Boolean AddHeader(Dictionary<String, String> recognizedHeaders, string header)
        {
            // Splits at the first colon and skips it plus the one character after it, which takes
            // each line as Name: value. For example, Rvregname: Demo gives key Rvregname and value
            // Demo. The method always returns true.
            int indexOfSeparator = header.IndexOf(':');
            var headerKey = header.Substring(0, indexOfSeparator);
            var headerValue = header.Substring(indexOfSeparator + 2);
            recognizedHeaders.Add(headerKey, headerValue);

            return true;
        }
        #endregion
    }
}
