using System;

namespace ElitePropertyManagerDesktopAccess
{
    /// <summary>
    /// The user's choices, saved as XML by frmMain.SaveSettings and read back by LoadSettings.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// "fr" for French, anything else for English.
        /// </summary>
        public String ProgramUILanguage { get; set; }
    }
}
