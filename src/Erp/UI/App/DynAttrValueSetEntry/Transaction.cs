using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.BO;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Customization;

namespace Erp.UI.App.DynAttrValueSetEntry
{
    /// <summary>
    /// Attribute Sets is used to define and store values for the field List, Attribute Entry&#160;rules.<br />
    /// </summary>
#if !IONIC_FX
    
    [UserConfigurable(Configurables.Form, "Attributes.DynAttrValueSetEntryService.DynAttrValueSetEntry",
        GroupName = "AttributesGroup",
        GroupDescription = "AttributesGroupDescription",
        Title = "AttributeEntryTitle",
        Description = "Attribute_Sets_is_used_to_define_and_store_values_for_the_field_List__Attribute_Entry_rules_FormDescription",
        Constraints = Constraints.Licensed,
        TransactionType = "DynAttrValueSet",
        Searchable = true)]
#endif
    [ExcludeFromCodeCoverage]
    public partial class Transaction : EpiTransaction
    {
        /// <summary>
        /// Indicates this form has been launched from the context sensitive agent menu and therefore it should only enforce the context specific business rules. E.g. validations that don't determine if the operation (insert etc.) is enabled in the first place.
        /// </summary>
        private bool formLaunchedFromContextMenu;
        
        /// <summary>
        /// The DynAttrValueSetAdapter<br />
        /// </summary>
        private DynAttrValueSetAdapter dynAttrValueSetAdapter;

        /// <summary>
        /// The InventoryAttributeSearchAdapter<br />
        /// </summary>
        private InventoryAttributeSearchAdapter inventoryAttributeSearchAdapter;
        private DynAttrClassAdapter dynAttrClassAdapter;
        private readonly EpiDataView dynAttrValueSetView = new EpiDataView(true, "NewDynAttrValueSet", "New");

        /// <summary>
        /// The Dynamic Attributes entity<br />
        /// SysRowID: Reference to MetaRowID ROW NAME<br />
        /// SuperRow: False if the field value is inherited from one of the meta entities below. True if the value is overridden<br />
        /// FieldValue: The dynamic value
        /// </summary>
        private readonly EpiDataView dynAttrValueView = new EpiDataView();
        /// <summary>
        /// Exposed to user controls directly<br />
        /// </summary>
        public EpiDataView dynAttrClassView = new EpiDataView();
        public EpiDataView dynAttrClassDtlListValView = new EpiDataView();

        public Transaction(object Sender) : base(Sender)
        {
        }

        public event DynAttrValueSetChangedHandler DynAttrValueSetChanged;
        public delegate void DynAttrValueSetChangedHandler(bool exists);
        protected virtual void OnDynAttrValueSetChanged(bool exists)
        {
            if (DynAttrValueSetChanged != null)
                DynAttrValueSetChanged(exists);
        }

        public event HasBeenUsedChangedHandler HasBeenUsedChanged;
        public delegate void HasBeenUsedChangedHandler();
        protected virtual void OnHasBeenUsedChanged()
        {
            if (HasBeenUsedChanged != null)
                HasBeenUsedChanged();
        }
        public bool HasBeenUsed
        {
            get
            {
                if (dynAttrValueSetView.dataView.Count <= 0 || dynAttrValueSetView.Row <= -1)
                    return false;
                return Convert.ToBoolean(dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["HasBeenUsed"]);
            }
        }

        #region Disable the AttributeClass combo Event
        public event BoundDisableAttributeClassComboHandler DisableAttributeClassCombo;
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Disable", Justification = "It is purely name of the API that allows control to disable Bouned Dropdown")]
        public delegate void BoundDisableAttributeClassComboHandler();

        protected void OnDisableAttributeClassCombo()
        {
            DisableAttributeClassCombo();
        }
        #endregion

        #region Enable the AttributeClass combo Event
        public event BoundEnableAttributeClassComboHandler EnableAttributeClassCombo;
        public delegate void BoundEnableAttributeClassComboHandler();
        protected void OnEnableAttributeClassCombo()
        {
            EnableAttributeClassCombo();
        }
        #endregion

        public override void TransactionLoad()
        {
            dynAttrValueSetAdapter = new DynAttrValueSetAdapter(this);
            dynAttrValueSetAdapter.BOConnect();

            dynAttrClassAdapter = new DynAttrClassAdapter(this);
            dynAttrClassAdapter.BOConnect();

            inventoryAttributeSearchAdapter = new InventoryAttributeSearchAdapter(this);
            inventoryAttributeSearchAdapter.BOConnect();
            
            SetupDataViews();

            SetupParentView();

            SetupRowRules();

            dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValue.ColumnChanging += new DataColumnChangeEventHandler(this.DynAttrValue_ColumnChanging);
            dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValueSet.ColumnChanged += new DataColumnChangeEventHandler(DynAttrValueSet_ColumnChanged);
            dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValue.ColumnChanged += new DataColumnChangeEventHandler(DynAttrValue_ColumnChanged);

            EpiViewChanging += new EpiViewChanging(Transaction_EpiViewChanging);
            dynAttrValueSetView.EpiRowChanging += new EpiRowChanging(dynAttrValueSetView_EpiRowChanging);
            dynAttrValueSetView.EpiViewNotification += new EpiViewNotification(dynAttrValueSetView_EpiViewNotification);
            dynAttrValueView.EpiRowChanged += new EpiRowChanged(dynAttrValueView_EpiRowChanged);

            FillDynAttrClassView();

            dynAttrValueView.dataView.RowFilter = " IsViewable = true ";
        }

        private void SetupDataViews()
        {
            dynAttrValueSetView.dataView = new DataView(dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValueSet);
            Add("DynAttrValueSet", dynAttrValueSetView);

            dynAttrValueView.dataView = new DataView(dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValue);
            Add("DynAttrValue", dynAttrValueView);

            dynAttrClassDtlListValView.dataView = new DataView(dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrClassDtlComboValues);
            Add("DynAttrClassDtlListVal", dynAttrClassDtlListValView);

            dynAttrClassView.dataView = new DataView(dynAttrClassAdapter.DynAttrClassList.DynAttrClassList);
            Add("DynAttrClass", dynAttrClassView);
        }

        private void SetupParentView()
        {
            dynAttrValueView.SetParentView(dynAttrValueSetView, "SysRowID", "RelatedToSysRowID");
            dynAttrClassDtlListValView.SetParentView(dynAttrValueSetView, "AttrClassID", "AttrClassID");
        }

        private void SetupRowRules()
        {
            RowRule hasNotBeenUsedRule = new RowRule("HasBeenUsed", RuleCondition.Equals, false);
            RuleAction disableHasBeenUsedAction = RuleAction.AddControlSettings(this, "DynAttrValueSet.HasBeenUsed", SettingStyle.Disabled);
            hasNotBeenUsedRule.AddAction(disableHasBeenUsedAction);
            dynAttrValueSetView.AddRowRule(hasNotBeenUsedRule);

            // We do not allow someone to change the AttrClassID after inserting a new Attribute Set so these columns need to be locked down.
            dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValueSet.Columns["HasBeenUsed"].ExtendedProperties["ReadOnly"] = true;
            dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValueSet.Columns["AttrClassID"].ExtendedProperties["ReadOnly"] = true;
            dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValueSet.Columns["AttrClassIDDescription"].ExtendedProperties["ReadOnly"] = true;

            //To disable FieldValue column when HasBeenUsed=true or IsCalculated=true
            RuleAction disableColumnAction1 = RuleAction.DisableColumns(this, "DynAttrValue", new[] { "FieldValue" });
            RowRule hasBeenUsedRule = new RowRule("DynAttrValueSet.HasBeenUsed", RuleCondition.Equals, true);
            hasBeenUsedRule.AddAction(disableColumnAction1);
            dynAttrValueView.AddRowRule(hasBeenUsedRule);

            RuleAction disableColumnAction2 = RuleAction.DisableColumns(this, "DynAttrValue", new[] { "FieldValue" });
            RowRule isCalculatedRule = new RowRule("DynAttrValue.IsCalculated", RuleCondition.Equals, true);
            isCalculatedRule.AddAction(disableColumnAction2);
            dynAttrValueView.AddRowRule(isCalculatedRule);

            //To set bold for the dynAttrValue.FieldLabel column 
            RuleAction setBoldAction = RuleAction.AddControlSettings(this, "DynAttrValue.FieldLabel", SettingStyle.Bold);
            RowRule isBoldRule = new RowRule(true, RuleCondition.Equals, true);
            isBoldRule.AddAction(setBoldAction);
            dynAttrValueView.AddRowRule(isBoldRule);

            foreach (DataColumn column in dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValue.Columns)
            {
                if (!column.ColumnName.Equals("FieldValue", StringComparison.OrdinalIgnoreCase))
                    column.ExtendedProperties["ReadOnly"] = true;
            }
}

        private void FillDynAttrClassView()
        {
            var morePages = false;

            SearchOptions opts = new SearchOptions(SearchMode.AutoSearch);
            opts.PreLoadSearchFilter = "Active=true"; //Only DynAttrClass extended properties need to be displayed for Attribute Entry
            opts.PageSize = 0;
            opts.AbsolutePage = 0;

            dynAttrClassAdapter.DynAttrClassList.Merge(dynAttrClassAdapter.GetList(opts, out morePages));
        }

        public string KeyField
        {
            get
            {
                if (dynAttrValueSetView.HasRow)
                    return dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["ShortDescription"].ToString();
                else
                    return "";
            }
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    dynAttrValueSetView.EpiViewNotification -= dynAttrValueSetView_EpiViewNotification;
                    dynAttrValueSetView.EpiViewNotification -= dynAttrValueSetView_EpiViewNotification;
                    dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValue.ColumnChanging -= this.DynAttrValue_ColumnChanging;
                    dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValueSet.ColumnChanged -= DynAttrValueSet_ColumnChanged;
                    dynAttrValueSetAdapter.DynAttrValueSetData.DynAttrValue.ColumnChanged -= DynAttrValue_ColumnChanged;
                    EpiViewChanging -= Transaction_EpiViewChanging;
                    dynAttrValueSetView.EpiRowChanging -= dynAttrValueSetView_EpiRowChanging;
                    dynAttrValueSetView.EpiViewNotification -= dynAttrValueSetView_EpiViewNotification;
                    dynAttrValueView.EpiRowChanged -= dynAttrValueView_EpiRowChanged;
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Undo data and clear all DataSets.  Used to prepare data as an entirely new set
        /// </summary>
        public bool ClearDataSets()
        {
            bool cleared = false;

            if (this.formLaunchedFromContextMenu == false && this.Undo())
            {
                try
                {
                    this.dynAttrValueSetAdapter.ClearData();
                    this.dynAttrValueSetAdapter.ClearList();
                    OnDynAttrValueSetChanged(false);

                    dynAttrValueSetView.Notify(new EpiNotifyArgs(this, -1, EpiTransaction.NotifyType.Initialize));

                    cleared = true;
                }
                catch
                {
                    cleared = false;
                }
            }

            return cleared;
        }

        /// <summary>
        /// Attribute class ID was changed. Clear the data and set the correct transaction event to reflect this.
        /// </summary>
        /// <returns></returns>
        public bool AttrClassIDChanged()
        {
            bool retVal = false;

            if (!formLaunchedFromContextMenu)
            {
                //Trasaction events for POM don't work issue no 263977
                SetCurrentEvent(TransactionEvent.Undefined); //the value doesn't matter; but it needs to change temporarily for the second call

                retVal = ClearDataSets();

                if (retVal)
                    SetCurrentEvent(TransactionEvent.ButtonEnableChangedEvent);
            }

            return retVal;
        }

        /// <summary>
        /// Validate that the attribute set exists.  If not, get a new Dynamic Attribute
        /// Value tableset and attach the new data to the existing view.
        /// </summary>
        public bool ValidateKeyField(string attrClassID, EpiTextBox tb)
        {
            string value = tb.Text;

            // If form is already displaying the value, or if the value is empty, just return with no error.
            if (KeyField == value || string.IsNullOrEmpty(value))
                return true;

            bool isNew = IsNew(); 

            if (!isNew && dynAttrValueSetView.dataView.Count > 0)
            {
                int rowIndex;

                using (DataView dv = new DataView(dynAttrValueSetView.dataView.Table))
                {
                    dv.Sort = "ShortDescription";
                    rowIndex = dv.Find(value);
                }

                //we found the row
                if (rowIndex != -1)
                {
                    // First undo the most recent ValueChanged event since the user completed the AttributeSet.
                    Undo();

                    dynAttrValueSetView.Notify(new EpiNotifyArgs(this, dynAttrValueSetView.Row, NotifyType.Initialize));

                    return true;
                }
            }   

            int AttributeSetID = 0;

            if (isNew && !String.IsNullOrEmpty(tb.Text))
            {
                tb.Text = "";
                return false;
            }

            bool success = GetByID(AttributeSetID);

            // If a record was not found, get a new Attribute Set.
            if (!success && !IsNew())
            {
                SetCurrentEvent(EpiTransaction.TransactionEvent.WillNotPromptForData);

                if (GetNewDynAttrValueSetTableset(attrClassID))
                {
                    tb.Text = value;

                    dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["ShortDescription"] = value;

                    return true;
                }
                else
                {
                    // The user must not have wanted to create a new record.
                    Undo();

                    if (LastView.Row > LastView.dataView.Count - 1)
                        LastView.Notify(new EpiNotifyArgs(this, LastView.Row - 1, LastView.Column));
                    else
                        LastView.Notify(new EpiNotifyArgs(this, LastView.Row, LastView.Column));

                    return false;
                }
            }

            return true;
        }

        public bool IsNew()
        {
            if (dynAttrValueSetView.dataView.Count <= 0)
                return false;

            return (dynAttrValueSetView.dataView[dynAttrValueSetView.Row].Row.RowState == DataRowState.Added);
        }

        /// <summary>
        /// Get an existing Attribute Set.
        /// </summary>
        /// <param name="attributeSetID">The name of the AttributeSetID</param>
        private bool GetByID(int attributeSetID)
        {
            bool success = true;

            PushStatusText(EpiString.GetString("retrievingData"), true);

            try
            {
                dynAttrValueSetAdapter.GetByID(attributeSetID);

                if (dynAttrValueSetView.dataView.Count > 0)
                {
                    OnDynAttrValueSetChanged(true);
                    dynAttrValueSetView.Notify(new EpiNotifyArgs(this, dynAttrValueSetView.dataView.Count - 1, NotifyType.Initialize));
                }
                else
                    OnDynAttrValueSetChanged(false);
            }
            catch
            {
                success = false;
            }

            PopStatus();

            return success;
        }

        /// <summary>
        /// Set a new transaction event to indicate the key field value changed.
        /// </summary>
        public void AttClassIDChanged(string attrClassID)
        {
            /* We're simulating a record changing by using an event that gets the transaction to a point where it thinks
             * a record changed without one actually changing.  This will refresh all the record specific containers.*/
               
            //get the index of the row we need
            int counter = 0;
            int rowIndex = -1;

            foreach (DynAttrClassListDataSet.DynAttrClassListRow row in dynAttrClassView.dataView.Table.Rows)
            {
                if (row.AttrClassID.Equals(attrClassID, StringComparison.OrdinalIgnoreCase))
                {
                    rowIndex = counter;
                    break;
                }                

                counter++;
            }


            if (rowIndex > -1)
            {
                // We need to refresh the selection in the combo, because after the user issues a F2 search for an AttrClassID, it is shown in the textbox
                // but AttrClassIDSelectionChanged event has not necessary fired to select he corresponding AttrClassID in the combo.
                dynAttrClassView.Notify(new EpiNotifyArgs(this, rowIndex, NotifyType.Initialize));
            }

            SetCurrentEvent(TransactionEvent.NonRecordChangedEvent);

            SetCurrentEvent(TransactionEvent.ButtonEnableChangedEvent);
        }

        /// <summary>
        /// Open the attribute set search using the selected attribute class.
        /// </summary>
        /// <param name="opts">The search opts</param>
        /// <param name="attrClassID">The attribute class ID</param>
        public void InvokeDynAttrValueSetSearch(SearchOptions opts, string attrClassID)
        {
            SetCurrentEvent(TransactionEvent.AttemptingToChangeCurrentRecord);
            
            // Prompt to save existing data.
            if (!Update())
                return;

            PushStatusText(EpiString.GetString("retrievingData"), true);

            try
            {
                inventoryAttributeSearchAdapter.ClearList();

                inventoryAttributeSearchAdapter.SearchAttrClassID = attrClassID;
                opts.DataSetMode = DataSetMode.RowsDataSet;
                opts.SelectMode = SelectMode.SingleSelect;

                // Provide the search name used to determine the correct 
                // search adapter, view mapping and filter that will be used.
                opts.Like = "InventoryAttributeSearch.ShortDescription";
                opts.SortByColumn = "ShortDescription";
                opts.StartsWithColumn = "ShortDescription";

                if (this.inventoryAttributeSearchAdapter.InvokeSearch(opts) == DialogResult.OK)
                {
                    if (this.inventoryAttributeSearchAdapter.InventoryAttributeSearchList.InventoryAttributeSearchList.Count > 0)
                    {
                        OnDynAttrValueSetChanged(true);
                        ClearDataSets();

                        int attributeSetID = (int)inventoryAttributeSearchAdapter.InventoryAttributeSearchList.InventoryAttributeSearchList[0]["AttributeSetID"];
                        dynAttrValueSetAdapter.GetByID(attributeSetID);

                        dynAttrValueSetView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
                        
                        dynAttrValueView.dataView.RowFilter = " IsViewable = true ";

                        OnHasBeenUsedChanged();
                    }
                    else
                        OnDynAttrValueSetChanged(false);
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            finally
            {
                opts = null;
            }

            PopStatus();
        }

        public bool Update()
        {
            if (!dynAttrValueSetAdapter.DynAttrValueSetData.HasChanges())
                return true;
            if (!ConfirmUpdate())
                return false;
            if (DialogReject)
            {
                Undo();
                return true;
            }

            PushStatusText(EpiString.GetString("savingData"), true);
            bool success;

            try
            {
                success = dynAttrValueSetAdapter.MasterUpdate();
                NotifyAll(true);
            }
            catch (Exception ex)
            {
                success = false;
                ExceptionBox.Show(ex);
            }

            PopStatus();

            return success;
        }

        public void Delete()
        {
            if (LastView.dataView.Count <= 0 || !LastView.ViewName.Equals("DynAttrValueSet", StringComparison.OrdinalIgnoreCase))
                return;

            // Find the data row for the record being deleted.
            object[] objArray = new object[LastView.dataView.Table.PrimaryKey.Length];
            var index = 0;

            foreach (DataColumn column in LastView.dataView.Table.PrimaryKey)
            {
                objArray[index] = LastView.dataView[LastView.Row][column.ColumnName];
                index++;
            }

            DataRow dr = dynAttrValueSetAdapter.DynAttrValueSetData.Tables[LastView.dataView.Table.TableName].Rows.Find(objArray);

            if (dr != null)
            {

                if (dr.RowState == DataRowState.Added)
                {
                    // If the record being deleted is a newly added row that hasn't
                    // been committed yet, just remove it, and don't hit the DB layer.
                    SetCurrentEvent(TransactionEvent.RecordInsertCanceledNowDeletingEvent);
                    if (ConfirmDelete())
                        Undo();
                    return;
                }
                else
                {
                    // Inform the framework that the event is about to be deleted.
                    SetCurrentEvent(TransactionEvent.DeletingEvent);

                    if (!ConfirmDelete())
                        return;

                    PushStatusText(EpiString.GetString("deleting"), true);
                    try
                    {
                        dynAttrValueSetAdapter.Delete(dr);
                        //b default newly added records are deleted, so we need to adjust the row.
                        if ((LastView.dataView.Count - 1) < LastView.Row)
                            LastView.Row--;

                        NotifyAll();
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }
                    finally
                    {
                        PopStatus();
                    }
                }

                if (dynAttrValueSetView.dataView.Count > 0)
                    OnDynAttrValueSetChanged(true);
                else
                    OnDynAttrValueSetChanged(false);

                ClearDataSets();
            }
        }

        /// <summary>
        /// Get an DynAttrValueSet tableset
        /// </summary>
        /// <param name="attrClassID">The named attribute class id used to get the AttributeSet new values. It will be used to create AttributeSetID.</param>
        /// <returns>True if the new tableset was retrieved</returns>
        public bool GetNewDynAttrValueSetTableset(string attrClassID)
        {
            if (IsNew() == true)
                return false;

            if (!ConfirmAddNew())
            {
                return false;
            }

            using (PushDisposableStatusText(EpiString.GetString("getNew"), true))
            {
                ClearDataSets();

                bool retval = this.dynAttrValueSetAdapter.GetNewDynAttrValueSetTableset(attrClassID);
                OnDynAttrValueSetChanged(retval);

                if (retval)
                {
                    dynAttrValueSetView.dataView[dynAttrValueSetView.dataView.Count - 1]["AttrClassID"] = attrClassID;
                    dynAttrValueSetView.Notify(new EpiNotifyArgs(this, dynAttrValueSetView.dataView.Count - 1, NotifyType.AddRow));

                    NotifyAll();

                    //We need to filter on IsViewable property, because there is a chance that some un-viewable attributes may show
                    dynAttrValueView.dataView.RowFilter = " IsViewable = true ";
                }

                return retval;
            }
        }

        public bool Undo()
        {
            try
            {
                if (IsNew() == true)
                    SetCurrentEvent(TransactionEvent.RecordInsertCanceledEvent);

                if (!dynAttrValueSetAdapter.DynAttrValueSetData.HasChanges())
                    return true;
                if (!ConfirmUndo())
                    return false;

                dynAttrValueSetAdapter.DynAttrValueSetData.RejectChanges();

                // Balance the row and column, if there's more than one record.
                if (LastView.Row > LastView.dataView.Count - 1)
                    LastView.Notify(new EpiNotifyArgs(this, LastView.Row - 1, LastView.Column));
                else
                    LastView.Notify(new EpiNotifyArgs(this, LastView.Row, LastView.Column));
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refresh the data back to the state it was in when the dataview was populated
        /// </summary>
        public void Refresh()
        {
            if (dynAttrValueSetView.HasRow && dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["RowMod"].ToString() != "A")
            {
                SetCurrentEvent(EpiTransaction.TransactionEvent.RecordRefreshing);
                try
                {
                    if (Undo())
                    {
                        using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                        {
                            dynAttrValueSetAdapter.GetByID((dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["AttributeSetID"]).ToString());
                            NotifyAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }
                SetCurrentEvent(EpiTransaction.TransactionEvent.ButtonEnableChangedEvent);
            }
        }

        private void DynAttrValue_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
        }

        private void DynAttrValue_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //Finalize the row edit.
            e.Row.EndEdit();
        }        
        //DMS19554 - The user edits a dynamic value, then clicks 'Save' without tabbing out of the edited field. The edit is
        //not committed, and the system says the record was saved. After clicking OK on the dialog, the edit disappears silently.
        private void DynAttrValueSet_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //Finalize the row edit.
            string column = e.Column.ColumnName;
            if (column == "ShortDescription")
            {
                if (!dynAttrValueSetAdapter.ValidateShortDescription(dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["AttrClassID"].ToString(), 
                    e.ProposedValue.ToString(), 
                    (int)dynAttrValueSetView.dataView[dynAttrValueSetView.Row]["AttributeSetID"]))
                {
                    throw new UIException();
                }
            }
            e.Row.EndEdit();
        }
        
        private void Transaction_EpiViewChanging(EpiViewChangingArgs args)
        {
            SetCurrentEvent(TransactionEvent.Undefined);
            //this is to prevent grid highlight from disappearing when switching tabs
            args.CurrentView.Notify(new EpiNotifyArgs(this, args.CurrentView.Row, args.CurrentView.Column, true));
        }

        private void dynAttrValueSetView_EpiRowChanging(EpiRowChangingArgs args)
        {
            SetCurrentEvent(TransactionEvent.Undefined);
            //this is to prevent grid highlight from disappearing when switching tabs
            dynAttrValueSetView.Notify(new EpiNotifyArgs(this, dynAttrValueSetView.Row, dynAttrValueSetView.Column, true));
        }

        /// <summary>
        /// Listen for events on the big view.
        /// </summary>
        private void dynAttrValueSetView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
        {
            //We do not want to fire any Boundary notifications when this form is launched from the context sensitive links
            if (this.formLaunchedFromContextMenu == true)
            {
                return;
            }

            //User can change the AttributeClass only when the RowMod is other than A.
            if (dynAttrValueSetView.dataView.Count > 0 && dynAttrValueSetView.HasRow && dynAttrValueSetView.dataView[view.Row]["RowMod"].ToString().Equals("A"))
                OnDisableAttributeClassCombo();
            else
                OnEnableAttributeClassCombo();
        }

        private void dynAttrValueView_EpiRowChanged(EpiRowChangedArgs args)
        {
            SetCurrentEvent(TransactionEvent.Undefined);
            //this is to prevent grid highlight from disappearing when switching tabs
            dynAttrValueView.Notify(new EpiNotifyArgs(this, dynAttrValueView.Row, dynAttrValueView.Column, true));
        }

        /// <summary>
        /// Sets up variables that will be used to launch this form via the context sensitive agent menu.
        /// </summary>
        /// <remarks>Indicates the form is being accessed from the context sensitive agent menu. Attribute set type and ID are provided to generate the necessary filter expression and launch the form.</remarks>
        public void ContextLaunchParams(string attrClassID, int attributeSetID)
        {
            this.formLaunchedFromContextMenu = true;

            if (attributeSetID != 0)
                dynAttrValueSetAdapter.GetByID(attributeSetID);

            dynAttrValueSetView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
            
        }

        /// <summary>
        /// Reset the context sensitive bit
        /// </summary>
        /// <remarks>At the end of a LoadFormCallMode, it resets the formLaunchedFromContextMenu to false</remarks>
        public void ContextLaunchComplete()
        {
            // The launch from context procedure is complete so reset the bit.
            this.formLaunchedFromContextMenu = false;
        }

    }


}
