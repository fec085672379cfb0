// Stand-in for the ERP client framework (the host program that loads the screen): Ice.Lib.ExtendedProps,
// the row rules a view applies to the controls and grid cells bound to it.
using System;
using System.Collections.Generic;
using System.Linq;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals }

    [Flags]
    public enum SettingStyle { Disabled = 1, Bold = 2 }

    public class RuleAction
    {
        private string viewName;
        private string[] columns;

        public SettingStyle Style { get; private set; }

        /// <summary>Styles the controls bound to "View.Column" while the rule holds.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string target, SettingStyle style)
        {
            string[] parts = target.Split('.');
            return new RuleAction { viewName = parts[0], columns = new[] { parts[1] }, Style = style };
        }

        /// <summary>Makes those columns' cells read-only in the rows where the rule holds.</summary>
        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction { viewName = viewName, columns = columns, Style = SettingStyle.Disabled };
        }

        internal bool Targets(string view, string column)
        {
            return string.Equals(view, viewName, StringComparison.OrdinalIgnoreCase) && columns.Contains(column, StringComparer.OrdinalIgnoreCase);
        }
    }

    /// <summary>A condition on a column of the row ("Col" or "View.Col" of its own view), on the current row of another view ("View.Col"), or a constant.</summary>
    public class RowRule
    {
        private readonly object column;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(object column, RuleCondition condition, object value)
        {
            this.column = column;
            this.value = value;
        }

        public void AddAction(RuleAction action) { actions.Add(action); }

        internal bool Holds(EpiDataView view, int row)
        {
            object actual = column;
            var name = column as string;
            if (name != null)
            {
                string[] parts = name.Split('.');
                if (parts.Length > 1 && !string.Equals(parts[0], view.ViewName, StringComparison.OrdinalIgnoreCase))
                    actual = view.Transaction.View(parts[0]).Value(parts[1]);
                else
                    actual = row >= 0 && row < view.dataView.Count ? view.dataView[row][parts[parts.Length - 1]] : null;
            }
            return actual != null && actual != DBNull.Value && string.Equals(Convert.ToString(actual), Convert.ToString(value), StringComparison.OrdinalIgnoreCase);
        }

        internal SettingStyle StyleFor(string view, string column)
        {
            SettingStyle style = 0;
            foreach (RuleAction action in actions.Where(a => a.Targets(view, column)))
                style |= action.Style;
            return style;
        }
    }
}
