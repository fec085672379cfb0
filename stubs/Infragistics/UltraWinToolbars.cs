// Replacement for the Infragistics WinForms control suite: Infragistics.Win.UltraWinToolbars. When its
// form loads, the manager shows the designer's toolbars as a MenuStrip and ToolStrips in the top dock
// area, captioned from each root tool's shared props; a click raises ToolClick with the tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum DropDownArrowStyle { Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        private readonly AppearanceHolder large = new AppearanceHolder();
        private readonly AppearanceHolder small = new AppearanceHolder();
        public SharedProps() { Visible = true; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public Shortcut Shortcut { get; set; }
        public AppearanceHolder AppearancesLarge { get { return large; } }
        public AppearanceHolder AppearancesSmall { get { return small; } }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps shared = new SharedProps();
        private readonly InstanceProps instance = new InstanceProps();
        protected ToolBase(string key) { Key = key; }
        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get { return shared; } }
        public InstanceProps InstanceProps { get { return instance; } }
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is dropped, and the tool is built as a plain button or menu item with
        /// no checked state; in Infragistics a StateButtonTool toggles a checked state, and tools
        /// that share an option set act as one group.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools = new ToolsCollection();
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get { return tools; } }
    }

    /// <summary>Shows the container's control named ControlName in the toolbar.</summary>
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
    }

    public class UltraToolbar
    {
        private readonly ToolsCollection tools = new ToolsCollection();
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; private set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get { return tools; } }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition position;
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public DockedPosition DockedPosition
        {
            get { return position; }
            set { position = value; Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
        private readonly ToolsCollection tools = new ToolsCollection();
        private Control container;

        public UltraToolbarsManager(IContainer components)
        {
            if (components != null)
                components.Add(this);
        }

        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ImageList ImageListSmall { get; set; }
        public List<UltraToolbar> Toolbars { get { return toolbars; } }
        /// <summary>The root tools: their shared props caption every instance with the same key.</summary>
        public ToolsCollection Tools { get { return tools; } }
        public event ToolClickEventHandler ToolClick;

        public Control DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                var form = value as Form;
                if (form != null)
                    form.Load += (sender, e) => BuildToolbars();
            }
        }

        private void BuildToolbars()
        {
            Control host = container.Controls.OfType<UltraToolbarsDockArea>().FirstOrDefault(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top) ?? container;
            int height = 0;
            foreach (UltraToolbar toolbar in toolbars.OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                bool menu = toolbar.NonInheritedTools.All(tool => tool is PopupMenuTool);
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                strip.ImageList = ImageListSmall;
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                    AddItem(strip.Items, tool, menu);
                host.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            if (host != container)
                host.Height = height;
        }

        private void AddItem(ToolStripItemCollection items, ToolBase tool, bool inMenu)
        {
            ToolBase root = tools[tool.Key] ?? tool;
            SharedProps props = root.SharedPropsInternal;
            ToolStripItem item;
            var popup = root as PopupMenuTool;
            var holder = root as ControlContainerTool;
            if (popup != null)
            {
                var dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (ToolBase child in popup.Tools)
                    AddItem(dropDown.DropDownItems, child, true);
                item = dropDown;
            }
            else if (holder != null)
            {
                Control control = Find(container, holder.ControlName);
                if (control == null)
                    return;
                control.Location = Point.Empty;
                control.Visible = true;
                control.MinimumSize = control.Size; // the host takes the control's preferred size
                item = new ToolStripControlHost(control) { Size = control.Size };
            }
            else if (inMenu)
                item = new ToolStripMenuItem { ShortcutKeys = (Keys)props.Shortcut };
            else
                item = new ToolStripButton();
            if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
                items.Add(new ToolStripSeparator());
            item.Name = root.Key;
            item.Text = props.Caption ?? "";
            item.Visible = props.Visible;
            Appearance image = props.AppearancesSmall.Appearance;
            // An item gets an image only from an int index into ImageListSmall, and an Image
            // object set as Appearance.Image is ignored; Infragistics shows either kind.
            if (image != null && image.Image is int && ImageListSmall != null)
                item.ImageIndex = (int)image.Image;
            if (popup == null)
                item.Click += (sender, e) => { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(root)); };
            items.Add(item);
        }

        private static Control Find(Control parent, string name)
        {
            foreach (Control child in parent.Controls)
            {
                Control found = child.Name == name ? child : Find(child, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
