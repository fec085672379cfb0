// Replacement for the Infragistics WinForms control suite: Infragistics.Win.UltraWinStatusBar, a
// StatusStrip whose panels are labels found by key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Date, Time }

    public class UltraStatusPanel
    {
        private readonly ToolStripStatusLabel label = new ToolStripStatusLabel();
        private PanelStyle style;

        public ToolStripStatusLabel Label { get { return label; } }
        public string Key { get; set; }
        public string Text { get { return label.Text; } set { label.Text = value; } }

        public PanelSizingMode SizingMode
        {
            get { return label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { label.Spring = value == PanelSizingMode.Spring; label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (value == PanelStyle.Date)
                    Text = DateTime.Now.ToShortDateString();
                else if (value == PanelStyle.Time)
                    Text = DateTime.Now.ToShortTimeString();
            }
        }
    }

    public class UltraStatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;
        public UltraStatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }

        public UltraStatusPanel this[string key] { get { return Find(p => p.Key == key); } }

        /// <summary>
        /// Only panels passed through AddRange are shown, since only they get their label put in
        /// the strip's Items; the Add inherited from List only stores the panel, unlike
        /// Infragistics, where every panel in Panels is shown.
        /// </summary>
        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                owner.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly UltraStatusPanelsCollection panels;
        public UltraStatusBar() { panels = new UltraStatusPanelsCollection(this); }
        public UltraStatusPanelsCollection Panels { get { return panels; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
