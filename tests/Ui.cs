/*
 * Helpers that drive the main form on the test thread. Start writes or removes the settings file,
 * shows the form and pumps messages until the browser field reports the expected page as complete.
 * Load, Click and Dialogs then act on that form, and WaitFor keeps pumping the message queue so
 * that page loads, events and timers all run on this thread. Controls are reached by reflection
 * and by a recursive walk through the form's tool strips and their drop-down menus.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElitePropertyManagerDesktopAccess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElitePropertyManagerDesktopAccess.Tests
{
    /// <summary>Starts frmMain as Program.Main does and works it through the strips that the DevExpress stand-in builds.</summary>
    static class Ui
    {
        static Ui()
        {
            // Settings go to a folder of the tests' own, and no request leaves this machine.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "epm-tests")).FullName);
            // The static constructor runs once, and UpdateCheckTests later replaces this same
            // static proxy with its own server without setting it back.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
        }

        public static string SettingsFile => Application.UserAppDataPath + "/AppLocalSettings.xml";

        public const string SignIn = "https://app.rentalsoft.example/account/login";

        /// <summary>Saves the settings file given (none when null), shows frmMain and waits until the browser has loaded the start page.</summary>
        public static frmMain Start(string savedSettings = null, string startPage = SignIn)
        {
            // Using the invariant culture keeps any formatted text the same on every machine.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            // With null the file is removed, so the form loads default settings; File.Delete
            // doesn't throw when the file is missing.
            if (savedSettings == null)
                File.Delete(SettingsFile);
            else
                File.WriteAllText(SettingsFile, savedSettings);
            frmMain form = new frmMain(new AppSettings());
            form.Show();
            WebBrowser browser = Browser(form);
            // The address is compared as an exact string, so startPage must match the browser's
            // absolute URI character for character.
            WaitFor(() => browser.ReadyState == WebBrowserReadyState.Complete && browser.Url.AbsoluteUri == startPage);
            return form;
        }

        public static WebBrowser Browser(frmMain form) => Field<WebBrowser>(form, "webBrowser1");

        /// <summary>Runs action and returns the address of the page that the browser completes next.</summary>
        public static string Load(frmMain form, Action action)
        {
            string loaded = null;
            // The ?? keeps only the first completed address, so later completions (frames,
            // redirects) don't overwrite it.
            WebBrowserDocumentCompletedEventHandler completed = (sender, e) => loaded = loaded ?? e.Url.AbsoluteUri;
            Browser(form).DocumentCompleted += completed;
            action();
            WaitFor(() => loaded != null);
            // Removing the handler stops handlers from piling up across calls on the same form.
            Browser(form).DocumentCompleted -= completed;
            return loaded;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a wrong name fails here with a
        /// NullReferenceException.
        /// </summary>
        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// The search is depth first: a ToolStrip is searched through its items, and any other
        /// control through its child controls. It returns the first match, or null, in which case
        /// Click throws.
        /// </summary>
        public static ToolStripItem Item(Control control, string name) =>
            control.Controls.Cast<Control>().Select(c => c is ToolStrip strip ? Find(strip.Items, name) : Item(c, name)).FirstOrDefault(i => i != null);

        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                // A name match wins first; otherwise drop-down menus are searched through their
                // submenu items.
                ToolStripItem found = item.Name == name ? item : item is ToolStripDropDownItem menu ? Find(menu.DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        public static void Click(Form form, string name) => Item(form, name).PerformClick();

        public static void WaitFor(Func<bool> done)
        {
            // The deadline is 10 seconds, after which the test fails with "timed out".
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                // DoEvents lets the browser and Windows Forms timers run while this thread waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs action and answers each modal dialog it shows with the button named answer; returns their titles.</summary>
        public static List<string> Dialogs(Action action, string answer)
        {
            List<string> titles = new List<string>();
            // This timer ticks on the UI thread even while action is blocked inside a modal
            // dialog's own message loop, which is how those dialogs get answered.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the list first, because clicking a button closes the dialog
                    // and changes OpenForms.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        titles.Add(dialog.Text);
                        // Removing "&" lets mnemonic captions such as "&No" match; First throws
                        // when no button carries the answer.
                        dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }
    }
}
