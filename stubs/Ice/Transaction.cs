// Stand-in for the ERP client framework (the host program that loads the screen): the transaction,
// its data views and their notifications. Only what the screen's jobs need from the host.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewChanging(EpiViewChangingArgs args);
    public delegate void EpiRowChanging(EpiRowChangingArgs args);
    public delegate void EpiRowChanged(EpiRowChangedArgs args);
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);
    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    public class EpiViewChangingArgs : EventArgs
    {
        public EpiViewChangingArgs(EpiDataView currentView) { CurrentView = currentView; }
        public EpiDataView CurrentView { get; private set; }
    }

    public class EpiRowChangingArgs : EventArgs
    {
    }

    public class EpiRowChangedArgs : EventArgs
    {
    }

    public class EpiNodeChangedArgs : EventArgs
    {
        public EpiNodeChangedArgs(EpiDataView view) { CurrentView = view; }
        public EpiDataView CurrentView { get; private set; }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) : this(sender, row, 0, false) { }
        public EpiNotifyArgs(object sender, int row, int column) : this(sender, row, column, false) { }
        /// <summary>
        /// This stub keeps only the row and drops the sender, column, notify type and force flag.
        /// The client framework's EpiNotifyArgs also exposes Sender, Column and NotifyType, so
        /// view-notification handlers there can tell an Initialize notification from an AddRow one.
        /// </summary>
        public EpiNotifyArgs(object sender, int row, int column, bool forceNotify) { Row = row; }
        /// <summary>The row the view moves to.</summary>
        public int Row { get; private set; }
    }

    /// <summary>The type of EpiTransaction.PrimaryAdapter; no adapter here is a primary one.</summary>
    public class EpiBaseAdapter
    {
        public string PrimarySearchForm { get; set; }
    }

    public class EpiTransaction : IDisposable
    {
        public enum TransactionEvent
        {
            Undefined, ButtonEnableChangedEvent, WillNotPromptForData, NonRecordChangedEvent, AttemptingToChangeCurrentRecord,
            RecordInsertCanceledNowDeletingEvent, DeletingEvent, RecordInsertCanceledEvent, RecordRefreshing, OnClosing
        }

        public enum NotifyType { Initialize, AddRow }

        private readonly List<EpiDataView> views = new List<EpiDataView>();
        private readonly Stack<string> statusTexts = new Stack<string>();
        private EpiDataView lastView;

        protected EpiTransaction(object sender) { }

        public string Name { get { return GetType().FullName; } }
        public EpiBaseAdapter PrimaryAdapter { get { return null; } }
        public UltraStatusPanel StatusPanel { get; set; }
        /// <summary>This host asks nothing, so no answer is ever a rejection.</summary>
        public bool DialogReject { get { return false; } }
        public event EpiViewChanging EpiViewChanging;

        /// <summary>The view last notified or last edited through a control.</summary>
        public EpiDataView LastView
        {
            get { return lastView; }
            internal set
            {
                if (lastView == value)
                    return;
                lastView = value;
                if (EpiViewChanging != null)
                    EpiViewChanging(new EpiViewChangingArgs(value));
            }
        }

        internal IEnumerable<EpiDataView> Views { get { return views; } }

        internal EpiDataView View(string name)
        {
            return views.FirstOrDefault(v => string.Equals(v.ViewName, name, StringComparison.OrdinalIgnoreCase));
        }

        public void Add(string viewName, EpiDataView view)
        {
            view.ViewName = viewName;
            view.Transaction = this;
            views.Add(view);
        }

        /// <summary>The host enables its buttons by the current event; this stand-in has nothing to enable.</summary>
        public void SetCurrentEvent(TransactionEvent transactionEvent) { }
        public bool ConfirmUpdate() { return true; }
        public bool ConfirmUndo() { return true; }
        public bool ConfirmDelete() { return true; }
        public bool ConfirmAddNew() { return true; }

        /// <summary>Re-notifies every view on its current row (children through their parents).</summary>
        public void NotifyAll()
        {
            foreach (EpiDataView view in views.Where(v => v.Parent == null))
                view.Refresh(new EpiNotifyArgs(this, view.Row, NotifyType.Initialize));
        }

        public void NotifyAll(bool forceNotify) { NotifyAll(); }

        public void PushStatusText(string text, bool showWaitCursor)
        {
            statusTexts.Push(StatusPanel == null ? null : StatusPanel.Text);
            if (StatusPanel != null)
                StatusPanel.Text = text;
        }

        public void PopStatus()
        {
            string text = statusTexts.Count > 0 ? statusTexts.Pop() : null;
            if (StatusPanel != null)
                StatusPanel.Text = text;
        }

        public IDisposable PushDisposableStatusText(string text, bool showWaitCursor)
        {
            PushStatusText(text, showWaitCursor);
            return new StatusScope(this);
        }

        private sealed class StatusScope : IDisposable
        {
            private readonly EpiTransaction owner;
            public StatusScope(EpiTransaction owner) { this.owner = owner; }
            public void Dispose() { owner.PopStatus(); }
        }

        public virtual void TransactionLoad() { }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }

    /// <summary>A view of one table: its current Row, the controls bound to it, its row rules and child views.</summary>
    public class EpiDataView
    {
        private readonly List<EpiDataView> children = new List<EpiDataView>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<IEpiBindable> bindings = new List<IEpiBindable>();
        private ChildDataView view;
        private string parentColumn, childColumn;
        private bool rowChanging;

        public EpiDataView()
        {
            Row = -1;
        }

        /// <summary>A view whose new rows are made from the form's New menu: the entry's key and caption.</summary>
        public EpiDataView(bool addToNewMenu, string newMenuKey, string newMenuCaption) : this()
        {
            if (addToNewMenu)
            {
                NewMenuKey = newMenuKey;
                NewMenuCaption = newMenuCaption;
            }
        }

        public string ViewName { get; internal set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public bool HasRow { get { return view != null && Row >= 0 && Row < view.Count; } }
        internal string NewMenuKey { get; private set; }
        internal string NewMenuCaption { get; private set; }
        internal EpiTransaction Transaction { get; set; }
        internal EpiDataView Parent { get; private set; }

        public event EpiRowChanging EpiRowChanging;
        public event EpiRowChanged EpiRowChanged;
        public event EpiViewNotification EpiViewNotification;

        /// <summary>The rows; a child view keeps only those of its parent's current row beside its own RowFilter.</summary>
        public DataView dataView
        {
            get { return view; }
            set { view = new ChildDataView(value, this); }
        }

        public void SetParentView(EpiDataView parent, string parentColumn, string childColumn)
        {
            Parent = parent;
            this.parentColumn = parentColumn;
            this.childColumn = childColumn;
            parent.children.Add(this);
            view.ApplyFilter();
        }

        internal string ParentFilter
        {
            get
            {
                if (Parent == null)
                    return null;
                if (!Parent.HasRow)
                    return "1 = 0";
                return childColumn + " = '" + Convert.ToString(Parent.dataView[Parent.Row][parentColumn]).Replace("'", "''") + "'";
            }
        }

        public void AddRowRule(RowRule rule) { rules.Add(rule); }

        public void Notify(EpiNotifyArgs args)
        {
            Refresh(args);
            Transaction.LastView = this;
        }

        /// <summary>Moves Row, raises the view's events, then refreshes child views and bound controls.</summary>
        internal void Refresh(EpiNotifyArgs args)
        {
            int row = Math.Max(-1, Math.Min(args.Row, view.Count - 1));
            int lastRow = Row;
            if (row != lastRow && EpiRowChanging != null && !rowChanging)
            {
                rowChanging = true;
                EpiRowChanging(new EpiRowChangingArgs());
                rowChanging = false;
            }
            Row = row;
            if (EpiViewNotification != null)
                EpiViewNotification(this, args);
            if (row != lastRow && EpiRowChanged != null)
                EpiRowChanged(new EpiRowChangedArgs());
            foreach (EpiDataView child in children)
            {
                child.view.ApplyFilter();
                child.Refresh(new EpiNotifyArgs(this, child.view.Count > 0 ? 0 : -1, EpiTransaction.NotifyType.Initialize));
            }
            foreach (IEpiBindable binding in bindings)
                binding.RefreshBinding();
        }

        internal void AddBinding(IEpiBindable binding, string column)
        {
            bindings.Add(binding);
            binding.Bind(this, column);
            binding.RefreshBinding();
        }

        internal object Value(string column)
        {
            return HasRow ? view[Row][column] : null;
        }

        /// <summary>True when the column is read-only in every control (ExtendedProperties["ReadOnly"]).</summary>
        internal bool IsReadOnly(string column)
        {
            DataColumn dataColumn = view.Table.Columns[column];
            return dataColumn != null && true.Equals(dataColumn.ExtendedProperties["ReadOnly"]);
        }

        /// <summary>True when a row rule disables the column at the current row.</summary>
        internal bool IsDisabled(string column)
        {
            return (StyleAt(column, Row) & SettingStyle.Disabled) != 0;
        }

        /// <summary>The settings the view's row rules give the column at that row.</summary>
        internal SettingStyle StyleAt(string column, int row)
        {
            SettingStyle style = 0;
            foreach (RowRule rule in rules)
                if (rule.Holds(this, row))
                    style |= rule.StyleFor(ViewName, column);
            return style;
        }

        /// <summary>An edit from a control: it reaches the DataRow, or is cancelled when the table refuses it.</summary>
        internal void SetValue(string column, object value)
        {
            Transaction.LastView = this;
            DataRow row = view[Row].Row;
            object before = row[column];
            try
            {
                row[column] = value;
            }
            catch (Exception)
            {
                row.CancelEdit();
                if (!Equals(row[column], before))
                    row[column] = before;
            }
            foreach (IEpiBindable binding in bindings)
                binding.RefreshBinding();
        }

        private sealed class ChildDataView : DataView
        {
            private readonly EpiDataView owner;
            private string ownFilter;

            public ChildDataView(DataView source, EpiDataView owner) : base(source.Table, source.RowFilter, source.Sort, source.RowStateFilter)
            {
                this.owner = owner;
                ownFilter = source.RowFilter;
            }

            public override string RowFilter
            {
                get { return base.RowFilter; }
                set
                {
                    ownFilter = value;
                    ApplyFilter();
                }
            }

            public void ApplyFilter()
            {
                if (owner == null)
                    return;
                string parent = owner.ParentFilter;
                string filter = string.IsNullOrWhiteSpace(ownFilter) ? parent : parent == null ? ownFilter : "(" + ownFilter + ") AND " + parent;
                if (base.RowFilter != (filter ?? ""))
                    base.RowFilter = filter;
            }
        }
    }
}
