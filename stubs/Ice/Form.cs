// Stand-in for the ERP client framework (the host program that loads the screen): the launch, the
// base form with its tool handling and control binding, the dock panels and the small helpers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>The class the client calls to start a screen.</summary>
    public class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected virtual void InitializeLaunch() { }

        /// <summary>Creates the transaction and form, loads the transaction, and hands in the launch options.</summary>
        public EpiBaseForm Start(object valueIn)
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            if (valueIn != null)
                lForm.LaunchFormOpts = new LaunchFormOptions { ValueIn = valueIn };
            return lForm;
        }
    }

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    public class Win2WebArgs
    {
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }
        public EpiBaseForm(EpiTransaction transaction) { this.transaction = transaction; }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void SetDisplay() { }

        /// <summary>Binds every control with an EpiBinding to its view.</summary>
        protected virtual void OnFormLoad()
        {
            if (transaction != null)
                Bind(this);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var bindable = control as IEpiBindable;
                if (bindable != null && !string.IsNullOrEmpty(bindable.EpiBinding))
                {
                    string[] parts = bindable.EpiBinding.Split('.');
                    EpiDataView view = transaction.View(parts[0]);
                    if (view != null)
                        view.AddBinding(bindable, parts.Length > 1 ? parts[1] : null);
                }
                Bind(control);
            }
        }

        /// <summary>Gives the toolbar its images, connects its tools, and adds the Refresh and Clear tools.</summary>
        public void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ImageListSmall = EpiUIImages.SmallEnabledImages;
            manager.ToolClick += ToolClick;
            AddTool("RefreshTool", "&Refresh", "EditMenu", "Standard Tools");
            AddTool("ClearTool", "C&lear", "EditMenu", "Standard Tools");
        }

        private void AddTool(string key, string caption, string menuKey, string toolbarKey)
        {
            var root = new ButtonTool(key);
            root.SharedPropsInternal.Caption = caption;
            toolbars.Tools.Add(root);
            var menu = toolbars.Tools[menuKey] as PopupMenuTool;
            if (menu != null)
                menu.Tools.Add(new ButtonTool(key));
            UltraToolbar toolbar = toolbars.Toolbars.FirstOrDefault(t => t.Key == toolbarKey);
            if (toolbar != null)
                toolbar.NonInheritedTools.Add(new ButtonTool(key));
        }

        /// <summary>Puts the views' New entries under the New menu, binds the controls, then shows the form.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (toolbars != null && transaction != null)
                foreach (EpiDataView view in transaction.Views.Where(v => v.NewMenuKey != null))
                    AddTool(view.NewMenuKey, view.NewMenuCaption, "NewMenuTool", null);
            OnFormLoad();
            // A launch with options ends with one search request, which the form uses up to finish the launch.
            if (LaunchFormOpts != null)
                OnClickSearch(new SearchOptions(SearchMode.AutoSearch));
            base.OnLoad(e);
        }

        /// <summary>The client disposes the screen's transaction when its form closes.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (transaction != null)
                transaction.Dispose();
        }

        private static Control FocusedControl(Control parent)
        {
            foreach (Control child in parent.Controls)
                if (child.ContainsFocus)
                    return child.Focused || child is EpiUltraGrid ? child : FocusedControl(child);
            return null;
        }

        private void ToolClick(object sender, ToolClickEventArgs e)
        {
            // A click on a tool takes no focus, so the edit in the focused text box or grid cell is committed first.
            Control focused = FocusedControl(this);
            if (focused is EpiTextBox)
                ((EpiTextBox)focused).CommitEdit();
            if (focused is EpiUltraGrid)
                ((EpiUltraGrid)focused).EndEdit();
            switch (e.Tool.Key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                default:
                    var newMenu = toolbars.Tools["NewMenuTool"] as PopupMenuTool;
                    if (newMenu != null && newMenu.Tools[e.Tool.Key] != null)
                        OnClickNew(e.Tool.Key);
                    break;
            }
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    /// <summary>A panel whose sheets are the panes of its dock manager.</summary>
    public class EpiDockManagerPanel : UserControl
    {
        public UltraDockManager baseDockManager = new UltraDockManager();

        public string EpiGuid { get; set; }

        public void ActivateSheet(string key)
        {
            DockableControlPane pane = baseDockManager.PaneFromKey(key);
            if (pane != null)
                pane.Activate();
        }

        public string EpiSelectedSheet
        {
            set { ActivateSheet(value); }
        }
    }

    public static class FormFunctions
    {
        /// <summary>Fills the table from "ID`Description~ID`Description" and lists it in the combo.</summary>
        public static void ComboFillDescrp(string items, DataTable table, EpiUltraCombo combo, bool sort)
        {
            table.Clear();
            if (table.Columns.Count < 2)
            {
                table.Columns.Add("ID");
                table.Columns.Add("Description");
            }
            foreach (string item in items.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('`');
                table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.SetDataBinding(table.DefaultView, table.Columns[0].ColumnName, table.Columns[1].ColumnName);
        }

        /// <summary>The key of the innermost active pane; a pane without a key answers its control's name.</summary>
        public static string GetActiveSheetKey(Control dockPanel)
        {
            var panel = dockPanel as EpiDockManagerPanel;
            DockableControlPane pane = panel == null ? null : panel.baseDockManager.ActivePane;
            if (pane == null)
                return "";
            var inner = new Queue<Control>(pane.Control.Controls.Cast<Control>());
            while (inner.Count > 0)
            {
                Control control = inner.Dequeue();
                if (control is EpiDockManagerPanel)
                {
                    string key = GetActiveSheetKey(control);
                    if (key != "")
                        return key;
                }
                foreach (Control child in control.Controls)
                    inner.Enqueue(child);
            }
            return pane.Key ?? pane.Control.Name;
        }
    }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "EventDeregError", "Events could not be deregistered: " },
            { "retrievingData", "Retrieving data..." },
            { "savingData", "Saving..." },
            { "deleting", "Deleting..." },
            { "getNew", "Getting a new record..." },
        };

        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex) { MessageBox.Show(ex.Message, ex.GetType().Name); }
    }

    public class UIException : Exception
    {
    }

    /// <summary>The client's image store; here every image is a blank placeholder.</summary>
    public static class EpiUIImages
    {
        private static ImageList images;

        public static int IndexOf(string imageKey) { return 0; }

        public static ImageList SmallEnabledImages
        {
            get
            {
                if (images == null)
                {
                    images = new ImageList { ImageSize = new Size(16, 16) };
                    for (int i = 0; i < 10; i++)
                        images.Images.Add(new Bitmap(16, 16));
                }
                return images;
            }
        }
    }
}
