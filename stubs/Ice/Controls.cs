// Stand-in for the ERP client framework (the host program that loads the screen): its controls. A
// control with an EpiBinding of "View.Column" shows and edits that column of the view's current row;
// a grid bound to "View" shows the view's rows; the tree and navigation combo list them.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    internal interface IEpiBindable
    {
        string EpiBinding { get; }
        void Bind(EpiDataView view, string column);
        void RefreshBinding();
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBindable
    {
        private EpiDataView view;
        private string column;
        private bool refreshing;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        void IEpiBindable.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
        }

        public void RefreshBinding()
        {
            refreshing = true;
            Text = Convert.ToString(view.Value(column));
            ReadOnly = !view.HasRow || view.IsReadOnly(column);
            Enabled = !view.IsDisabled(column);
            refreshing = false;
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            CommitEdit();
        }

        /// <summary>Writes the typed text to the view's current row, unless it is already there.</summary>
        internal void CommitEdit()
        {
            if (view != null && !refreshing && view.HasRow && Text != Convert.ToString(view.Value(column)))
                view.SetValue(column, Text);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EpiCheckBox : CheckBox, IEpiBindable
    {
        private EpiDataView view;
        private string column;
        private bool refreshing;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }

        void IEpiBindable.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
        }

        public void RefreshBinding()
        {
            refreshing = true;
            object value = view.Value(column);
            Checked = value is bool && (bool)value;
            Enabled = view.HasRow && !view.IsReadOnly(column) && !view.IsDisabled(column);
            refreshing = false;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (view != null && !refreshing && view.HasRow)
                view.SetValue(column, Checked);
        }
    }

    /// <summary>A status shape: its caption shows plain when Enabled, greyed when not.</summary>
    public class EpiShape : Label, IEpiBindable
    {
        private EpiDataView view;
        private string column;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }

        void IEpiBindable.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
        }

        public void RefreshBinding()
        {
            Enabled = view.HasRow && !view.IsDisabled(column);
        }
    }

    public class EpiUltraCombo : UltraCombo
    {
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        /// <summary>The columns listed; the first is the one shown.</summary>
        public string[] ColumnFilter { get; private set; }

        public void SetColumnFilter(string[] columns) { ColumnFilter = columns; }
    }

    /// <summary>The navigation combo: lists the view's rows; with ChangesRows, picking one moves the view's row.</summary>
    public class EpiUltraComboPlus : UserControl, IEpiBindable
    {
        private readonly EpiUltraCombo combo = new EpiUltraCombo { Dock = DockStyle.Fill };
        private EpiDataView view;
        private string column;
        private bool refreshing;

        public EpiUltraComboPlus()
        {
            Controls.Add(combo);
            combo.SelectedIndexChanged += (sender, e) =>
            {
                if (!refreshing && ChangesRows && combo.SelectedIndex >= 0)
                    view.Notify(new EpiNotifyArgs(this, combo.SelectedIndex, 0));
            };
        }

        public EpiUltraCombo EpiCombo { get { return combo; } }
        public bool ChangesRows { get; set; }
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        void IEpiBindable.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
        }

        public void RefreshBinding()
        {
            refreshing = true;
            string shown = combo.ColumnFilter != null && combo.ColumnFilter.Length > 0 ? combo.ColumnFilter[0] : column;
            combo.SetDataBinding(view.dataView, shown, shown);
            combo.SelectedIndex = view.HasRow ? view.Row : -1;
            refreshing = false;
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex) { ImageIndex = imageIndex; }
        public int ImageIndex { get; private set; }
    }

    /// <summary>One node per row of the bound view; selecting a node moves the row and raises EpiNodeChanged.</summary>
    public class EpiTreeView : TreeView, IEpiBindable
    {
        private EpiDataView view;
        private string column;
        private bool refreshing;

        public string EpiBinding { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public event EpiNodeChanged EpiNodeChanged;

        void IEpiBindable.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
        }

        public void RefreshBinding()
        {
            refreshing = true;
            int image = EpiTreeBindings != null && EpiTreeBindings.Length > 0 ? EpiTreeBindings[0].ImageIndex : 0;
            BeginUpdate();
            Nodes.Clear();
            foreach (DataRowView row in view.dataView)
                Nodes.Add(new TreeNode(Convert.ToString(row[column]), image, image));
            EndUpdate();
            SelectedNode = view.HasRow ? Nodes[view.Row] : null;
            refreshing = false;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (refreshing || view == null || e.Node == null)
                return;
            view.Notify(new EpiNotifyArgs(this, e.Node.Index, 0));
            if (EpiNodeChanged != null)
                EpiNodeChanged(new EpiNodeChangedArgs(view));
        }
    }

    public class EpiTreeViewPanel : Panel
    {
        private readonly EpiTreeView tree = new EpiTreeView { Dock = DockStyle.Fill };

        public EpiTreeViewPanel() { Controls.Add(tree); }

        public EpiTreeView EpiTreeView { get { return tree; } }
        public string EpiGuid { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public ImageList TreeImages { get { return tree.ImageList; } set { tree.ImageList = value; } }
    }

    /// <summary>A grid bound to a view: shows its rows, follows and moves its Row, and applies its row rules to the cells.</summary>
    public class EpiUltraGrid : UltraGrid, IEpiBindable
    {
        private EpiDataView view;
        private bool refreshing;
        private Font boldFont;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }

        public void SetCellEditor(UltraGridCell cell, object editor) { cell.Editor = editor; }

        void IEpiBindable.Bind(EpiDataView view, string column)
        {
            this.view = view;
            DataSource = view.dataView;
        }

        public void RefreshBinding()
        {
            if (IsDisposed || Disposing)
                return;
            refreshing = true;
            // In this stub the grid behaves as a WinForms DataGridView: its rows are
            // DataGridViewRow objects and its overrides are DataGridView events. The Infragistics
            // UltraGrid does not derive from DataGridView and exposes its rows as UltraGridRow
            // objects.
            if (Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) != view.dataView.Count)
            {
                DataSource = null;
                DataSource = view.dataView;
            }
            InitializeRows();
            ApplyRules();
            DataGridViewColumn shown = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (Visible && view.HasRow && view.Row < Rows.Count && shown != null && (CurrentCell == null || CurrentCell.RowIndex != view.Row))
                CurrentCell = Rows[view.Row].Cells[shown.Index];
            refreshing = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && view != null)
                RefreshBinding();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ApplyRules();
        }

        private void ApplyRules()
        {
            if (view == null)
                return;
            foreach (DataGridViewColumn column in Columns)
                column.ReadOnly = view.IsReadOnly(column.Name);
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow)
                    continue;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.OwningColumn == null)
                        continue;
                    SettingStyle style = view.StyleAt(cell.OwningColumn.Name, row.Index);
                    if (!cell.OwningColumn.ReadOnly)
                        cell.ReadOnly = (style & SettingStyle.Disabled) != 0;
                    if ((style & SettingStyle.Bold) != 0)
                        cell.Style.Font = boldFont ?? (boldFont = new Font(Font, FontStyle.Bold));
                }
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!refreshing && ContainsFocus && view != null && CurrentCell != null && CurrentCell.RowIndex != view.Row && CurrentCell.RowIndex < view.dataView.Count)
                view.Notify(new EpiNotifyArgs(this, CurrentCell.RowIndex, CurrentCell.ColumnIndex));
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (view != null)
                view.Transaction.LastView = view;
        }
    }
}
