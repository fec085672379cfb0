/*
 * Hosts an entry screen for value sets of dynamic attribute classes: a tree of sets on the left, a
 * tabbed main dock, a hidden navigation combo shown in the toolbar, and a status bar. All data
 * work goes through the Transaction object in trans; the toolbar overrides for new, save, undo,
 * delete, search, refresh, clear and close only pick inputs from the UI and call into it, while
 * trans raises events back to lock or unlock the class combo and react to the used flag. The
 * selected attribute class in cmbDynAttrClass is the shared key: new records, searches and the
 * value-list lookups for combo-type attributes all read it. The constructor wires every handler,
 * OnFormLoad then fills the class combo and, when launch options carry a parameter dictionary,
 * sets launchedFromContextMenu. While that flag is set it suppresses class-change notifications,
 * the combo refill and the next search call.
 */
using System;
using System.Collections.Generic;
using Ice.Lib.Framework;
using System.Data;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Ice.Lib;
using Erp.UI.Controls.Combos;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Erp.UI.App.DynAttrValueSetEntry
{
    /// <summary>
    /// Form whose controls and events are bound to a Transaction passed to the constructor taking
    /// EpiTransaction.
    /// </summary>
    public class DynAttrValueSetForm : EpiBaseForm
    {

        private UltraStatusBar baseStatusBar;
        private UltraToolbarsManager baseToolbarsManager;
        private UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private EpiTreeViewPanel epiTreeViewPanel1;
        private UltraDockManager baseDockManager;
        private UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private AutoHideControl _SonomaFormAutoHideControl;
        private System.ComponentModel.IContainer components;
        private DockableWindow dockableWindow1;
        /// <summary>
        /// Placed off-screen and invisible in the designer; the toolbar's NavigationTool container
        /// hosts it by name, bound to DynAttrValueSet.ShortDescription.
        /// </summary>
        private EpiUltraComboPlus navControl;
        private MainDock mainDock1;
        /// <summary>
        /// Same object as the base form's transaction, cast to Transaction; every data operation
        /// and the combo-lock events go through it.
        /// </summary>
        private Transaction trans;
        /// <summary>
        /// Backing table that FormFunctions.ComboFillDescrp fills for the class combo; SetupCombos
        /// reads its first row as the fallback selection.
        /// </summary>
        private DataTable dtDynAttrClassCombo = new DataTable();
        private WindowDockingArea windowDockingArea2;
        private DockableWindow dockableWindow3;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow2;
        /// <summary>
        /// True from a launch with parameters until the next OnClickSearch clears it; while true,
        /// SetDisplay and the class-combo ValueChanged handler do nothing.
        /// </summary>
        private bool launchedFromContextMenu = false;

        /// <summary>
        /// Constructor for when launching off of ERP form tool
        /// </summary>
        /// <param name="args"></param>
        public DynAttrValueSetForm(Win2WebArgs args)
        {
            // Only builds the designer layout; none of the transaction binding or event wiring
            // done by the other constructor happens here.
            InitializeComponent();
        }

        public DynAttrValueSetForm(EpiTransaction iTrans)
            : base(iTrans)
        {
            InitializeComponent();

            // The cast throws InvalidCastException if the caller passes any other EpiTransaction
            // type.
            trans = (Transaction)iTrans;

            // SearchName is left at its base value when the transaction has no primary adapter.
            if (trans.PrimaryAdapter != null)
            {
                SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }

            // The panel keyed sbpStatus is created in InitializeComponent, so this must follow
            // that call.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            SetupToolbarImages(baseToolbarsManager);

            //Crate and bind Treeview
            EpiTreeBinding b = new EpiTreeBinding("DynAttrValueSet.ShortDescription", EpiUIImages.IndexOf("TreeViewNode"));
            // Each tree node shows the set's ShortDescription with the TreeViewNode image from
            // EpiUIImages.
            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new[] { b };
            epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = false;
            epiTreeViewPanel1.EpiTreeView.EpiBinding = "DynAttrValueSet.ShortDescription";

            epiTreeViewPanel1.EpiTreeView.EpiNodeChanged += new EpiNodeChanged(EpiTreeView_EpiNodeChanged);

            //Set up nav control
            navControl.EpiCombo.SetColumnFilter(new[] { "ShortDescription" });

            //Set up a grid keydown event handler to listen for "esc" key being pressed on DynAttrValue grid
            mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.KeyDown += new KeyEventHandler(grid_KeyDown);

            //Register events for cells that are displayed based on ComboBox selection
            mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(DynAttrValueList_InitializeRow);

            //Register events for DynAttrClass combo
            mainDock1.attributeClassPanel1.cmbDynAttrClass.ValueChanged += new EventHandler(cmbDynAttrClass_ValueChanged);

            //Register events for Key Field
            mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.btnAttributeSetSearch.Click += new EventHandler(btnKeyField_Click);

            //Register events for "HasBeenUsed" checkbox
            trans.HasBeenUsedChanged += new Transaction.HasBeenUsedChangedHandler(trans_HasBeenUsedChanged);

            //Register events for UI controls that need to be enabled/disabled
            trans.EnableAttributeClassCombo += new Transaction.BoundEnableAttributeClassComboHandler(trans_EnableAttributeClassCombo);
            // trans raises these to make the class combo read-only or editable; Dispose removes
            // all handlers added here.
            trans.DisableAttributeClassCombo += new Transaction.BoundDisableAttributeClassComboHandler(trans_DisableAttributeClassCombo);

            mainDock1.attributeClassPanel1.cmbDynAttrClass.Focus();
        }

        /// <summary>
        /// Empty entry point; the form is only created through its constructors.
        /// </summary>
        [STAThread]
        static void Main()
        {
        }

        /// <summary>
        /// Runs per row of the value grid and swaps the Fieldvalue cell's editor by the row's
        /// FieldDataType text, reading FieldFormat for numeric and text types. A DBNull type
        /// becomes an empty string and, like any unlisted type, keeps the grid's default editor.
        /// </summary>
        private void DynAttrValueList_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            string format = string.Empty;

            // Reset on every row so the value grid never offers an add-new row; rows come only
            // from the transaction.
            this.mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;

            switch (e.Row.Cells["FieldDataType"].Value.ToString())
            {
                case "Date":
                case "DateTime":
                    // Values are held as strings, so the date picker expects a string and
                    // DateStringDataFilter turns the chosen date back into short-date text.
                    Infragistics.Win.DateTimeEditor dateEditor = new Infragistics.Win.DateTimeEditor();
                    dateEditor.DataFilter = new DateStringDataFilter();
                    dateEditor.ExpectedType = typeof(string);

                    e.Row.Cells["Fieldvalue"].Editor = dateEditor;
                    break;
                case "Boolean":
                case "CheckBox":

                    e.Row.Cells["Fieldvalue"].Editor = new Infragistics.Win.CheckEditor();
                    break;

                case "Int32":
                case "Int64":
                case "Integer":

                    format = e.Row.Cells["FieldFormat"].Value.ToString();

                    Infragistics.Win.UltraWinEditors.UltraNumericEditor iEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
                    iEditor.FormatString = format;
                    // Each of '#', '9', '>' and 'z' in the display format becomes 'n' in the input
                    // mask; for example "zz9" becomes "nnn", while other characters stay as
                    // literals.
                    iEditor.MaskInput = format.Replace('#', 'n').Replace('9', 'n').Replace('>', 'n').Replace('z', 'n');
                    iEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                    mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.SetCellEditor(e.Row.Cells["Fieldvalue"], iEditor);
                    break;

                case "Decimal":
                    format = e.Row.Cells["FieldFormat"].Value.ToString();

                    Infragistics.Win.UltraWinEditors.UltraNumericEditor lEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
                    lEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
                    lEditor.FormatString = format;
                    format = format.Replace('#', 'n');
                    format = format.Replace('9', 'n');
                    format = format.Replace('>', 'n');
                    format = format.Replace('z', 'n');
                    // Caps entry at twelve nines whatever the format allows; the integer editor
                    // above has no such cap.
                    lEditor.MaxValue = 999999999999;
                    lEditor.MaskInput = format;
                    lEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                    mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.SetCellEditor(e.Row.Cells["Fieldvalue"], lEditor);
                    break;

                case "ComboBox":

                    // Items come from buildValueList for this row's class and attribute, so each
                    // combo row gets its own list.
                    e.Row.Cells["Fieldvalue"].ValueList = buildValueList(e.Row.Cells["AttrClassID"].Value.ToString(), e.Row.Cells["AttributeID"].Value.ToString());
                    break;

                case "String":
                case "Character":

                    Infragistics.Win.UltraWinEditors.UltraTextEditor tEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                    format = e.Row.Cells["FieldFormat"].Value.ToString();
                    // Takes the text inside the first pair of parentheses, so "x(20)" gives "20";
                    // with no parentheses the group value is empty.
                    String regexpValue = System.Text.RegularExpressions.Regex.Match(format, @"\(([^)]*)\)").Groups[1].Value;
                    int maxLength = 0;

                    if (String.IsNullOrEmpty(regexpValue))
                    {
                        // Counts x and X characters, since splitting on a character gives one more
                        // piece than it has occurrences; "xxxXX" gives 3 + 2 = 5.
                        maxLength = format.Split('x').Length - 1 + format.Split('X').Length - 1;
                    }
                    else
                    {
                        // A non-numeric value such as "x(abc)" makes Int32.Parse throw
                        // FormatException here.
                        maxLength = Int32.Parse(regexpValue);
                    }
                    // A length of zero leaves the text editor's MaxLength at its default.
                    if (maxLength > 0)
                    {
                        tEditor.MaxLength = maxLength;
                    }

                    mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.SetCellEditor(e.Row.Cells["Fieldvalue"], tEditor);
                    break;
            }
        }

        /// <summary>
        /// Scans every row of the table behind dynAttrClassDtlListValView, not only the rows the
        /// view filters, and adds Code as data value and Description as display text where class
        /// and attribute IDs match ignoring case. With no match the grid cell gets an empty list.
        /// </summary>
        private ValueList buildValueList(string classID, string attrID)
        {
            ValueList valueList = new ValueList();

            foreach (DataRow dr in trans.dynAttrClassDtlListValView.dataView.Table.Rows)
            {
                if (dr["AttrClassID"].ToString().Equals(classID, StringComparison.OrdinalIgnoreCase)
                        && dr["AttributeID"].ToString().Equals(attrID, StringComparison.OrdinalIgnoreCase))
                {
                    valueList.ValueListItems.Add(dr["Code"].ToString(),dr["Description"].ToString());
                }
            }

            return valueList;
        }

        /// <summary>
        /// Cleanup method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Deregistering with new delegate instances works because delegates compare equal by
            // target and method. Any exception here shows the EventDeregError text with the form
            // name and disposal continues.
            if (disposing)
            {
                try
                {
                    //Deregister events
                    this.mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    this.mainDock1.auxMainPanel1.mainPanel1.attributeValueListPanel1.grdValueList.InitializeRow -= new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(DynAttrValueList_InitializeRow);
                    this.mainDock1.attributeClassPanel1.cmbDynAttrClass.ValueChanged -= new EventHandler(cmbDynAttrClass_ValueChanged);
                    this.mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.btnAttributeSetSearch.Click -= new EventHandler(btnKeyField_Click);
                    trans.HasBeenUsedChanged -= new Transaction.HasBeenUsedChangedHandler(trans_HasBeenUsedChanged);
                    trans.EnableAttributeClassCombo -= new Transaction.BoundEnableAttributeClassComboHandler(trans_EnableAttributeClassCombo);
                    trans.DisableAttributeClassCombo -= new Transaction.BoundDisableAttributeClassComboHandler(trans_DisableAttributeClassCombo);
                    epiTreeViewPanel1.EpiTreeView.EpiNodeChanged -= new EpiNodeChanged(EpiTreeView_EpiNodeChanged);
                }
                catch
                {
                    EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a new record through the transaction level
        /// </summary>
        protected override void OnClickNew()
        {
            // The plain New button goes through the empty-text case below.
            OnClickNew("");
        }

        protected override void OnClickNew(string newButtonText)
        {
            string activeSheetKey = FormFunctions.GetActiveSheetKey(mainDock1);

            // Compared in upper case, so button text matches regardless of casing; any other text
            // matches no case and does nothing.
            switch (newButtonText.ToUpperInvariant())
            {
                case "NEWDYNATTRVALUESET":
                    // Needs a selected class, since ToString on a null combo Value throws; the
                    // sheet switch and focus happen only when the transaction reports success.
                    if (trans.GetNewDynAttrValueSetTableset(mainDock1.attributeClassPanel1.cmbDynAttrClass.Value.ToString()))
                    {
                        mainDock1.ActivateSheet("mainPanel");
                        mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.txtShortDescription.Focus();
                    }
                    break;
                case "":
                    // From the attribute value list sheet the New button does nothing; elsewhere
                    // it adds a value set.
                    if (activeSheetKey.ToUpperInvariant() != "ATTRIBUTEVALUELISTPANEL1")
                    {
                        OnClickNew("NewDynAttrValueSet");
                    }
                    break;
            }
        }

        /// <summary>
        /// Perform the Update call
        /// </summary>
        private void UpdateData()
        {
            // The Boolean returned by Update is not used here; OnClosing is the caller that acts
            // on it.
            trans.Update();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the value grid runs the same undo as the toolbar button.
            if (e.KeyCode == Keys.Escape)
            {
                this.Undo();
            }
        }

        /// <summary>
        /// Perform the Undo
        /// </summary>
        private void Undo()
        {
            // An unsaved new record is cleared from the datasets instead of undone, with focus
            // returned to the short description on success.
            if (trans.IsNew())
            {
                if (trans.ClearDataSets())
                {
                    mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.txtShortDescription.Focus();
                }
            }
            else
            {
                trans.Undo();
            }
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        protected override void OnClickSave()
        {
            // Any exception from the update is swallowed and the form stays as it is.
            try
            {
                UpdateData();
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the Form
        /// </summary>
        protected override void OnClickRefresh()
        {
            trans.Refresh();
        }

        /// <summary>
        /// Clears the Session NOT the records within the DB
        /// </summary>
        protected override void OnClickClear()
        {
            try
            {
                if (trans.ClearDataSets())
                {
                    mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.txtShortDescription.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Deleta the Currently selected record
        /// </summary>
        protected override void OnClickDelete()
        {
            trans.Delete();
        }


        /// <summary>
        /// Executes when the search menu option is selected.
        /// </summary>
        protected override void OnClickSearch(SearchOptions options)
        {
            // Normally searches value sets within the selected class. After a launch with
            // parameters the first call only clears the flag and calls ContextLaunchComplete, so
            // that one search is consumed.
            if (!launchedFromContextMenu)
            {
                string attrClassID = mainDock1.attributeClassPanel1.cmbDynAttrClass.Value.ToString();
                trans.InvokeDynAttrValueSetSearch(options, attrClassID);
            }
            else
            {
                launchedFromContextMenu = false;
                trans.ContextLaunchComplete();
            }
        }

        private void btnKeyField_Click(object sender, EventArgs e)
        {
            string attrClassID = mainDock1.attributeClassPanel1.cmbDynAttrClass.Value.ToString();
            // The search button always opens the dialog for the selected class and ignores
            // launchedFromContextMenu.
            SearchOptions options = new SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            trans.InvokeDynAttrValueSetSearch(options, attrClassID);
        }

        private void keyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void SetDisplay()
        {
            // OnFormLoad calls this before setting the flag, so the combo is always filled once;
            // later calls during a parameter launch skip both the base display and the refill.
            if (!launchedFromContextMenu)
            {
                base.SetDisplay();
                SetupCombos();
            }
        }

        private void SetupCombos()
        {
            //setup dynattrclass combo
            string dynAttrClassListItems = "";

            // Builds ID`Description pairs joined by "~" from rows whose Active text is not
            // "false", so empty or DBNull values count as active; classes A and B give
            // "A`Alpha~B`Beta".
            foreach (DataRow dr in trans.dynAttrClassView.dataView.Table.Rows)
            {
                if (!dr["Active"].ToString().Equals("false", StringComparison.OrdinalIgnoreCase))
                {
                    if (dynAttrClassListItems != "")
                    {
                        dynAttrClassListItems += "~";
                    }
                    dynAttrClassListItems += dr["AttrClassID"].ToString() + "`" + dr["Description"].ToString();
                }
            }

            FormFunctions.ComboFillDescrp(dynAttrClassListItems, dtDynAttrClassCombo, mainDock1.attributeClassPanel1.cmbDynAttrClass, true);
            if (dynAttrClassListItems != "")
            {
                // Contains searches the whole joined string, so the current value counts as
                // present if it appears anywhere in it; otherwise, or when nothing is selected,
                // the first column of the table's first row is selected.
                if ((mainDock1.attributeClassPanel1.cmbDynAttrClass.Value == null) || 
                    (!dynAttrClassListItems.Contains(mainDock1.attributeClassPanel1.cmbDynAttrClass.Value.ToString())))
                {
                    mainDock1.attributeClassPanel1.cmbDynAttrClass.Value = dtDynAttrClassCombo.Rows[0][0].ToString();
                }
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The event is set before Update so the transaction treats the save as part of
            // closing.
            trans.SetCurrentEvent(EpiTransaction.TransactionEvent.OnClosing);

            // The form closes only when Update returns true; otherwise the close is cancelled and
            // the form stays open.
            if (trans.Update())
            {
                base.OnClosing(e);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void EpiTreeView_EpiNodeChanged(EpiNodeChangedArgs args)
        {
            // Only DynAttrValueSet nodes react, bringing the mainPanel pane forward if the dock
            // manager has it.
            switch (args.CurrentView.ViewName)
            {
                case "DynAttrValueSet":                    
                    if (mainDock1.baseDockManager.PaneFromKey("mainPanel") != null)
                    {
                        mainDock1.baseDockManager.PaneFromKey("mainPanel").Activate();
                    }
                    break;
            }
        }

        protected override void OnFormLoad()
        {
            // The Active sheet's eshActive control is enabled only while the Active checkbox is
            // checked.
            this.mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.eshActive.DataBindings.Add("Enabled", mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.chkActive, "Checked");
            
            base.OnFormLoad();
            SetDisplay();
            // ValueIn.ToString() runs before the cast, so ValueIn must be non-null whenever launch
            // options exist, and any type other than Dictionary<string, string> throws
            // InvalidCastException.
            if (this.LaunchFormOpts != null && !string.IsNullOrEmpty(this.LaunchFormOpts.ValueIn.ToString()))
            { 
                // Call on Context Menu
                Dictionary<string, string> dictionaryLaunchParams = (Dictionary<string, string>)this.LaunchFormOpts.ValueIn;

                if (dictionaryLaunchParams != null)
                {
                    // Set even when AttrClassID is absent, so the next search call is still
                    // consumed.
                    launchedFromContextMenu = true;

                    string attrClassIDParam, attributeSetIDParam = string.Empty;
                    // Missing keys become empty strings rather than throwing.
                    attrClassIDParam = dictionaryLaunchParams.ContainsKey("AttrClassID") ? dictionaryLaunchParams["AttrClassID"].ToString() : string.Empty;
                    attributeSetIDParam = dictionaryLaunchParams.ContainsKey("AttributeSetID") ? dictionaryLaunchParams["AttributeSetID"].ToString() : string.Empty;

                    // If an attributeClassId has been passed to the dictionaryLaunchParams
                    if (!string.IsNullOrEmpty(attrClassIDParam))
                    {
                        // Because the flag is already set, the combo's ValueChanged handler skips
                        // AttrClassIDChanged for this assignment.
                        mainDock1.attributeClassPanel1.cmbDynAttrClass.Value = attrClassIDParam;

                        //call getrows on DynAttrValueSet with param of attrClassID and attributeSetID
                        trans.ContextLaunchParams(attrClassIDParam, string.IsNullOrEmpty(attributeSetIDParam) ? 0 : Convert.ToInt32(attributeSetIDParam));

                        //set the main panel active                
                        this.mainDock1.ActivateSheet("mainPanel");
                    }
                }
            }
        }

        /// <summary>
        /// Only enables the HasBeenUsed control when the record is unused; nothing here disables
        /// it.
        /// </summary>
        private void trans_HasBeenUsedChanged()
        {
            if (!trans.HasBeenUsed)
            {
                mainDock1.auxMainPanel1.mainPanel1.attributeSetDetailPanel1.eshHasBeenUsed.Enabled = true;
            }
        }

        private void cmbDynAttrClass_ValueChanged(object sender, EventArgs e)
        {
            // A cleared combo is ignored; otherwise the transaction is told the class changed
            // unless a parameter launch is in progress.
            if (mainDock1.attributeClassPanel1.cmbDynAttrClass.Value == null) { return; }

            if (launchedFromContextMenu == false)
            {
                trans.AttrClassIDChanged();
            }
        }

        private void trans_EnableAttributeClassCombo()
        {
            mainDock1.attributeClassPanel1.cmbDynAttrClass.ReadOnly = false;
        }

        private void trans_DisableAttributeClassCombo()
        {
            mainDock1.attributeClassPanel1.cmbDynAttrClass.ReadOnly = true;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynAttrValueSetForm));
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusText = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusCompany = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusDate = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusTime = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar StandardTools = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar NavigationToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("6ad74c82-f326-4544-bcdc-4fccd49d6b85"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("837763da-0766-4ad3-af07-6b80edeeeda9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6ad74c82-f326-4544-bcdc-4fccd49d6b85"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("02111ea2-32ba-4f99-be62-79ba241cd060"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4762c80d-2926-4d75-943f-0ed260183411"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("02111ea2-32ba-4f99-be62-79ba241cd060"), 1);
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.mainDock1 = new Erp.UI.App.DynAttrValueSetEntry.MainDock();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "4ab72b4b-88d2-4565-ad70-8e65c513bb5c";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = true;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(208, 500);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainDock1
            // 
            this.mainDock1.AutoScroll = true;
            this.mainDock1.EpiGuid = "d4fc9786-f2d0-4afa-8bda-a3a059d2858b";
            this.mainDock1.EpiSelectedSheet = "detail";
            this.mainDock1.Location = new System.Drawing.Point(0, 18);
            this.mainDock1.Name = "mainDock1";
            this.mainDock1.Size = new System.Drawing.Size(587, 495);
            this.mainDock1.TabIndex = 1;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "DynAttrValueSet.ShortDescription";
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(-10000, -10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(304, 24);
            this.navControl.TabIndex = 37;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 568);
            this.baseStatusBar.Name = "baseStatusBar";
            statusText.Key = "sbpStatus";
            statusText.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(statusText, "ultraStatusPanel1");
            statusCompany.Key = "sbpCompany";
            statusCompany.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(statusCompany, "ultraStatusPanel2");
            statusDate.Key = "sbpDate";
            statusDate.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusDate.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(statusDate, "ultraStatusPanel3");
            statusTime.Key = "sbpTime";
            statusTime.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusTime.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(statusTime, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusText,
            statusCompany,
            statusDate,
            statusTime});
            this.baseStatusBar.Size = new System.Drawing.Size(800, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            MainMenu.DockedColumn = 0;
            MainMenu.DockedRow = 0;
            MainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            resources.ApplyResources(MainMenu, "ultraToolbar1");
            StandardTools.DockedColumn = 0;
            StandardTools.DockedRow = 1;
            StandardTools.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            StandardTools.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool8,
            buttonTool2,
            popupMenuTool9,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
            resources.ApplyResources(StandardTools, "ultraToolbar2");
            NavigationToolbar.DockedColumn = 1;
            NavigationToolbar.DockedRow = 1;
            controlContainerTool1.ControlName = "navControl";
            NavigationToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            controlContainerTool1});
            resources.ApplyResources(NavigationToolbar, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainMenu,
            StandardTools,
            NavigationToolbar});
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool29.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool29.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool30.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool30.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool31.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool39.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool39.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool2.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool16.SharedPropsInternal.Visible = false;
            popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool17.SharedPropsInternal.Visible = false;
            popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool18.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            popupMenuTool13,
            buttonTool37,
            stateButtonTool2,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            popupMenuTool14,
            controlContainerTool2,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            buttonTool44});
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 518);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 518);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 568);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.DockedBefore = new System.Guid("02111ea2-32ba-4f99-be62-79ba241cd060");
            dockAreaPane1.Key = "treePanel";
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.Key = "TreeView";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(66, 54, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(208, 518);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane2.Key = "mainFillPanel";
            dockableControlPane2.Control = this.mainDock1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(252, 60, 588, 330);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(587, 513);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 518);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(800, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 518);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(800, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 568);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(800, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(213, 518);
            this.windowDockingArea1.TabIndex = 48;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(208, 518);
            this.dockableWindow2.TabIndex = 54;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainDock1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(587, 513);
            this.dockableWindow3.TabIndex = 55;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(213, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(587, 518);
            this.windowDockingArea2.TabIndex = 49;
            // 
            // DynAttrValueSetForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 588);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "DynAttrValueSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Date editor filter that returns the short-date string of the edited value.
        /// </summary>
        private class DateStringDataFilter : IEditorDataFilter
        {
            object IEditorDataFilter.Convert(EditorDataFilterConvertArgs conversionArgs)
            {
                DateTime value;
                ConversionDirection direction = conversionArgs.Direction;
                switch (direction)
                {
                    // Only editor-to-owner conversion is handled; every other direction falls
                    // through to return null.
                    case ConversionDirection.EditorToOwner:
                        // Set before parsing, so text that does not parse as a date is still
                        // reported as handled and valid and null is returned.
                        conversionArgs.Handled = true;
                        conversionArgs.IsValid = true;

                        if (DateTime.TryParse(conversionArgs.Value.ToString(), out value))
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            // ToShortDateString uses the current culture, so the stored text
                            // follows the user's date format.
                            return value.ToShortDateString();
                        }
                        break;
                }
                return null;
            }
        }   
    }
}
