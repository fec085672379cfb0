using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.UI.App.DynAttrValueSetEntry;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen as the client starts it (Launch through EpiBaseLaunch) on a fresh copy of the data file.</summary>
    public sealed class Screen : IDisposable
    {
        public readonly string DataFile = Path.Combine(Path.GetTempPath(), "attrset-" + Guid.NewGuid().ToString("N") + ".xml");
        public readonly DynAttrValueSetForm Form;
        public readonly Transaction Trans;
        public readonly MainDock Dock;

        public Screen(Dictionary<string, string> launchValues = null, bool show = true)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AttributeSetData.xml"), DataFile);
            Environment.SetEnvironmentVariable(AppServerData.PathSetting, DataFile);
            Form = (DynAttrValueSetForm)new Launch().Start(launchValues);
            Trans = (Transaction)Field("trans");
            Dock = (MainDock)Field("mainDock1");
            if (show)
                Show();
        }

        public void Show()
        {
            Form.Show();
            Application.DoEvents();
        }

        public object Field(string name)
        {
            return typeof(DynAttrValueSetForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Form);
        }

        public DetailPanel Detail { get { return Dock.auxMainPanel1.mainPanel1.attributeSetDetailPanel1; } }
        public EpiUltraGrid Grid { get { return Dock.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList; } }
        public EpiUltraCombo ClassCombo { get { return Dock.attributeClassPanel1.cmbDynAttrClass; } }
        public EpiTreeView Tree { get { return ((EpiTreeViewPanel)Field("epiTreeViewPanel1")).EpiTreeView; } }

        /// <summary>The value grid's row of the attribute with that label.</summary>
        public DataGridViewRow Row(string label)
        {
            return Grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["FieldLabel"].Value) == label);
        }

        /// <summary>Clicks the tool with that key, as a user does.</summary>
        public void Click(string key)
        {
            ToolStripItem item = Form.Controls.Cast<Control>().SelectMany(Strips).SelectMany(s => Items(s.Items)).First(i => i.Name == key);
            item.PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<ToolStrip> Strips(Control control)
        {
            var strip = control as ToolStrip;
            return strip != null ? new[] { strip } : control.Controls.Cast<Control>().SelectMany(Strips);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                var dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                        yield return child;
            }
        }

        /// <summary>Types into a bound text box and leaves it, as a user does.</summary>
        public void Type(TextBox box, string text)
        {
            box.Focus();
            box.Text = text;
            Detail.chkActive.Focus();
            Application.DoEvents();
        }

        /// <summary>Types into a grid cell and ends the edit, unless it is to stay in edit; false when the cell refused it.</summary>
        public bool TypeCell(string label, string text, bool endEdit = true)
        {
            DataGridViewRow row = Row(label);
            Grid.Focus();
            Grid.CurrentCell = row.Cells["FieldValue"];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = text;
            if (!endEdit)
                return true;
            bool ended = Grid.EndEdit();
            if (!ended)
                Grid.CancelEdit();
            Application.DoEvents();
            return ended;
        }

        /// <summary>Runs the action while answering the search dialog it opens: the rows starting with the text, then OK.</summary>
        public int Search(Action action, string startingAt)
        {
            int dialogs = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Ice.Lib.Searches.SearchForm dialog = Application.OpenForms.OfType<Ice.Lib.Searches.SearchForm>().FirstOrDefault();
                if (dialog == null)
                    return;
                dialogs++;
                dialog.Controls.Find("txtStartingAt", true)[0].Text = startingAt;
                Application.DoEvents();
                ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
            };
            timer.Start();
            action();
            Application.DoEvents();
            timer.Dispose();
            return dialogs;
        }

        /// <summary>The data file as the app server stores it.</summary>
        public DataSet Stored()
        {
            return AppServerData.Load();
        }

        /// <summary>The rows of the value grid: label to value.</summary>
        public Dictionary<string, string> GridValues()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .ToDictionary(r => Convert.ToString(r.Cells["FieldLabel"].Value), r => Convert.ToString(r.Cells["FieldValue"].Value));
        }

        public void Dispose()
        {
            Form.Dispose();
            File.Delete(DataFile);
        }
    }
}
