namespace ElitePropertyManagerDesktopAccess
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnHome = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPricing = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSubscribe = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSignin = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iFile = new DevExpress.XtraBars.BarSubItem();
            this.bntExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnWebSite = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iLanguage = new DevExpress.XtraBars.BarSubItem();
            this.iLangEnglish = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iLangFrench = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iHelp = new DevExpress.XtraBars.BarSubItem();
            this.btnContactUs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSupportRequest = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAboutUs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.iText = new DevExpress.XtraBars.BarStaticItem();
            this.eProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.iZoomMenu = new DevExpress.XtraBars.BarSubItem();
            this.imZoomIn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iZoom400 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom300 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom250 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom200 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom175 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom150 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom125 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom100 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom75 = new DevExpress.XtraBars.BarCheckItem();
            this.iZoom50 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iZoomIn = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iFile,
            this.bntExit,
            this.btnSubscribe,
            this.btnSignin,
            this.iHelp,
            this.btnAboutUs,
            this.btnHome,
            this.btnLogout,
            this.iSetting,
            this.iZoomMenu,
            this.iZoomIn,
            this.iZoom400,
            this.iZoomOut,
            this.iZoom300,
            this.iZoom250,
            this.iZoom200,
            this.iZoom175,
            this.iZoom150,
            this.iZoom125,
            this.iZoom100,
            this.iZoom75,
            this.iZoom50,
            this.imZoomIn,
            this.btnWebSite,
            this.btnPricing,
            this.btnContactUs,
            this.btnSupportRequest,
            this.eProgress,
            this.barStaticItem1,
            this.iText,
            this.iLanguage,
            this.iLangEnglish,
            this.iLangFrench});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 33;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHome),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPricing, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSubscribe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSignin, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogout)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // btnHome
            // 
            resources.ApplyResources(this.btnHome, "btnHome");
            this.btnHome.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnHome.Id = 6;
            this.btnHome.LargeGlyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.home1;
            this.btnHome.Name = "btnHome";
            this.btnHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHome_ItemClick);
            // 
            // btnPricing
            // 
            resources.ApplyResources(this.btnPricing, "btnPricing");
            this.btnPricing.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnPricing.Id = 24;
            this.btnPricing.LargeGlyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.money;
            this.btnPricing.Name = "btnPricing";
            this.btnPricing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPricing_ItemClick);
            // 
            // btnSubscribe
            // 
            resources.ApplyResources(this.btnSubscribe, "btnSubscribe");
            this.btnSubscribe.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnSubscribe.Id = 2;
            this.btnSubscribe.LargeGlyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.EditDocument;
            this.btnSubscribe.Name = "btnSubscribe";
            this.btnSubscribe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSubscribe_ItemClick);
            // 
            // btnSignin
            // 
            resources.ApplyResources(this.btnSignin, "btnSignin");
            this.btnSignin.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnSignin.Id = 3;
            this.btnSignin.LargeGlyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.In_alt;
            this.btnSignin.Name = "btnSignin";
            this.btnSignin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSignin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignin_ItemClick);
            // 
            // btnLogout
            // 
            resources.ApplyResources(this.btnLogout, "btnLogout");
            this.btnLogout.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnLogout.Id = 7;
            this.btnLogout.LargeGlyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.logout;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogout_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWebSite),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLanguage),
            new DevExpress.XtraBars.LinkPersistInfo(this.iHelp)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // iFile
            // 
            resources.ApplyResources(this.iFile, "iFile");
            this.iFile.Id = 0;
            this.iFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bntExit)});
            this.iFile.Name = "iFile";
            // 
            // bntExit
            // 
            resources.ApplyResources(this.bntExit, "bntExit");
            this.bntExit.Id = 1;
            this.bntExit.Name = "bntExit";
            this.bntExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bntExit_ItemClick);
            // 
            // iSetting
            // 
            resources.ApplyResources(this.iSetting, "iSetting");
            this.iSetting.Id = 8;
            this.iSetting.Name = "iSetting";
            this.iSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnWebSite
            // 
            resources.ApplyResources(this.btnWebSite, "btnWebSite");
            this.btnWebSite.Id = 23;
            this.btnWebSite.Name = "btnWebSite";
            this.btnWebSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWebSite_ItemClick);
            // 
            // iLanguage
            // 
            resources.ApplyResources(this.iLanguage, "iLanguage");
            this.iLanguage.Id = 30;
            this.iLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iLangEnglish),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLangFrench)});
            this.iLanguage.Name = "iLanguage";
            // 
            // iLangEnglish
            // 
            resources.ApplyResources(this.iLangEnglish, "iLangEnglish");
            this.iLangEnglish.Id = 31;
            this.iLangEnglish.Name = "iLangEnglish";
            this.iLangEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLangEnglish_ItemClick);
            // 
            // iLangFrench
            // 
            resources.ApplyResources(this.iLangFrench, "iLangFrench");
            this.iLangFrench.Id = 32;
            this.iLangFrench.Name = "iLangFrench";
            this.iLangFrench.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLangFrench_ItemClick);
            // 
            // iHelp
            // 
            resources.ApplyResources(this.iHelp, "iHelp");
            this.iHelp.Id = 4;
            this.iHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContactUs, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSupportRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAboutUs, true)});
            this.iHelp.Name = "iHelp";
            // 
            // btnContactUs
            // 
            resources.ApplyResources(this.btnContactUs, "btnContactUs");
            this.btnContactUs.Id = 25;
            this.btnContactUs.Name = "btnContactUs";
            this.btnContactUs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContactUs_ItemClick);
            // 
            // btnSupportRequest
            // 
            resources.ApplyResources(this.btnSupportRequest, "btnSupportRequest");
            this.btnSupportRequest.Id = 26;
            this.btnSupportRequest.Name = "btnSupportRequest";
            this.btnSupportRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSupportRequest_ItemClick);
            // 
            // btnAboutUs
            // 
            resources.ApplyResources(this.btnAboutUs, "btnAboutUs");
            this.btnAboutUs.Id = 5;
            this.btnAboutUs.Name = "btnAboutUs";
            this.btnAboutUs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAboutUs_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iText),
            new DevExpress.XtraBars.LinkPersistInfo(this.eProgress),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomMenu)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // iText
            // 
            resources.ApplyResources(this.iText, "iText");
            this.iText.Id = 29;
            this.iText.Name = "iText";
            this.iText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // eProgress
            // 
            this.eProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.eProgress, "eProgress");
            this.eProgress.Edit = this.repositoryItemProgressBar1;
            this.eProgress.Id = 27;
            this.eProgress.IEBehavior = true;
            this.eProgress.Name = "eProgress";
            this.eProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("repositoryItemProgressBar1.Appearance.BackColor")));
            this.repositoryItemProgressBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // iZoomMenu
            // 
            this.iZoomMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.iZoomMenu, "iZoomMenu");
            this.iZoomMenu.Glyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.zoom_in;
            this.iZoomMenu.Id = 9;
            this.iZoomMenu.LargeGlyph = global::ElitePropertyManagerDesktopAccess.Properties.Resources.zoom_in;
            this.iZoomMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.imZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom400, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom300),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom250),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom200),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom175),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom150),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom125),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom100),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom75),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoom50)});
            this.iZoomMenu.Name = "iZoomMenu";
            this.iZoomMenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // imZoomIn
            // 
            resources.ApplyResources(this.imZoomIn, "imZoomIn");
            this.imZoomIn.Id = 22;
            this.imZoomIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus));
            this.imZoomIn.Name = "imZoomIn";
            this.imZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imZoomIn_ItemClick);
            // 
            // iZoomOut
            // 
            resources.ApplyResources(this.iZoomOut, "iZoomOut");
            this.iZoomOut.Id = 12;
            this.iZoomOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus));
            this.iZoomOut.Name = "iZoomOut";
            this.iZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoomOut_ItemClick);
            // 
            // iZoom400
            // 
            resources.ApplyResources(this.iZoom400, "iZoom400");
            this.iZoom400.Id = 11;
            this.iZoom400.Name = "iZoom400";
            this.iZoom400.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom400_ItemClick);
            // 
            // iZoom300
            // 
            resources.ApplyResources(this.iZoom300, "iZoom300");
            this.iZoom300.Id = 13;
            this.iZoom300.Name = "iZoom300";
            this.iZoom300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom300_ItemClick);
            // 
            // iZoom250
            // 
            resources.ApplyResources(this.iZoom250, "iZoom250");
            this.iZoom250.Id = 14;
            this.iZoom250.Name = "iZoom250";
            this.iZoom250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom250_ItemClick);
            // 
            // iZoom200
            // 
            resources.ApplyResources(this.iZoom200, "iZoom200");
            this.iZoom200.Id = 15;
            this.iZoom200.Name = "iZoom200";
            this.iZoom200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom200_ItemClick);
            // 
            // iZoom175
            // 
            resources.ApplyResources(this.iZoom175, "iZoom175");
            this.iZoom175.Id = 16;
            this.iZoom175.Name = "iZoom175";
            this.iZoom175.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom175_ItemClick);
            // 
            // iZoom150
            // 
            resources.ApplyResources(this.iZoom150, "iZoom150");
            this.iZoom150.Id = 17;
            this.iZoom150.Name = "iZoom150";
            this.iZoom150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom150_ItemClick);
            // 
            // iZoom125
            // 
            resources.ApplyResources(this.iZoom125, "iZoom125");
            this.iZoom125.Id = 18;
            this.iZoom125.Name = "iZoom125";
            this.iZoom125.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom125_ItemClick);
            // 
            // iZoom100
            // 
            resources.ApplyResources(this.iZoom100, "iZoom100");
            this.iZoom100.Checked = true;
            this.iZoom100.Id = 19;
            this.iZoom100.Name = "iZoom100";
            this.iZoom100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom100_ItemClick);
            // 
            // iZoom75
            // 
            resources.ApplyResources(this.iZoom75, "iZoom75");
            this.iZoom75.Id = 20;
            this.iZoom75.Name = "iZoom75";
            this.iZoom75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom75_ItemClick);
            // 
            // iZoom50
            // 
            resources.ApplyResources(this.iZoom50, "iZoom50");
            this.iZoom50.Id = 21;
            this.iZoom50.Name = "iZoom50";
            this.iZoom50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iZoom50_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // iZoomIn
            // 
            resources.ApplyResources(this.iZoomIn, "iZoomIn");
            this.iZoomIn.Id = 10;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 28;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Url = new System.Uri(Signin, System.UriKind.Absolute);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            this.webBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser1_ProgressChanged);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnSubscribe;
        private DevExpress.XtraBars.BarLargeButtonItem btnSignin;
        private DevExpress.XtraBars.BarSubItem iFile;
        private DevExpress.XtraBars.BarLargeButtonItem bntExit;
        private DevExpress.XtraBars.BarSubItem iHelp;
        private DevExpress.XtraBars.BarLargeButtonItem btnAboutUs;
        private DevExpress.XtraBars.BarLargeButtonItem btnHome;
        private DevExpress.XtraBars.BarLargeButtonItem btnLogout;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraBars.BarLargeButtonItem iSetting;
        private DevExpress.XtraBars.BarSubItem iZoomMenu;
        private DevExpress.XtraBars.BarCheckItem iZoomIn;
        private DevExpress.XtraBars.BarLargeButtonItem iZoomOut;
        private DevExpress.XtraBars.BarCheckItem iZoom400;
        private DevExpress.XtraBars.BarCheckItem iZoom300;
        private DevExpress.XtraBars.BarCheckItem iZoom250;
        private DevExpress.XtraBars.BarCheckItem iZoom200;
        private DevExpress.XtraBars.BarCheckItem iZoom175;
        private DevExpress.XtraBars.BarCheckItem iZoom150;
        private DevExpress.XtraBars.BarCheckItem iZoom125;
        private DevExpress.XtraBars.BarCheckItem iZoom100;
        private DevExpress.XtraBars.BarCheckItem iZoom75;
        private DevExpress.XtraBars.BarCheckItem iZoom50;
        private DevExpress.XtraBars.BarLargeButtonItem imZoomIn;
        private DevExpress.XtraBars.BarLargeButtonItem btnWebSite;
        private DevExpress.XtraBars.BarLargeButtonItem btnPricing;
        private DevExpress.XtraBars.BarLargeButtonItem btnContactUs;
        private DevExpress.XtraBars.BarLargeButtonItem btnSupportRequest;
        private DevExpress.XtraBars.BarEditItem eProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem iText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem iLanguage;
        private DevExpress.XtraBars.BarLargeButtonItem iLangEnglish;
        private DevExpress.XtraBars.BarLargeButtonItem iLangFrench;
    }
}
