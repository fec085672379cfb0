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

        public Screen(Dictionary<string, string> launchValues = null)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AttributeSetData.xml"), DataFile);
            Environment.SetEnvironmentVariable(AppServerData.PathSetting, DataFile);
            Form = (DynAttrValueSetForm)new Launch().Start(launchValues);
            Form.Show();
            Application.DoEvents();
            Trans = (Transaction)Field("trans");
            Dock = (MainDock)Field("mainDock1");
        }

        public object Field(string name)
        {
            return typeof(DynAttrValueSetForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Form);
        }

        public DetailPanel Detail { get { return Dock.auxMainPanel1.mainPanel1.attributeSetDetailPanel1; } }
        public EpiUltraGrid Grid { get { return Dock.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList; } }
        public EpiUltraCombo ClassCombo { get { return Dock.attributeClassPanel1.cmbDynAttrClass; } }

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
