// Replacement for the ERP app server's business objects (Erp.Adapters). The server's tables live in one
// XML data file (see AppServerData): each call reads it and each change writes it back.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    /// <summary>The data file: attribute classes, their attributes and code lists, saved sets and their values.</summary>
    public static class AppServerData
    {
        /// <summary>The setting (an environment variable) that points at the data file.</summary>
        public const string PathSetting = "ATTRIBUTE_SET_DATA";

        public static string DataPath
        {
            get
            {
                return Environment.GetEnvironmentVariable(PathSetting)
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AttributeSetData.xml");
            }
        }

        public static DataSet Load()
        {
            var store = new DataSet("AttributeSetData");
            DynAttrValueSetDataSet.AddTable(store, "AttrClass", "AttrClassID", "Description", "Active:Boolean");
            DynAttrValueSetDataSet.AddTable(store, "AttrClassDtl", "AttrClassID", "AttributeID", "FieldLabel", "FieldDataType",
                "FieldFormat", "IsCalculated:Boolean", "IsViewable:Boolean", "SortSeq:Int32");
            DynAttrValueSetDataSet.AddTable(store, "AttrClassDtlCombo", "AttrClassID", "AttributeID", "Code", "Description");
            var schema = new DynAttrValueSetDataSet();
            store.Tables.Add(schema.DynAttrValueSet.Clone());
            store.Tables.Add(schema.DynAttrValue.Clone());
            store.ReadXml(DataPath, XmlReadMode.IgnoreSchema);
            store.AcceptChanges();
            return store;
        }

        public static void Save(DataSet store)
        {
            store.WriteXml(DataPath);
        }

        internal static EnumerableRowCollection<DataRow> Rows(DataSet store, string table, string column, object value)
        {
            return store.Tables[table].AsEnumerable().Where(r => string.Equals(Convert.ToString(r[column]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase));
        }

        internal static void Copy(DataRow from, DataRow to)
        {
            foreach (DataColumn column in to.Table.Columns)
                to[column.ColumnName] = from[column.ColumnName];
        }
    }

    public class DynAttrValueSetAdapter
    {
        private readonly DynAttrValueSetDataSet data = new DynAttrValueSetDataSet();

        /// <summary>
        /// The sender is ignored here, whereas the real adapter uses it to reach its session.
        /// </summary>
        public DynAttrValueSetAdapter(object sender) { }

        public DynAttrValueSetDataSet DynAttrValueSetData { get { return data; } }

        /// <summary>
        /// No connection is made: the call only reads the data file, so a missing or unreadable
        /// file throws and any readable one gives true, where the real adapter connects to its
        /// business object on the app server.
        /// </summary>
        public bool BOConnect()
        {
            AppServerData.Load();
            return true;
        }

        public void ClearData()
        {
            data.Clear();
        }

        /// <summary>This replacement keeps no list beside the data.</summary>
        public void ClearList() { }

        /// <summary>Adds a new set of the class, with one value row per attribute in SortSeq order.</summary>
        public bool GetNewDynAttrValueSetTableset(string attrClassID)
        {
            DataSet store = AppServerData.Load();
            DataRow attrClass = AppServerData.Rows(store, "AttrClass", "AttrClassID", attrClassID).FirstOrDefault();
            if (attrClass == null)
                return false;
            // The new key is made here as one more than the largest AttributeSetID in the file and
            // in the unsaved rows (sets 1, 2 and 5 give 6), whereas the real call gets the new set
            // from the app server.
            int id = store.Tables["DynAttrValueSet"].AsEnumerable().Concat(data.DynAttrValueSet.AsEnumerable())
                .Select(r => r.Field<int>("AttributeSetID")).DefaultIfEmpty(0).Max() + 1;
            DataRow set = data.DynAttrValueSet.NewRow();
            set["AttributeSetID"] = id;
            set["AttrClassID"] = attrClass["AttrClassID"];
            set["AttrClassIDDescription"] = attrClass["Description"];
            set["Active"] = true;
            set["HasBeenUsed"] = false;
            set["SysRowID"] = Guid.NewGuid().ToString();
            set["RowMod"] = "A";
            data.DynAttrValueSet.Rows.Add(set);
            int seq = 0;
            foreach (DataRow attribute in AppServerData.Rows(store, "AttrClassDtl", "AttrClassID", attrClassID).OrderBy(r => r.Field<int>("SortSeq")))
            {
                DataRow value = data.DynAttrValue.NewRow();
                foreach (string column in new[] { "AttrClassID", "AttributeID", "FieldLabel", "FieldDataType", "FieldFormat", "IsCalculated", "IsViewable", "SortSeq" })
                    value[column] = attribute[column];
                value["RelatedToSchemaName"] = "Erp";
                value["RelatedToTableName"] = "DynAttrValueSet";
                value["RelatedToSysRowID"] = set["SysRowID"];
                value["AttributeValueSeq"] = ++seq;
                value["Active"] = true;
                value["SysRowID"] = Guid.NewGuid().ToString();
                value["RowMod"] = "A";
                data.DynAttrValue.Rows.Add(value);
            }
            LoadComboValues(store, attrClassID);
            return true;
        }

        public void GetByID(string attributeSetID)
        {
            GetByID(int.Parse(attributeSetID));
        }

        /// <summary>Replaces the data with the stored set, its values and its class's code lists.</summary>
        public void GetByID(int attributeSetID)
        {
            DataSet store = AppServerData.Load();
            DataRow set = store.Tables["DynAttrValueSet"].Rows.Find(attributeSetID);
            if (set == null)
                throw new InvalidOperationException("Attribute set " + attributeSetID + " was not found.");
            data.Clear();
            data.DynAttrValueSet.ImportRow(set);
            DataRow attrClass = AppServerData.Rows(store, "AttrClass", "AttrClassID", set["AttrClassID"]).FirstOrDefault();
            if (attrClass != null)
                data.DynAttrValueSet.Rows[0]["AttrClassIDDescription"] = attrClass["Description"];
            foreach (DataRow value in AppServerData.Rows(store, "DynAttrValue", "RelatedToSysRowID", set["SysRowID"]).OrderBy(r => r.Field<int>("SortSeq")))
                data.DynAttrValue.ImportRow(value);
            LoadComboValues(store, Convert.ToString(set["AttrClassID"]));
            data.AcceptChanges();
        }

        private void LoadComboValues(DataSet store, string attrClassID)
        {
            data.DynAttrClassDtlComboValues.Clear();
            foreach (DataRow code in AppServerData.Rows(store, "AttrClassDtlCombo", "AttrClassID", attrClassID))
                data.DynAttrClassDtlComboValues.Rows.Add(code.ItemArray);
            data.DynAttrClassDtlComboValues.AcceptChanges();
        }

        /// <summary>Stores the added and changed sets and values.</summary>
        public bool MasterUpdate()
        {
            // The changed rows are written straight into the data file, and true comes back unless
            // reading or writing the file throws; the real call sends them to the app server,
            // which checks them.
            DataSet store = AppServerData.Load();
            foreach (DataRow row in data.DynAttrValueSet.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged))
                Store(store.Tables["DynAttrValueSet"], row, "AttributeSetID");
            foreach (DataRow row in data.DynAttrValue.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged))
                Store(store.Tables["DynAttrValue"], row, "SysRowID");
            AppServerData.Save(store);
            data.AcceptChanges();
            return true;
        }

        /// <summary>Clears the row's RowMod and writes it to the store's table, over the stored row with the same key.</summary>
        private static void Store(DataTable table, DataRow row, string key)
        {
            row["RowMod"] = "";
            DataRow stored = table.AsEnumerable().FirstOrDefault(r => Equals(r[key], row[key]));
            if (stored != null)
            {
                AppServerData.Copy(row, stored);
                return;
            }
            stored = table.NewRow();
            AppServerData.Copy(row, stored);
            table.Rows.Add(stored);
        }

        /// <summary>Removes the set and its values from the store and from the data.</summary>
        public bool Delete(DataRow row)
        {
            DataSet store = AppServerData.Load();
            object sysRowID = row["SysRowID"];
            foreach (DataRow value in AppServerData.Rows(store, "DynAttrValue", "RelatedToSysRowID", sysRowID).ToList())
                value.Delete();
            DataRow set = store.Tables["DynAttrValueSet"].Rows.Find(row["AttributeSetID"]);
            if (set != null)
                set.Delete();
            AppServerData.Save(store);
            foreach (DataRow value in AppServerData.Rows(data, "DynAttrValue", "RelatedToSysRowID", sysRowID).ToList())
                value.Delete();
            row.Delete();
            data.AcceptChanges();
            return true;
        }

        /// <summary>False when another set of the class already has that short description.</summary>
        public bool ValidateShortDescription(string attrClassID, string proposedShortDescription, int attributeSetID)
        {
            return !AppServerData.Rows(AppServerData.Load(), "DynAttrValueSet", "AttrClassID", attrClassID).Any(r =>
                string.Equals(Convert.ToString(r["ShortDescription"]), proposedShortDescription, StringComparison.OrdinalIgnoreCase)
                && r.Field<int>("AttributeSetID") != attributeSetID);
        }
    }

    public class DynAttrClassAdapter
    {
        private readonly DynAttrClassListDataSet list = new DynAttrClassListDataSet();

        public DynAttrClassAdapter(object sender) { }

        public DynAttrClassListDataSet DynAttrClassList { get { return list; } }

        public bool BOConnect()
        {
            AppServerData.Load();
            return true;
        }

        /// <summary>The classes matching PreLoadSearchFilter, a page of PageSize (all when 0).</summary>
        public DynAttrClassListDataSet GetList(SearchOptions opts, out bool morePages)
        {
            // The filter is a DataTable.Select expression run on the file's AttrClass rows, and
            // paging is done here from page 0 (PageSize 10 and AbsolutePage 2 skip 20 rows), where
            // the real adapter passes the search to the app server.
            DataRow[] classes = AppServerData.Load().Tables["AttrClass"].Select(opts.PreLoadSearchFilter ?? "", "AttrClassID");
            int skip = opts.PageSize * opts.AbsolutePage;
            int take = opts.PageSize > 0 ? opts.PageSize : classes.Length;
            morePages = skip + take < classes.Length;
            var result = new DynAttrClassListDataSet();
            foreach (DataRow row in classes.Skip(skip).Take(take))
                result.DynAttrClassList.Rows.Add(row.ItemArray);
            return result;
        }
    }

    public class InventoryAttributeSearchAdapter
    {
        private readonly InventoryAttributeSearchListDataSet list = new InventoryAttributeSearchListDataSet();

        public InventoryAttributeSearchAdapter(object sender) { }

        public InventoryAttributeSearchListDataSet InventoryAttributeSearchList { get { return list; } }
        public string SearchAttrClassID { get; set; }

        public bool BOConnect()
        {
            AppServerData.Load();
            return true;
        }

        public void ClearList()
        {
            list.Clear();
        }

        /// <summary>The saved sets of SearchAttrClassID: all of them (AutoSearch), or the one chosen in the search dialog.</summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            // Only SortByColumn, StartsWithColumn and SearchMode of the options are used, and the
            // rows come from the data file rather than an app server search.
            DataTable matches = list.InventoryAttributeSearchList.Clone();
            foreach (DataRow set in AppServerData.Rows(AppServerData.Load(), "DynAttrValueSet", "AttrClassID", SearchAttrClassID))
                matches.Rows.Add(set["AttributeSetID"], set["AttrClassID"], set["ShortDescription"], set["Description"]);
            matches.DefaultView.Sort = opts.SortByColumn;
            matches = matches.DefaultView.ToTable();
            if (opts.SearchMode == SearchMode.AutoSearch)
            {
                list.InventoryAttributeSearchList.Merge(matches);
                return DialogResult.OK;
            }
            using (var dialog = new SearchForm(matches, opts.StartsWithColumn))
            {
                if (dialog.ShowDialog() != DialogResult.OK || dialog.Selected == null)
                    return DialogResult.Cancel;
                list.InventoryAttributeSearchList.ImportRow(dialog.Selected);
                return DialogResult.OK;
            }
        }
    }
}
