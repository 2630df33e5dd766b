/*
 * Drives the main window to check its browser behavior: the address each toolbar button opens in
 * English and French, which toolbar buttons stay available after each page loads, the order of
 * progress and status updates during a load, the zoom menu with its keyboard shortcuts, and
 * logging out.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using static ElitePropertyManagerDesktopAccess.Tests.Ui;

namespace ElitePropertyManagerDesktopAccess.Tests
{
    public class BrowserTests
    {
        /// <summary>
        /// This order fixes the order of names in Shown's result, which every expected string below
        /// follows.
        /// </summary>
        static readonly string[] ToolbarButtons = { "btnHome", "btnPricing", "btnSubscribe", "btnSignin", "btnLogout", "btnWebSite" };

        /// <summary>
        /// Available is used instead of Visible because ToolStripItem.Visible is also false while
        /// the strip itself is not displayed, whereas Available reports the item's own setting.
        /// </summary>
        static string Shown(Form form) => string.Join(" ", ToolbarButtons.Where(name => Item(form, name).Available));

        [Fact]
        public void PagesOpenInTheChosenLanguage()
        {
            using (frmMain form = Start())
            {
                Assert.Equal("https://app.rentalsoft.example/", Load(form, () => Click(form, "btnHome")));
                Assert.Equal("http://www.rentalsoft.example/rental-property-management-software-pricing", Load(form, () => Click(form, "btnPricing")));
                Click(form, "iLangFrench");
                Assert.Equal("http://www.rentalsoft.example/fr/logiciel-gestion-immeubles-locatifs-syndicats-condos-prix", Load(form, () => Click(form, "btnPricing")));
            }
        }

        [Fact]
        public void ToolbarFollowsTheLoadedPage()
        {
            using (frmMain form = Start())
            {
                // Before any page loads, the four public site buttons show; each later check
                // follows the page that the click just before it loaded.
                Assert.Equal("btnHome btnPricing btnSubscribe btnWebSite", Shown(form));
                Load(form, () => Click(form, "btnHome"));
                Assert.Equal("btnPricing btnSubscribe btnSignin", Shown(form));
                Load(form, () => Click(form, "btnSignin"));
                Assert.Equal("btnSignin btnLogout", Shown(form));
                Load(form, () => Click(form, "btnContactUs"));
                Assert.Equal("btnLogout btnWebSite", Shown(form));
                Load(form, () => Click(form, "btnSupportRequest"));
                Assert.Equal("btnLogout", Shown(form));
                Load(form, () => Click(form, "btnSignin"));
                // A navigation that no toolbar button starts, here to the password reset page
                // after signing in, must still leave only Logout.
                Load(form, () => Browser(form).Navigate("https://app.rentalsoft.example/Account/PasswordResetRequest"));
                Assert.Equal("btnLogout", Shown(form));
            }
        }

        [Fact]
        public void ProgressAndStatusShowWhileLoading()
        {
            using (frmMain form = Start())
            {
                List<string> seen = new List<string>();
                ToolStripProgressBar progress = (ToolStripProgressBar)Item(form, "eProgress");
                ToolStripItem status = Item(form, "iText");
                // These handlers are attached after Start, so they record the progress bar and
                // status label as they stand after any handler attached earlier to the same event.
                Browser(form).Navigating += (sender, e) => seen.Add("progress " + progress.Available);
                Browser(form).ProgressChanged += (sender, e) => seen.Add("value " + progress.Value + "/" + progress.Maximum);
                Browser(form).Navigated += (sender, e) => seen.Add("progress " + progress.Available);
                Browser(form).StatusTextChanged += (sender, e) => seen.Add("status '" + status.Text + "' " + status.Available);
                Load(form, () => Click(form, "btnHome"));
                // The bar shows when navigation starts and hides on Navigated; the status label
                // shows the address, then hides once the text is cleared; the one value step is
                // the engine stub's 50 of 100.
                Assert.Equal(new[] { "progress True", "status 'https://app.rentalsoft.example/' True", "value 50/100", "progress False", "status '' False" }, seen);
            }
        }

        [Fact]
        public void ZoomLevelsAndShortcuts()
        {
            using (frmMain form = Start())
            {
                foreach (int level in new[] { 400, 300, 250, 200, 175, 150, 125, 100, 75, 50 })
                {
                    Click(form, "iZoom" + level);
                    Assert.Equal("zoom:" + level + "%;", Browser(form).Document.Body.Style);
                    Assert.Equal(level + "%", Item(form, "iZoomMenu").Text);
                    // After each click exactly one zoom entry is checked, the one just chosen.
                    Assert.Equal("iZoom" + level, Assert.Single(((ToolStripDropDownItem)Item(form, "iZoomMenu")).DropDownItems.OfType<ToolStripMenuItem>(), i => i.Checked).Name);
                }

                List<string> ran = new List<string>();
                foreach (string name in new[] { "imZoomIn", "iZoomOut" })
                    Field<BarItem>(form, name).ItemClick += (sender, e) => ran.Add(e.Item.Name);
                // OnKeyDown is protected, so it is called by reflection; it raises the form's
                // KeyDown, where the bar manager matches the keys to an item's shortcut.
                MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.Oemplus) });
                keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.OemMinus) });
                Assert.Equal(new[] { "imZoomIn", "iZoomOut" }, ran);
            }
        }

        [Fact]
        public void LogOutSubmitsTheLogoutForm()
        {
            using (frmMain form = Start())
            {
                Load(form, () => Click(form, "btnSignin"));
                // From the app, Logout submits its logout form, which loads the LogOff address.
                Assert.Equal("https://app.rentalsoft.example/account/LogOff", Load(form, () => Click(form, "btnLogout")));
                Load(form, () => Click(form, "btnWebSite"));
                // On the public site Logout is clicked without Load, and the address must stay the
                // site's home page.
                Click(form, "btnLogout");
                Assert.Equal("http://www.rentalsoft.example/", Browser(form).Url.AbsoluteUri);
            }
        }
    }
}
