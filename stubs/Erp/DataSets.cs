// Replacement for the ERP app server's typed datasets (Erp.BO): the tables and columns the screen uses.
using System;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// Tables here are plain DataTables built from column lists, with untyped rows and a key only
    /// on AttributeSetID, whereas the real typed dataset gives typed tables and rows with a
    /// property per column.
    /// </summary>
    public class DynAttrValueSetDataSet : DataSet
    {
        public DynAttrValueSetDataSet()
        {
            DataSetName = "DynAttrValueSetDataSet";
            DataTable set = AddTable(this, "DynAttrValueSet", "Company", "AttributeSetID:Int32", "AttrClassID", "AttrClassIDDescription",
                "ShortDescription", "Description", "Active:Boolean", "HasBeenUsed:Boolean", "SysRowID", "RowMod");
            set.PrimaryKey = new[] { set.Columns["AttributeSetID"] };
            AddTable(this, "DynAttrValue", "Company", "RelatedToSchemaName", "RelatedToTableName", "RelatedToSysRowID", "AttrClassID",
                "AttributeID", "DataCharacter", "DataDate:DateTime", "DataDecimal:Decimal", "DataInteger:Int32", "DataLogical:Boolean",
                "FieldDataType", "SysRevID:Int64", "SysRowID", "IsCalculated:Boolean", "FieldValue", "TransportValue", "Active:Boolean",
                "FieldLabel", "FieldFormat", "AttributeValueSeq:Int32", "SortSeq:Int32", "HasBeenVerified:Boolean", "IsViewable:Boolean",
                "BitFlag:Int32", "RowMod");
            AddTable(this, "DynAttrClassDtlComboValues", "AttrClassID", "AttributeID", "Code", "Description");
        }

        public DataTable DynAttrValueSet { get { return Tables["DynAttrValueSet"]; } }
        public DataTable DynAttrValue { get { return Tables["DynAttrValue"]; } }
        public DataTable DynAttrClassDtlComboValues { get { return Tables["DynAttrClassDtlComboValues"]; } }

        /// <summary>Adds a table whose columns are given as "Name" (a string) or "Name:Type".</summary>
        internal static DataTable AddTable(DataSet dataSet, string name, params string[] columns)
        {
            DataTable table = dataSet.Tables.Add(name);
            AddColumns(table, columns);
            return table;
        }

        internal static void AddColumns(DataTable table, params string[] columns)
        {
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0], parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string));
            }
        }
    }

    public class DynAttrClassListDataSet : DataSet
    {
        public DynAttrClassListDataSet()
        {
            Tables.Add(new DynAttrClassListDataTable());
        }

        public DynAttrClassListDataTable DynAttrClassList { get { return (DynAttrClassListDataTable)Tables["DynAttrClassList"]; } }

        public class DynAttrClassListDataTable : DataTable
        {
            public DynAttrClassListDataTable() : base("DynAttrClassList")
            {
                DynAttrValueSetDataSet.AddColumns(this, "AttrClassID", "Description", "Active:Boolean");
            }

            protected override Type GetRowType() { return typeof(DynAttrClassListRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DynAttrClassListRow(builder); }
            protected override DataTable CreateInstance() { return new DynAttrClassListDataTable(); }
        }

        public class DynAttrClassListRow : DataRow
        {
            internal DynAttrClassListRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only this column has a typed property, and it has no setter, unlike real typed rows,
            /// which have a settable property for each column.
            /// </summary>
            public string AttrClassID { get { return (string)this["AttrClassID"]; } }
        }
    }

    public class InventoryAttributeSearchListDataSet : DataSet
    {
        public InventoryAttributeSearchListDataSet()
        {
            Tables.Add(new InventoryAttributeSearchListDataTable());
        }

        public InventoryAttributeSearchListDataTable InventoryAttributeSearchList
        {
            get { return (InventoryAttributeSearchListDataTable)Tables["InventoryAttributeSearchList"]; }
        }

        public class InventoryAttributeSearchListDataTable : DataTable
        {
            public InventoryAttributeSearchListDataTable() : base("InventoryAttributeSearchList")
            {
                DynAttrValueSetDataSet.AddColumns(this, "AttributeSetID:Int32", "AttrClassID", "ShortDescription", "Description");
            }

            public int Count { get { return Rows.Count; } }
            public DataRow this[int index] { get { return Rows[index]; } }
            protected override DataTable CreateInstance() { return new InventoryAttributeSearchListDataTable(); }
        }
    }
}
