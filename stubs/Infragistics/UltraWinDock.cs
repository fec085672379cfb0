// Replacement for the Infragistics WinForms control suite: Infragistics.Win.UltraWinDock. Each pane's
// control stays where the designer put it (a DockableWindow inside a WindowDockingArea); the panes of a
// TabGroup area are shown as the pages of a TabControl. The active pane is the one holding the focus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedTop }
    public enum ChildPaneStyle { Default, TabGroup }
    public enum Location { Top, Bottom }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class PanesCollection : List<DockablePaneBase>
    {
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All five arguments are ignored in this stub, so a pane keeps no id or docked position,
        /// unlike Infragistics, where they place the pane in its parent group.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        internal TabPage Page { get; set; }

        /// <summary>Shows the pane, selecting its tab.</summary>
        public void Activate()
        {
            // Only a pane in a tab group gets a page, so any other pane is left as it is, and the
            // focus is never moved, unlike Infragistics, where Activate makes the pane the active
            // one.
            if (Page != null)
                ((TabControl)Page.Parent).SelectedTab = Page;
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        private readonly PanesCollection panes = new PanesCollection();
        /// <summary>
        /// The location and id are ignored in this stub, unlike Infragistics, which keeps them on
        /// the area.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }
        public PanesCollection Panes { get { return panes; } }
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<DockAreaPane> areas = new List<DockAreaPane>();
        private readonly GroupSettings groupSettings = new GroupSettings();
        private readonly PaneSettings paneSettings = new PaneSettings();

        public UltraDockManager() { }
        public UltraDockManager(IContainer components)
        {
            if (components != null)
                components.Add(this);
        }

        public List<DockAreaPane> DockAreas { get { return areas; } }
        public GroupSettings DefaultGroupSettings { get { return groupSettings; } }
        public PaneSettings DefaultPaneSettings { get { return paneSettings; } }
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        private IEnumerable<DockableControlPane> ControlPanes
        {
            get { return areas.SelectMany(a => a.Panes).OfType<DockableControlPane>(); }
        }

        /// <summary>The pane with that key, or null.</summary>
        public DockableControlPane PaneFromKey(string key)
        {
            return ControlPanes.FirstOrDefault(p => p.Key == key);
        }

        /// <summary>The pane holding the control with the focus, or null when the focus is in no pane.</summary>
        public DockableControlPane ActivePane
        {
            get { return ControlPanes.FirstOrDefault(p => p.Control != null && p.Control.ContainsFocus); }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (DockAreaPane area in areas.Where(a => a.ChildPaneStyle == ChildPaneStyle.TabGroup))
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                if (groupSettings.TabLocation == Location.Bottom)
                    tabs.Alignment = TabAlignment.Bottom;
                Control host = null;
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
                foreach (DockableControlPane pane in panes)
                {
                    Control window = pane.Control.Parent ?? pane.Control;
                    host = host ?? window.Parent;
                    pane.Page = new TabPage(pane.Text ?? pane.Key) { Name = pane.Key };
                    window.Dock = DockStyle.Fill;
                    pane.Page.Controls.Add(window);
                    tabs.TabPages.Add(pane.Page);
                }
                if (host != null)
                    host.Controls.Add(tabs);
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
        protected override Size DefaultSize { get { return Size.Empty; } }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Panel
    {
        public UltraDockManager Owner { get; set; }
        protected override Size DefaultSize { get { return Size.Empty; } }
    }
}
