/*
 * Checks the main window's start-up and menu commands: the menus, toolbar and status bar it shows,
 * restoring the saved language, switching language and saving the choice, the About box and Exit.
 */
using System.IO;
using Xunit;
using static ElitePropertyManagerDesktopAccess.Tests.Ui;

namespace ElitePropertyManagerDesktopAccess.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsMenusToolbarAndStatusBar()
        {
            using (frmMain form = Start())
            {
                foreach (string name in new[] { "iFile", "btnWebSite", "iLanguage", "iHelp", "btnHome", "btnPricing", "btnSubscribe", "iZoomMenu" })
                    Assert.True(Item(form, name).Visible, name);
                // Sign in is not among the start-up buttons; it appears only once the app's home
                // page has loaded.
                Assert.False(Item(form, "btnSignin").Visible);
                Assert.Equal("Web site", Item(form, "btnWebSite").Text);
                Assert.Equal("100%", Item(form, "iZoomMenu").Text);
                Assert.NotNull(Item(form, "btnHome").Image);
            }
        }

        [Fact]
        public void SavedLanguageIsRestoredAtStart()
        {
            using (frmMain form = Start("<AppSettings><ProgramUILanguage>fr</ProgramUILanguage></AppSettings>", SignIn + "?lang=fr"))
                Assert.Equal("Accueil", Item(form, "btnHome").Text);

            frmMain english = null;
            // Settings that are not XML must bring up exactly one dialog, closed with its OK
            // button, after which the window starts in English.
            Assert.Single(Dialogs(() => english = Start("not XML"), "OK"));
            using (english)
                Assert.Equal("Home", Item(english, "btnHome").Text);
        }

        [Fact]
        public void LanguageSwitchRelocalizesAndSaves()
        {
            using (frmMain form = Start())
            {
                Click(form, "iLangFrench");
                Assert.Equal("Accueil", Item(form, "btnHome").Text);
                Assert.Equal("Fichier", Item(form, "iFile").Text);
                // The choice is written to the settings file at once, French as fr.
                Assert.Contains("<ProgramUILanguage>fr</ProgramUILanguage>", File.ReadAllText(SettingsFile));

                Click(form, "iLangEnglish");
                Assert.Equal("Home", Item(form, "btnHome").Text);
                // English is saved as en, which AppSettings treats like any value other than fr.
                Assert.Contains("<ProgramUILanguage>en</ProgramUILanguage>", File.ReadAllText(SettingsFile));
            }
        }

        [Fact]
        public void AboutUsOpensTheAboutBox()
        {
            using (frmMain form = Start())
                Assert.StartsWith("About ", Assert.Single(Dialogs(() => Click(form, "btnAboutUs"), "OK")));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            // No using block here, because Exit itself must dispose the form, which IsDisposed
            // then checks.
            frmMain form = Start();
            Click(form, "bntExit");
            Assert.True(form.IsDisposed);
        }
    }
}
