/*
 * Hosts the web application in an embedded browser, framed by a toolbar, a main menu and a status
 * bar. The constructor loads saved settings from an XML file and, when the stored language is
 * French, switches the UI text and points the browser at the French sign-in page. Browser
 * navigation events drive the status-bar progress bar and text, and decide which toolbar buttons
 * show by matching the loaded URL's host and path. The isStarting flag suppresses that button
 * switching until the form is first shown, when an update check runs. Menu handlers open English
 * or French pages according to the language setting, zoom the page, and switch and save the UI
 * language.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using MWSAutoUpdater;
using ElitePropertyManagerDesktopAccess.Properties;

namespace ElitePropertyManagerDesktopAccess
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Supplied by the caller at construction, replaced by the saved settings when they load, and
        /// changed when the language changes.
        /// </summary>
        private AppSettings mySetting;

        /// <summary>
        /// English and French page pairs for the menu and toolbar handlers, which pick one through
        /// NavigateToURL. Signin is also the browser's starting URL, assigned while the form's
        /// components are built.
        /// </summary>
        private const String Home = "https://app.rentalsoft.example/";
        private const String Pricing = "http://www.rentalsoft.example/rental-property-management-software-pricing";
        private const String PricingFr = "http://www.rentalsoft.example/fr/logiciel-gestion-immeubles-locatifs-syndicats-condos-prix";
        private const String subscribe = "https://www.rentalsoft.example/sign-up";
        private const String subscribeFr = "https://www.rentalsoft.example/fr/logiciel-gestion-immeubles-revenus-syndicats-inscription";
        private const String Signin = "https://app.rentalsoft.example/account/login";
        private const String SigninFr = "https://app.rentalsoft.example/account/login?lang=fr";      
        private const String Logout = "https://app.rentalsoft.example/account/LogOff";
        private const String WebSite = "http://www.rentalsoft.example/";
        private const String WebSiteFr = "https://www.rentalsoft.example/fr";
        private const String Contact = "https://www.rentalsoft.example/contact";
        private const String ContactFr = "https://www.rentalsoft.example/fr/contact";
        private const String AboutUs = "http://www.rentalsoft.example/";
        private const String AboutUsfR = "http://www.rentalsoft.example/fr";
        private const String SupportRequest = "https://www.vendorsite.example/shop/support.php?language_code=en";
        private const String SupportRequestFr = "https://www.vendorsite.example/shop/support.php?language_code=fr";
        private const String DownloadUpdate = "http://vendorsite.example/en/software-download/property-management-software";

        /// <summary>
        /// Stays true until OnShown, so the Navigated handler leaves the designer's toolbar
        /// visibility untouched during the first page load.
        /// </summary>
        private bool isStarting = true;

        /// <summary>
        /// InitializeComponent runs first because it creates the browser and sets its English
        /// sign-in URL, which the French branch below then overrides. The caller's settings are
        /// stored and then replaced by LoadSettings; if loading throws, the caller's object is
        /// kept.
        /// </summary>
        public frmMain(AppSettings mySetting)
        {
            InitializeComponent();
            this.mySetting = mySetting;
            LoadSettings();
            // Wired here in code, unlike the other browser events, which the designer attaches.
            webBrowser1.StatusTextChanged += new EventHandler(webBrowser1_StatusTextChanged);

            // Only the exact value "fr" selects French; any other value, including null, keeps the
            // English start page and resource text.
            if (this.mySetting.ProgramUILanguage == "fr")
            {
                SetUILanguage("fr-CA", "fr");
                webBrowser1.Url = new Uri(SigninFr, UriKind.Absolute);
            }

        }

        /// <summary>
        /// Compares the version published in a remote updater config with the version recorded in
        /// AppCurrentVersion.xml in the program folder. It does nothing unless both configs load,
        /// and it asks the user only when the local version is lower.
        /// </summary>
        private void CheckForUpdate()
        {
            AutoUpdateConfig oautoupdateconfig = new AutoUpdateConfig();

            if (oautoupdateconfig.LoadConfig("http://www.vendorsite.example/AppUpdaters/PropertyManagerUpdateVersionv1.xml", null, null, null, false))
            {
                String RemoteVersion = oautoupdateconfig.AvailableVersion;
                String AppFileUrl = oautoupdateconfig.AppFileURL;

                String appLocalFolder = Application.StartupPath;
                String appFileName = oautoupdateconfig.AppFileName;

                if (oautoupdateconfig.LoadLocalConfig(appLocalFolder + "\\AppCurrentVersion.xml"))
                {
                    // System.Version compares component by component, so 1.2.10 counts as newer
                    // than 1.2.9, which a plain string comparison would get wrong.
                    Version localVersion = new System.Version(oautoupdateconfig.AppCurrentVersion);
                    Version remoteVersion = new System.Version(RemoteVersion);

                    if (localVersion < remoteVersion)
                    {
                        if (MessageBox.Show(this, Resources.NewUpdate, Resources.NewUpdateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Hands the download page URL to the shell, which opens it outside
                            // this form's embedded browser.
                            Process.Start(DownloadUpdate);
                        }
                    }

                }
            }
        }

        #region internet event
        /// <summary>
        /// Mirrors the browser's status text into the status bar and hides the item while the text
        /// is empty, so it takes up no space there.
        /// </summary>
        void webBrowser1_StatusTextChanged(object sender, EventArgs e)
        {
            iText.Caption = webBrowser1.StatusText;
            if (!String.IsNullOrEmpty(iText.Caption))
                iText.Visibility = BarItemVisibility.Always;
            else
                iText.Visibility = BarItemVisibility.Never;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Force the form to redraw and repaint itself
            Application.DoEvents();

            // Cleared before the update check, so navigations from now on update the toolbar
            // buttons.
            isStarting = false;
            // Runs on the UI thread after the window is painted; the update prompt is shown
            // modally over this form.
            CheckForUpdate();
             
        }

        
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {   
        }

        #endregion

        #region zoom event handlers

        /// <summary>
        /// Each fixed zoom handler follows the same pattern: uncheck the other nine percentage
        /// items, check its own, copy its caption onto the status-bar zoom menu, and set a CSS zoom
        /// on the page body. Assigning Body.Style replaces the body's whole inline style string,
        /// and it affects only the document currently loaded; the check mark and caption stay after
        /// navigation.
        /// </summary>
        private void iZoom50_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom200.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom50.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:50%;";
        }

        private void iZoom75_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom200.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom75.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:75%;";
        }

        /// <summary>
        /// Unlike the other percentages, 100% first sends Ctrl+0 to the browser to reset its own
        /// zoom level, then sets the body zoom like the rest. The browser is focused first because
        /// SendKeys delivers keystrokes to whichever control has focus.
        /// </summary>
        private void iZoom100_ItemClick(object sender, ItemClickEventArgs e)
        {
            webBrowser1.Focus();
            SendKeys.Send("^0");
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom200.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom100.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:100%;";
        }

        private void iZoom125_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom200.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom125.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:125%;";
        }

        private void iZoom150_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom200.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom150.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:150%;";
        }

        private void iZoom175_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom200.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom175.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:175%;";
        }

        private void iZoom200_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom200.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:200%;";
        }

        private void iZoom250_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom200.Checked = false;
            iZoom300.Checked = false;
            iZoom400.Checked = false;

            iZoom250.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:250%;";
        }

        private void iZoom300_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom200.Checked = false;
            iZoom400.Checked = false;

            iZoom300.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:300%;";
        }

        private void iZoom400_ItemClick(object sender, ItemClickEventArgs e)
        {
            iZoom50.Checked = false;
            iZoom75.Checked = false;
            iZoom100.Checked = false;
            iZoom125.Checked = false;
            iZoom150.Checked = false;
            iZoom175.Checked = false;
            iZoom250.Checked = false;
            iZoom300.Checked = false;
            iZoom200.Checked = false;

            iZoom400.Checked = true;
            iZoomMenu.Caption = e.Item.Caption;
            webBrowser1.Document.Body.Style = "zoom:400%;";
        }

        /// <summary>
        /// Uses the browser's own Ctrl+minus zoom, so it changes neither the check marks nor the
        /// zoom menu caption.
        /// </summary>
        private void iZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            webBrowser1.Focus();
            SendKeys.Send("^-");
        }

        private void imZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            webBrowser1.Focus();
            // The plus sign is braced because a bare "+" means Shift in SendKeys syntax; "^{+}" is
            // Ctrl with a literal plus.
            SendKeys.Send("^{+}");
        }


        #endregion

        #region event handlers
       
        private void btnHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Always opens the same application home page, whatever the UI language.
            webBrowser1.Navigate(Home);
        }

        private void btnPricing_ItemClick(object sender, ItemClickEventArgs e)
        {
            NavigateToURL(PricingFr, Pricing);
        }

        private void btnSubscribe_ItemClick(object sender, ItemClickEventArgs e)
        {
            NavigateToURL(subscribeFr, subscribe);
        }

        private void btnSignin_ItemClick(object sender, ItemClickEventArgs e)
        {
            NavigateToURL(SigninFr,Signin);
        }

        private void btnLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Logs out by submitting the page's own form with id "logoutForm" rather than
            // navigating to a URL. On a page without that form it does nothing.
            webBrowser1.Document.GetElementById("logoutForm")?.InvokeMember("submit");
        }


        private void btnWebSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            NavigateToURL(WebSiteFr, WebSite);
        }

        private void btnContactUs_ItemClick(object sender, ItemClickEventArgs e)
        {
            NavigateToURL(ContactFr, Contact);
        }

        private void btnSupportRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            NavigateToURL(SupportRequestFr, SupportRequest);
        }

        /// <summary>
        /// French comes first in the argument order. The language is read at click time, so after a
        /// language switch the very next click already follows the new setting.
        /// </summary>
        private void NavigateToURL(string french, string english)
        {
            if (mySetting.ProgramUILanguage == "fr")
            {
                webBrowser1.Navigate(french);
            }
            else
            {
                webBrowser1.Navigate(english);
            }

        }


        private void btnAboutUs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is disposed explicitly after it closes, because a form shown with
            // ShowDialog is not disposed when it closes.
            frmAboutUS frm = new frmAboutUS();
            frm.ShowDialog(this);
            frm.Dispose();
        }

         private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
         {
             // Hides the progress bar that Navigating showed, and does so even during startup,
             // before the isStarting check.
             eProgress.Visibility = BarItemVisibility.Never;
            // Until the form is shown, the designer's initial button visibility stands.
            if (isStarting)
                return;

            // Branch order matters: the login and password-reset paths sit on the application
            // host, so they must be tested before the last branch, which matches any page on that
            // host. Only these first two checks lowercase the URL; the later ones are
            // case-sensitive. For example, the login page shows Sign in and Log out and hides
            // Home, Pricing, Subscribe and Web site. A URL matching no branch leaves all six
            // buttons as they were.
            if (e.Url.AbsoluteUri.ToLower().Contains("app.rentalsoft.example/account/login"))
            {
                btnHome.Visibility = BarItemVisibility.Never;
                btnPricing.Visibility = BarItemVisibility.Never;
                btnSubscribe.Visibility = BarItemVisibility.Never;

                btnSignin.Visibility = BarItemVisibility.Always;
                btnLogout.Visibility = BarItemVisibility.Always;
                btnWebSite.Visibility = BarItemVisibility.Never;
            }
            else if (e.Url.AbsoluteUri.ToLower().Contains("app.rentalsoft.example/account/passwordresetrequest"))
            {
                btnHome.Visibility = BarItemVisibility.Never;
                btnPricing.Visibility = BarItemVisibility.Never;
                btnSubscribe.Visibility = BarItemVisibility.Never;

                btnSignin.Visibility = BarItemVisibility.Never;
                btnLogout.Visibility = BarItemVisibility.Always;
                btnWebSite.Visibility = BarItemVisibility.Never;
            }
             else if (e.Url.AbsoluteUri.Contains("www.rentalsoft.example") | e.Url.AbsoluteUri.Contains("https://www.rentalsoft.example") | e.Url.AbsoluteUri.Contains("https://rentalsoft.example"))
            {
                btnHome.Visibility = BarItemVisibility.Never;
                btnPricing.Visibility = BarItemVisibility.Never;
                btnSubscribe.Visibility = BarItemVisibility.Never;

                btnSignin.Visibility = BarItemVisibility.Never;
                btnLogout.Visibility = BarItemVisibility.Always;
                btnWebSite.Visibility = BarItemVisibility.Always;
            }
            else if (e.Url.AbsoluteUri.Contains("vendorsite.example"))
            {
                btnHome.Visibility = BarItemVisibility.Never;
                btnPricing.Visibility = BarItemVisibility.Never;
                btnSubscribe.Visibility = BarItemVisibility.Never;

                btnSignin.Visibility = BarItemVisibility.Never;
                btnLogout.Visibility = BarItemVisibility.Always;
                btnWebSite.Visibility = BarItemVisibility.Never;
            }
            else if (e.Url.AbsoluteUri.Contains("app.rentalsoft.example") )
            {
                btnHome.Visibility = BarItemVisibility.Never;
                btnPricing.Visibility = BarItemVisibility.Always;
                btnSubscribe.Visibility = BarItemVisibility.Always;

                btnSignin.Visibility = BarItemVisibility.Always;
                btnLogout.Visibility = BarItemVisibility.Never;
                btnWebSite.Visibility = BarItemVisibility.Never;
            }
        }

        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
         {
             // Keeps Maximum above Minimum: if Minimum is 0 and a report gives MaximumProgress 0,
             // Maximum becomes 1, not 0. The long MaximumProgress is narrowed to int by the cast.
             repositoryItemProgressBar1.Maximum = (int)(e.MaximumProgress + (e.MaximumProgress == repositoryItemProgressBar1.Minimum ? 1 : 0));
             // Shows the current progress against the maximum set above.
             eProgress.EditValue = e.CurrentProgress;
         }

         private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
         {
             // Shown at the start of every navigation and hidden again in Navigated.
             eProgress.Visibility = BarItemVisibility.Always;
         }

        #endregion

        /// <summary>
        /// Applies the French culture and resource text, then stores and saves the choice. The
        /// current page is not reloaded, but later menu clicks through NavigateToURL open the
        /// French pages.
        /// </summary>
        private void iLangFrench_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetUILanguage("fr-CA","fr");
            mySetting.ProgramUILanguage  = "fr";
            SaveSettings();
        }

        /// <summary>
        /// Mirrors the French handler with the Canadian English culture and "en".
        /// </summary>
        private void iLangEnglish_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetUILanguage("en-CA", "en");
            mySetting.ProgramUILanguage = "en";
            SaveSettings();
        }

        /// <summary>
        /// Sets both the formatting culture and the UI culture of the calling thread, then reloads
        /// localized properties from the form's resources for the items listed below. The bars, the
        /// zoom percentage items, the zoom menu and the status-bar items are not reapplied, so they
        /// keep the text they already had.
        /// </summary>
        private void SetUILanguage(string languageLocal, string language)
        {
                        
            Thread.CurrentThread.CurrentCulture = new CultureInfo(languageLocal);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageLocal);

            // A new resource manager is created so ApplyResources looks up the resources for the
            // culture just set on the thread.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));

            resources.ApplyResources(btnHome, btnHome.Name);
            resources.ApplyResources(btnPricing, btnPricing.Name);
            resources.ApplyResources(btnSubscribe, btnSubscribe.Name);
            resources.ApplyResources(btnSignin, btnSignin.Name);
            resources.ApplyResources(btnLogout, btnLogout.Name);
            resources.ApplyResources(bntExit, bntExit.Name);
            resources.ApplyResources(btnWebSite, btnWebSite.Name);
            resources.ApplyResources(iHelp, iHelp.Name);
            resources.ApplyResources(btnContactUs, btnContactUs.Name);
            resources.ApplyResources(btnSupportRequest, btnSupportRequest.Name);
            resources.ApplyResources(btnAboutUs, btnAboutUs.Name);
            resources.ApplyResources(imZoomIn, imZoomIn.Name);
            resources.ApplyResources(iZoomOut, iZoomOut.Name);
            resources.ApplyResources(iLanguage, iLanguage.Name);
            resources.ApplyResources(iFile, iFile.Name);
        }



        #region utilities
        private void LoadSettings()
        {
            try
            {
                // The file name from settings is appended directly to the per-user application
                // data folder with no separator added, so the setting itself must start with one.
                // SaveSettings builds the same path.
                String xmlfilename = Application.UserAppDataPath + Settings.Default.AppLocalSettingsXMLFileName;

                if (File.Exists(xmlfilename))
                {
                    XmlSerializer xmlser = new XmlSerializer(typeof(AppSettings));
                    TextReader textReader = new StreamReader(xmlfilename);
                    // DTD processing is prohibited and no XmlResolver is set, so the reader
                    // refuses DTDs and fetches no external resources while it reads the file.
                    mySetting = (AppSettings)xmlser.Deserialize(new XmlTextReader(textReader) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                    textReader.Close();
                }
                else
                {
                    // Defaults are used when no settings file exists yet; nothing is written until
                    // the language is changed.
                    mySetting = new AppSettings();
                }

                // Ensures mySetting is never left null after a successful read, even if
                // deserialization returns nothing.
                if (mySetting == null)
                {
                    mySetting = new AppSettings();
                }
            }
            catch (Exception exp)
            {
                // On any failure the message is shown, and mySetting keeps whatever value it held
                // before the call.
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Serializes the whole current settings object, overwriting the file at the same path
        /// LoadSettings reads. Errors are shown in a message box and not rethrown, so the caller's
        /// language change still takes effect for this session.
        /// </summary>
        private void SaveSettings()
        {
            TextWriter writer = null;

            try
            {
                String xmlfilename = Application.UserAppDataPath + Settings.Default.AppLocalSettingsXMLFileName;
                XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
                writer = new StreamWriter(xmlfilename);
                serializer.Serialize(writer, mySetting);
                writer.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(this, exp.Message, this.ProductName, MessageBoxButtons.OK);
            }
            finally
            {
            }
        }
        #endregion

        #region main form click
        private void bntExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the main form the same way the window's close button does.
            Close();
        }
        #endregion

    }
}
