namespace Erp.UI.App.DynAttrValueSetEntry
{
   /// <summary>
   /// The set's key field (its short description) with the button that opens the set search, the
   /// Active check box, and the Active and Has Been Used status shapes.
   /// </summary>
   public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
   {
      private System.ComponentModel.IContainer components = null;
      private Ice.Lib.Framework.EpiLabel lblShortDescription;
      public Ice.Lib.Framework.EpiTextBox txtShortDescription;
      public Ice.Lib.Framework.EpiButton btnAttributeSetSearch;
      public Ice.Lib.Framework.EpiCheckBox chkActive;
      public Ice.Lib.Framework.EpiShape eshActive;
      public Ice.Lib.Framework.EpiShape eshHasBeenUsed;

      public DetailPanel()
      {
         InitializeComponent();
      }

      /// <summary>The dock manager of the panel that holds this one.</summary>
      public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
         this.lblShortDescription = new Ice.Lib.Framework.EpiLabel();
         this.txtShortDescription = new Ice.Lib.Framework.EpiTextBox();
         this.btnAttributeSetSearch = new Ice.Lib.Framework.EpiButton();
         this.chkActive = new Ice.Lib.Framework.EpiCheckBox();
         this.eshActive = new Ice.Lib.Framework.EpiShape();
         this.eshHasBeenUsed = new Ice.Lib.Framework.EpiShape();
         ((System.ComponentModel.ISupportInitialize)(this.txtShortDescription)).BeginInit();
         this.SuspendLayout();
         //
         // lblShortDescription
         //
         this.lblShortDescription.EpiGuid = "0a1b2c3d-4e5f-4a6b-8c7d-9e0f1a2b3c4d";
         this.lblShortDescription.Location = new System.Drawing.Point(12, 14);
         this.lblShortDescription.Name = "lblShortDescription";
         this.lblShortDescription.Size = new System.Drawing.Size(110, 20);
         this.lblShortDescription.TabIndex = 0;
         resources.ApplyResources(this.lblShortDescription, "lblShortDescription");
         //
         // txtShortDescription
         //
         this.txtShortDescription.DBColumn = "ShortDescription";
         this.txtShortDescription.EpiBinding = "DynAttrValueSet.ShortDescription";
         this.txtShortDescription.EpiGuid = "1b2c3d4e-5f6a-4b7c-9d8e-0f1a2b3c4d5e";
         this.txtShortDescription.EpiLabel = "lblShortDescription";
         this.txtShortDescription.Location = new System.Drawing.Point(126, 12);
         this.txtShortDescription.Name = "txtShortDescription";
         this.txtShortDescription.Size = new System.Drawing.Size(250, 22);
         this.txtShortDescription.TabIndex = 1;
         //
         // btnAttributeSetSearch
         //
         this.btnAttributeSetSearch.EpiGuid = "2c3d4e5f-6a7b-4c8d-8e9f-1a2b3c4d5e6f";
         this.btnAttributeSetSearch.Location = new System.Drawing.Point(380, 11);
         this.btnAttributeSetSearch.Name = "btnAttributeSetSearch";
         this.btnAttributeSetSearch.Size = new System.Drawing.Size(30, 24);
         this.btnAttributeSetSearch.TabIndex = 2;
         resources.ApplyResources(this.btnAttributeSetSearch, "btnAttributeSetSearch");
         //
         // chkActive
         //
         this.chkActive.EpiBinding = "DynAttrValueSet.Active";
         this.chkActive.EpiGuid = "3d4e5f6a-7b8c-4d9e-9f0a-2b3c4d5e6f7a";
         this.chkActive.Location = new System.Drawing.Point(126, 44);
         this.chkActive.Name = "chkActive";
         this.chkActive.Size = new System.Drawing.Size(120, 22);
         this.chkActive.TabIndex = 3;
         resources.ApplyResources(this.chkActive, "chkActive");
         //
         // eshActive
         //
         this.eshActive.EpiGuid = "4e5f6a7b-8c9d-4e0f-8a1b-3c4d5e6f7a8b";
         this.eshActive.Location = new System.Drawing.Point(430, 14);
         this.eshActive.Name = "eshActive";
         this.eshActive.Size = new System.Drawing.Size(130, 20);
         this.eshActive.TabIndex = 4;
         resources.ApplyResources(this.eshActive, "eshActive");
         //
         // eshHasBeenUsed
         //
         this.eshHasBeenUsed.EpiBinding = "DynAttrValueSet.HasBeenUsed";
         this.eshHasBeenUsed.EpiGuid = "5f6a7b8c-9d0e-4f1a-9b2c-4d5e6f7a8b9c";
         this.eshHasBeenUsed.Location = new System.Drawing.Point(430, 40);
         this.eshHasBeenUsed.Name = "eshHasBeenUsed";
         this.eshHasBeenUsed.Size = new System.Drawing.Size(130, 20);
         this.eshHasBeenUsed.TabIndex = 5;
         resources.ApplyResources(this.eshHasBeenUsed, "eshHasBeenUsed");
         //
         // DetailPanel
         //
         this.Controls.Add(this.lblShortDescription);
         this.Controls.Add(this.txtShortDescription);
         this.Controls.Add(this.btnAttributeSetSearch);
         this.Controls.Add(this.chkActive);
         this.Controls.Add(this.eshActive);
         this.Controls.Add(this.eshHasBeenUsed);
         this.Name = "DetailPanel";
         this.Size = new System.Drawing.Size(589, 158);
         ((System.ComponentModel.ISupportInitialize)(this.txtShortDescription)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
