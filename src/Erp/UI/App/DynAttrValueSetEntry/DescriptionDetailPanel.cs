/*
 * Builds a panel that edits a DynAttrValueSet record's base short description and description
 * through text boxes bound to those columns. Below them, a group box holds a language combo and
 * two text boxes for foreign-language text, which this code does not bind to any column.
 * InitializeComponent creates and lays out every control, and Dispose releases the shared
 * components container.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Erp.BO;
using Erp.UI;
using Erp.UI.Controls.Combos;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice;




namespace Erp.UI.App.DynAttrValueSetEntry
{
    public class DescriptionDetailPanel : EpiBasePanel
    {
        /// <summary>
        /// Bound to DynAttrValueSet.ShortDescription and captioned by lblBaseShortDescription.
        /// </summary>
        private EpiTextBox txtShortDescription;
        private EpiLabel lblBaseShortDescription;
        private EpiLabel lblBaseDescription;
        private EpiTextBox txtDescription;
        private EpiGroupBox grpForeignLangDesc;
        /// <summary>
        /// No EpiBinding is set here, so this box is not tied to a data column by this code.
        /// </summary>
        private EpiTextBox txtLangDescription;
        private EpiTextBox txtLangShortDescriptoin;
        private EpiLabel lblLangDescripton;
        private EpiLabel lblLangShortDescripton;
        /// <summary>
        /// Public so code outside the panel can read or set the chosen language.
        /// </summary>
        public Erp.UI.Controls.Combos.LangNameCombo cmbLangNameId;
        private EpiLabel lblLanguage;
        private System.ComponentModel.IContainer components;

        public DescriptionDetailPanel()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // When disposing is false the call comes from finalization, so the managed components
            // are left alone.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base panel always frees its own resources.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DescriptionDetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txtShortDescription = new Ice.Lib.Framework.EpiTextBox();
            this.lblBaseShortDescription = new Ice.Lib.Framework.EpiLabel();
            this.lblBaseDescription = new Ice.Lib.Framework.EpiLabel();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.grpForeignLangDesc = new Ice.Lib.Framework.EpiGroupBox();
            this.txtLangDescription = new Ice.Lib.Framework.EpiTextBox();
            this.txtLangShortDescriptoin = new Ice.Lib.Framework.EpiTextBox();
            this.lblLangDescripton = new Ice.Lib.Framework.EpiLabel();
            this.lblLangShortDescripton = new Ice.Lib.Framework.EpiLabel();
            this.cmbLangNameId = new Erp.UI.Controls.Combos.LangNameCombo();
            this.lblLanguage = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpForeignLangDesc)).BeginInit();
            this.grpForeignLangDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLangDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLangShortDescriptoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLangNameId)).BeginInit();
            this.SuspendLayout();
            // 
            // txtShortDescription
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtShortDescription.Appearance = appearance1;
            this.txtShortDescription.AutoSize = false;
            this.txtShortDescription.DBColumn = "ShortDescription";
            this.txtShortDescription.EpiBinding = "DynAttrValueSet.ShortDescription";
            this.txtShortDescription.EpiGuid = "09bb9dbe-6bc6-4c86-b843-b6d93a20d25d";
            this.txtShortDescription.EpiLabel = "lblBaseShortDescription";
            this.txtShortDescription.Location = new System.Drawing.Point(18, 30);
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.Size = new System.Drawing.Size(516, 42);
            this.txtShortDescription.TabIndex = 1;
            // 
            // lblBaseShortDescription
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblBaseShortDescription.Appearance = appearance2;
            this.lblBaseShortDescription.EpiGuid = "65a025c6-39ef-410f-9e2f-48f37682eacb";
            this.lblBaseShortDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBaseShortDescription.Location = new System.Drawing.Point(12, 6);
            this.lblBaseShortDescription.Name = "lblBaseShortDescription";
            this.lblBaseShortDescription.Size = new System.Drawing.Size(204, 20);
            this.lblBaseShortDescription.TabIndex = 0;
            resources.ApplyResources(this.lblBaseShortDescription, "lblBaseShortDescription");
            // 
            // lblBaseDescription
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblBaseDescription.Appearance = appearance3;
            this.lblBaseDescription.EpiGuid = "85c22b92-166d-4461-9b12-ebb6cf81a6d8";
            this.lblBaseDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBaseDescription.Location = new System.Drawing.Point(12, 84);
            this.lblBaseDescription.Name = "lblBaseDescription";
            this.lblBaseDescription.Size = new System.Drawing.Size(204, 20);
            this.lblBaseDescription.TabIndex = 2;
            resources.ApplyResources(this.lblBaseDescription, "lblBaseDescription");
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtDescription.Appearance = appearance4;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "DynAttrValueSet.Description";
            this.txtDescription.EpiGuid = "bd258201-c132-43ca-8fe6-149bc37b8d32";
            this.txtDescription.EpiLabel = "lblBaseDescription";
            this.txtDescription.Location = new System.Drawing.Point(18, 108);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(516, 42);
            this.txtDescription.TabIndex = 3;
            // 
            // grpForeignLangDesc
            // 
            this.grpForeignLangDesc.Controls.Add(this.txtLangDescription);
            this.grpForeignLangDesc.Controls.Add(this.txtLangShortDescriptoin);
            this.grpForeignLangDesc.Controls.Add(this.lblLangDescripton);
            this.grpForeignLangDesc.Controls.Add(this.lblLangShortDescripton);
            this.grpForeignLangDesc.Controls.Add(this.cmbLangNameId);
            this.grpForeignLangDesc.Controls.Add(this.lblLanguage);
            this.grpForeignLangDesc.EpiGuid = "479a7544-523e-40b7-a69a-41efa868cdb2";
            this.grpForeignLangDesc.Location = new System.Drawing.Point(12, 156);
            this.grpForeignLangDesc.Name = "grpForeignLangDesc";
            this.grpForeignLangDesc.Size = new System.Drawing.Size(528, 240);
            this.grpForeignLangDesc.TabIndex = 4;
            resources.ApplyResources(this.grpForeignLangDesc, "grpForeignLangDesc");
            // 
            // txtLangDescription
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtLangDescription.Appearance = appearance5;
            this.txtLangDescription.AutoSize = false;
            this.txtLangDescription.EpiGuid = "7d614592-be00-4402-bc24-58be3d1c6182";
            this.txtLangDescription.Location = new System.Drawing.Point(6, 180);
            this.txtLangDescription.Name = "txtLangDescription";
            this.txtLangDescription.Size = new System.Drawing.Size(516, 48);
            this.txtLangDescription.TabIndex = 5;
            // 
            // txtLangShortDescriptoin
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtLangShortDescriptoin.Appearance = appearance6;
            this.txtLangShortDescriptoin.AutoSize = false;
            this.txtLangShortDescriptoin.EpiGuid = "4cb68096-760b-4e79-9e28-16f162064504";
            this.txtLangShortDescriptoin.Location = new System.Drawing.Point(6, 84);
            this.txtLangShortDescriptoin.Name = "txtLangShortDescriptoin";
            this.txtLangShortDescriptoin.Size = new System.Drawing.Size(516, 48);
            this.txtLangShortDescriptoin.TabIndex = 3;
            // 
            // lblLangDescripton
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblLangDescripton.Appearance = appearance7;
            this.lblLangDescripton.EpiGuid = "61d469b0-2ae1-4805-b13e-796ef50a682e";
            this.lblLangDescripton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLangDescripton.Location = new System.Drawing.Point(6, 144);
            this.lblLangDescripton.Name = "lblLangDescripton";
            this.lblLangDescripton.Size = new System.Drawing.Size(180, 20);
            this.lblLangDescripton.TabIndex = 4;
            resources.ApplyResources(this.lblLangDescripton, "lblLangDescripton");
            // 
            // lblLangShortDescripton
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblLangShortDescripton.Appearance = appearance8;
            this.lblLangShortDescripton.EpiGuid = "0c7c8348-d421-4365-b7ec-2d0c570c360e";
            this.lblLangShortDescripton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLangShortDescripton.Location = new System.Drawing.Point(6, 54);
            this.lblLangShortDescripton.Name = "lblLangShortDescripton";
            this.lblLangShortDescripton.Size = new System.Drawing.Size(180, 20);
            this.lblLangShortDescripton.TabIndex = 2;
            resources.ApplyResources(this.lblLangShortDescripton, "lblLangShortDescripton");
            // 
            // cmbLangNameId
            // 
            this.cmbLangNameId.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbLangNameId.DescColumnName = "cboLangDesc";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbLangNameId.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbLangNameId.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbLangNameId.EpiAltSearchMethod = null;
            this.cmbLangNameId.EpiContextMenuKey = "LangName.LangNameID";
            this.cmbLangNameId.EpiGuid = "e269589c-8e98-45a4-9189-66c25cf1261f";
            this.cmbLangNameId.EpiLabel = "lblLanguage";
            this.cmbLangNameId.Location = new System.Drawing.Point(108, 24);
            this.cmbLangNameId.Name = "cmbLangNameId";
            this.cmbLangNameId.Size = new System.Drawing.Size(316, 22);
            this.cmbLangNameId.TabIndex = 1;
            // 
            // lblLanguage
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblLanguage.Appearance = appearance9;
            this.lblLanguage.EpiGuid = "bd2dfbe1-4ce2-4fe7-b4ea-0b0d871cbae3";
            this.lblLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLanguage.Location = new System.Drawing.Point(6, 24);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(96, 20);
            this.lblLanguage.TabIndex = 0;
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            // 
            // DescriptionDetailPanel
            // 
            this.Controls.Add(this.grpForeignLangDesc);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblBaseDescription);
            this.Controls.Add(this.lblBaseShortDescription);
            this.Controls.Add(this.txtShortDescription);
            this.Name = "DescriptionDetailPanel";
            this.Size = new System.Drawing.Size(553, 405);
            this.Controls.SetChildIndex(this.txtShortDescription, 0);
            this.Controls.SetChildIndex(this.lblBaseShortDescription, 0);
            this.Controls.SetChildIndex(this.lblBaseDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.grpForeignLangDesc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtShortDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpForeignLangDesc)).EndInit();
            this.grpForeignLangDesc.ResumeLayout(false);
            this.grpForeignLangDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLangDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLangShortDescriptoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLangNameId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
