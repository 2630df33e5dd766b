// Stand-in for the DevExpress XtraEditors members that frmMain and its designer use: the progress bar
// editor of a BarEditItem, shown as a Windows Forms ToolStripProgressBar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Raised when a property changes, so that the items showing this editor redraw it.</summary>
        internal event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { }

        internal abstract ToolStripItem CreateEditor();
        internal abstract void ShowValue(ToolStripItem editor, object value);
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }

        internal override ToolStripItem CreateEditor() => new ToolStripProgressBar();

        internal override void ShowValue(ToolStripItem editor, object value)
        {
            ToolStripProgressBar bar = (ToolStripProgressBar)editor;
            bar.BackColor = Appearance.BackColor;
            bar.Minimum = Minimum;
            bar.Maximum = Maximum;
            bar.Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value ?? Minimum)));
        }
    }
}
