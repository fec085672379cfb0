// Replacement for the Infragistics WinForms control suite: Infragistics.Win.UltraWinGrid. UltraGrid is
// a DataGridView that takes its columns' layout from the designer's band and lets each cell carry its
// own editor; UltraCombo is a drop-down list of bound rows with a Value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDownList }
    public enum HeaderClickAction { SortSingle }
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { OutlookGroupBy }
    public enum UpdateMode { OnUpdate }
    public enum AllowAddNew { No, Yes }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
    }

    public class UltraGridLayout
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridOverride gridOverride = new UltraGridOverride();
        public List<UltraGridBand> BandsSerializer { get { return bands; } }
        public UltraGridOverride Override { get { return gridOverride; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
                Add(column);
        }
    }

    public class UltraGridBand
    {
        private readonly UltraGridOverride bandOverride = new UltraGridOverride();
        private readonly ColumnsCollection columns = new ColumnsCollection();
        /// <summary>
        /// The key and parent index are ignored in this stub, unlike Infragistics, where they name
        /// the band and place it in the band hierarchy.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            ColHeadersVisible = true;
        }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get { return bandOverride; } }
        public ColumnsCollection Columns { get { return columns; } }
    }

    public class UltraGridColumnHeader
    {
        public int VisiblePosition { get; set; }
        public string Caption { get; set; }
    }

    public class UltraGridColumn
    {
        private readonly UltraGridColumnHeader header = new UltraGridColumnHeader();
        public UltraGridColumn(string key) { Key = key; }
        public string Key { get; private set; }
        public UltraGridColumnHeader Header { get { return header; } }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public class UltraGridRow
    {
        public UltraGridRow(DataGridViewRow row) { GridRow = row; }
        public DataGridViewRow GridRow { get; private set; }
        public CellsCollection Cells { get { return new CellsCollection(GridRow); } }
    }

    public class CellsCollection
    {
        private readonly DataGridViewRow row;
        public CellsCollection(DataGridViewRow row) { this.row = row; }

        /// <summary>The cell of the column with that key, whatever its case.</summary>
        public UltraGridCell this[string key]
        {
            get
            {
                foreach (DataGridViewCell cell in row.Cells)
                    if (string.Equals(cell.OwningColumn.Name, key, StringComparison.OrdinalIgnoreCase))
                        return UltraGridCell.For(cell);
                throw new ArgumentException("No column " + key);
            }
        }
    }

    /// <summary>A grid cell with its own editor or value list (kept in the DataGridViewCell's Tag).</summary>
    public class UltraGridCell
    {
        private object editor;
        private ValueList valueList;

        private UltraGridCell(DataGridViewCell cell) { GridCell = cell; }
        public DataGridViewCell GridCell { get; private set; }
        public object Value { get { return GridCell.Value; } }

        public static UltraGridCell For(DataGridViewCell cell)
        {
            var existing = cell.Tag as UltraGridCell;
            if (existing == null)
                cell.Tag = existing = new UltraGridCell(cell);
            return existing;
        }

        public object Editor
        {
            get { return editor; }
            set
            {
                editor = value;
                if (value is CheckEditor && !(GridCell is CheckCell))
                    Replace(new CheckCell());
                if (value is DateTimeEditor && !(GridCell is DateCell))
                    Replace(new DateCell());
            }
        }

        public ValueList ValueList
        {
            get { return valueList; }
            set
            {
                valueList = value;
                var combo = GridCell as ValueListCell ?? new ValueListCell { ValueMember = "DataValue", DisplayMember = "DisplayText" };
                combo.DataSource = value.ValueListItems;
                Replace(combo);
            }
        }

        private void Replace(DataGridViewCell replacement)
        {
            if (replacement == GridCell)
                return;
            DataGridViewRow row = GridCell.OwningRow;
            int index = GridCell.ColumnIndex;
            replacement.Tag = this;
            row.Cells.RemoveAt(index);
            row.Cells.Insert(index, replacement);
            GridCell = replacement;
        }
    }

    /// <summary>A check box over a text value "true"/"false": a click toggles it.</summary>
    public class CheckCell : DataGridViewTextBoxCell
    {
        private bool IsChecked { get { return string.Equals(Convert.ToString(Value), "true", StringComparison.OrdinalIgnoreCase); } }

        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            var box = new System.Drawing.Rectangle(cellBounds.X + 4, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(graphics, box, IsChecked ? ButtonState.Checked : ButtonState.Normal);
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
            if (!ReadOnly)
                Value = IsChecked ? "false" : "true";
        }

        public override System.Type EditType { get { return null; } }
    }

    /// <summary>A drop-down of the cell's value list: the item chosen by its text stores its data value.</summary>
    public class ValueListCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            ValueListItem item = UltraGridCell.For(this).ValueList.ValueListItems.Find(i => i.DisplayText == Convert.ToString(formattedValue));
            return item != null ? item.DataValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>A date entry: the text typed reaches the cell through the editor's DataFilter (EditorToOwner).</summary>
    public class DateCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            var editor = UltraGridCell.For(this).Editor as DateTimeEditor;
            if (editor != null && editor.DataFilter != null)
            {
                var args = new EditorDataFilterConvertArgs(formattedValue, ConversionDirection.EditorToOwner);
                object value = editor.DataFilter.Convert(args);
                if (args.Handled)
                    return value ?? DBNull.Value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>A grid of its DataSource's rows, laid out by the first band of DisplayLayout.</summary>
    public class UltraGrid : DataGridView
    {
        private readonly UltraGridLayout layout = new UltraGridLayout();

        public UltraGrid()
        {
            AutoGenerateColumns = true;
            AllowUserToDeleteRows = false;
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        /// <summary>
        /// UpdateMode is stored but never read, so edits reach the data source as the DataGridView
        /// commits them, unlike Infragistics, where OnUpdate holds them until the grid's data is
        /// updated.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public event InitializeRowEventHandler InitializeRow;

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Only the first band's columns are applied, and the layout's view style and border
            // settings are not read, unlike Infragistics, where they shape the grid's display.
            ApplyBand();
            InitializeRows();
        }

        /// <summary>Raises InitializeRow for every row, then applies the add-row setting: no add-row unless AllowAddNew is Yes.</summary>
        public void InitializeRows()
        {
            // InitializeRow is raised only after a binding completes or when InitializeRows is
            // called, while Infragistics also raises it again for a row whose values change.
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow && InitializeRow != null)
                    InitializeRow(this, new InitializeRowEventArgs(new UltraGridRow(row)));
            bool addRow = layout.Override.AllowAddNew == AllowAddNew.Yes;
            if (AllowUserToAddRows != addRow)
                AllowUserToAddRows = addRow;
        }

        private void ApplyBand()
        {
            if (layout.BandsSerializer.Count == 0)
                return;
            var columns = new List<UltraGridColumn>(layout.BandsSerializer[0].Columns);
            columns.Sort((a, b) => a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition));
            int position = 0;
            foreach (UltraGridColumn band in columns)
            {
                DataGridViewColumn column = Columns[band.Key];
                if (column == null)
                    continue;
                column.Visible = !band.Hidden;
                column.DisplayIndex = Math.Min(position++, Columns.Count - 1);
                if (band.Width > 0)
                    column.Width = band.Width;
                if (band.Header.Caption != null)
                    column.HeaderText = band.Header.Caption;
            }
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            var textBox = e.Control as TextBox;
            var textEditor = UltraGridCell.For(CurrentCell).Editor as UltraTextEditor;
            if (textBox != null)
                textBox.MaxLength = textEditor != null && textEditor.MaxLength > 0 ? textEditor.MaxLength : 32767;
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            var numeric = UltraGridCell.For(this[e.ColumnIndex, e.RowIndex]).Editor as UltraNumericEditor;
            // A number is checked only when the cell is left, and a rejected one keeps the focus
            // in the cell, whereas the Infragistics masked editor refuses the keystrokes as they
            // are typed.
            if (numeric != null && IsCurrentCellInEditMode && !numeric.Accepts(Convert.ToString(e.FormattedValue)))
                e.Cancel = true;
            base.OnCellValidating(e);
        }

        /// <summary>A value list cell shows its item's display text.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            ValueList list = UltraGridCell.For(this[e.ColumnIndex, e.RowIndex]).ValueList;
            ValueListItem item = list == null ? null : list.ValueListItems.Find(i => Equals(Convert.ToString(i.DataValue), Convert.ToString(e.Value)));
            if (item != null)
            {
                e.Value = item.DisplayText;
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }
    }

    /// <summary>A drop-down list of bound rows: Value is the value member of the chosen row.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private readonly UltraGridLayout layout = new UltraGridLayout();
        private readonly List<object> values = new List<object>();
        private object value;
        private bool readOnly;
        private bool filling;

        public UltraCombo()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        /// <summary>
        /// This property hides the ComboBox one and is never read, so typing gives no completion,
        /// unlike Infragistics, which suggests or appends matching items.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public new UltraComboStyle DropDownStyle { get; set; }
        public event EventHandler ValueChanged;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Enabled = !value; }
        }

        public object Value
        {
            get { return value; }
            set
            {
                SelectValue(value);
                SetValue(value);
            }
        }

        /// <summary>Lists the rows of the view: the display member shown, the value member kept.</summary>
        public void SetDataBinding(DataView rows, string valueMember, string displayMember)
        {
            // The view and both member names come as arguments here, unlike Infragistics, whose
            // SetDataBinding takes a data source and data member and reads the value and display
            // members from properties.
            filling = true;
            BeginUpdate();
            Items.Clear();
            values.Clear();
            foreach (DataRowView row in rows)
            {
                values.Add(row[valueMember]);
                Items.Add(Convert.ToString(row[displayMember]));
            }
            EndUpdate();
            SelectValue(value);
            filling = false;
        }

        private void SelectValue(object newValue)
        {
            filling = true;
            int index = newValue == null ? -1 : values.FindIndex(v => Equals(Convert.ToString(v), Convert.ToString(newValue)));
            if (SelectedIndex != index)
                SelectedIndex = index;
            filling = false;
        }

        private void SetValue(object newValue)
        {
            if (Equals(value, newValue))
                return;
            value = newValue;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedIndex >= 0)
                SetValue(values[SelectedIndex]);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
