// Stand-in for the ERP client framework (the host program that loads the screen): Ice.Lib.Searches,
// the search options and the client's search dialog.
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode { AutoSearch, ShowDialog }
    public enum DataSetMode { RowsDataSet }
    public enum SelectMode { SingleSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { SearchMode = mode; }
        public SearchMode SearchMode { get; private set; }
        public string PreLoadSearchFilter { get; set; }
        public int PageSize { get; set; }
        public int AbsolutePage { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        public string Like { get; set; }
        public string SortByColumn { get; set; }
        public string StartsWithColumn { get; set; }
    }

    /// <summary>The search dialog: a "starting at" box on one column, the matching rows, OK and Cancel.</summary>
    public class SearchForm : Form
    {
        private readonly DataView rows;
        private readonly string startsWithColumn;
        private readonly DataGridView grid = new DataGridView { Name = "grdResults", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public SearchForm(DataTable matches, string startsWithColumn)
        {
            rows = new DataView(matches);
            this.startsWithColumn = startsWithColumn;
            Text = "Search";
            Size = new System.Drawing.Size(520, 360);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            var startingAt = new TextBox { Name = "txtStartingAt", Width = 240 };
            startingAt.TextChanged += (sender, e) => rows.RowFilter = startsWithColumn + " LIKE '" + Regex.Replace(startingAt.Text.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "*'";
            top.Controls.Add(new Label { Text = "Starting at", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(startingAt);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            grid.DataSource = rows;
            grid.CellDoubleClick += (sender, e) => { DialogResult = DialogResult.OK; };
            grid.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    DialogResult = DialogResult.OK;
                }
            };
            Controls.Add(grid);
            Controls.Add(top);
            Controls.Add(buttons);
            ActiveControl = startingAt;
        }

        /// <summary>The chosen row, or null.</summary>
        public DataRow Selected
        {
            get { return grid.CurrentRow == null || grid.CurrentRow.Index >= rows.Count ? null : rows[grid.CurrentRow.Index].Row; }
        }
    }
}
