namespace Erp.UI.App.DynAttrValueSetEntry
{
    public class AttributeClassPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private System.ComponentModel.IContainer components = null;
        private Ice.Lib.Framework.EpiLabel lblAttributeClass;
        public Ice.Lib.Framework.EpiUltraCombo cmbDynAttrClass;

        public AttributeClassPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttributeClassPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.lblAttributeClass = new Ice.Lib.Framework.EpiLabel();
            this.cmbDynAttrClass = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDynAttrClass)).BeginInit();
            this.SuspendLayout();
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            // 
            // lblAttributeClass
            // 
            this.lblAttributeClass.Appearance = appearance1;
            this.lblAttributeClass.EpiGuid = "dc5d715c-aeb1-48f0-b09f-5ce54fb964d9";
            this.lblAttributeClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAttributeClass.Location = new System.Drawing.Point(27, 6);
            this.lblAttributeClass.Name = "lblAttributeClass";
            this.lblAttributeClass.Size = new System.Drawing.Size(126, 20);
            this.lblAttributeClass.TabIndex = 0;
            resources.ApplyResources(this.lblAttributeClass, "lblAttributeClass");
            // 
            // cmbDynAttrClass
            // 
            this.cmbDynAttrClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbDynAttrClass.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbDynAttrClass.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbDynAttrClass.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDynAttrClass.EpiGuid = "548f8c29-811f-45d0-840f-394dbbb642b7";
            this.cmbDynAttrClass.EpiLabel = "lblAttributeClass";
            this.cmbDynAttrClass.Location = new System.Drawing.Point(153, 6);
            this.cmbDynAttrClass.Name = "cmbDynAttrClass";
            this.cmbDynAttrClass.RetrieveOnActivate = false;
            this.cmbDynAttrClass.Size = new System.Drawing.Size(189, 22);
            this.cmbDynAttrClass.TabIndex = 1;
            // 
            // AttributeClassPanel
            // 
            this.Controls.Add(this.cmbDynAttrClass);
            this.Controls.Add(this.lblAttributeClass);
            this.Name = "AttributeClassPanel";
            this.Size = new System.Drawing.Size(477, 35);
            this.Controls.SetChildIndex(this.lblAttributeClass, 0);
            this.Controls.SetChildIndex(this.cmbDynAttrClass, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDynAttrClass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
