/*
 * Builds the About dialog in code: a label with the application's product name and version fills
 * the window above an OK button docked to its bottom edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElitePropertyManagerDesktopAccess
{
    /// <summary>
    /// The About box: product name and version, and a button that closes it.
    /// </summary>
    public class frmAboutUS : Form
    {
        public frmAboutUS()
        {
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The Fill label is added before the Bottom button because docking lays out the last
            // added control first, so the label gets only the space the button leaves.
            Controls.Add(new Label { Text = Application.ProductName + "\n" + Application.ProductVersion, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            Text = "About " + Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(320, 140);
        }
    }
}
