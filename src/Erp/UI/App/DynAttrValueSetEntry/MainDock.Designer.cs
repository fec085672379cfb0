namespace Erp.UI.App.DynAttrValueSetEntry
{
   /// <summary>
   /// The form's main area: the attribute class panel above the sheets "mainPanel" (the set and its
   /// values) and "detail" (its descriptions), which are tabs of baseDockManager.
   /// </summary>
   public class MainDock : Ice.Lib.Framework.EpiDockManagerPanel
   {
      private System.ComponentModel.IContainer components = null;
      public AttributeClassPanel attributeClassPanel1;
      public AuxMainPanel auxMainPanel1;
      private DescriptionDetailPanel descriptionDetailPanel1;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

      public MainDock()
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

      #region Component Designer generated code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("5b0e7f3e-2a3c-4a51-9a8e-0c6d7f1e4b21"));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("9d2c4b6a-1e3f-4c8d-b7a5-3f6e2d1c0b9a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5b0e7f3e-2a3c-4a51-9a8e-0c6d7f1e4b21"), -1);
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDock));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c4a8e2f1-7b3d-4e9a-8c6f-1d2b3a4c5e6f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5b0e7f3e-2a3c-4a51-9a8e-0c6d7f1e4b21"), -1);
         this.attributeClassPanel1 = new Erp.UI.App.DynAttrValueSetEntry.AttributeClassPanel();
         this.auxMainPanel1 = new Erp.UI.App.DynAttrValueSetEntry.AuxMainPanel();
         this.descriptionDetailPanel1 = new Erp.UI.App.DynAttrValueSetEntry.DescriptionDetailPanel();
         this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
         this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
         this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
         this.windowDockingArea1.SuspendLayout();
         this.dockableWindow1.SuspendLayout();
         this.dockableWindow2.SuspendLayout();
         this.SuspendLayout();
         //
         // baseDockManager
         //
         this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
         this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
         dockableControlPane1.Control = this.auxMainPanel1;
         dockableControlPane1.Key = "mainPanel";
         dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 587, 460);
         dockableControlPane1.Size = new System.Drawing.Size(100, 100);
         resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
         dockableControlPane2.Control = this.descriptionDetailPanel1;
         dockableControlPane2.Key = "detail";
         dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 587, 460);
         dockableControlPane2.Size = new System.Drawing.Size(100, 100);
         resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
         dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
         dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
         dockAreaPane1.Size = new System.Drawing.Size(587, 460);
         this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
         //
         // attributeClassPanel1
         //
         this.attributeClassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.attributeClassPanel1.EpiGuid = "f3b1c2d4-5e6f-4a7b-8c9d-0e1f2a3b4c5d";
         this.attributeClassPanel1.Location = new System.Drawing.Point(0, 0);
         this.attributeClassPanel1.Name = "attributeClassPanel1";
         this.attributeClassPanel1.Size = new System.Drawing.Size(587, 35);
         this.attributeClassPanel1.TabIndex = 0;
         //
         // auxMainPanel1
         //
         this.auxMainPanel1.Location = new System.Drawing.Point(0, 0);
         this.auxMainPanel1.Name = "auxMainPanel1";
         this.auxMainPanel1.Size = new System.Drawing.Size(587, 460);
         this.auxMainPanel1.TabIndex = 0;
         //
         // descriptionDetailPanel1
         //
         this.descriptionDetailPanel1.AutoScroll = true;
         this.descriptionDetailPanel1.EpiGuid = "a7c9e1f3-2b4d-4f6a-9c8e-7d5b3a1f2e4c";
         this.descriptionDetailPanel1.Location = new System.Drawing.Point(0, 0);
         this.descriptionDetailPanel1.Name = "descriptionDetailPanel1";
         this.descriptionDetailPanel1.Size = new System.Drawing.Size(587, 460);
         this.descriptionDetailPanel1.TabIndex = 0;
         //
         // windowDockingArea1
         //
         this.windowDockingArea1.Controls.Add(this.dockableWindow1);
         this.windowDockingArea1.Controls.Add(this.dockableWindow2);
         this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.windowDockingArea1.Location = new System.Drawing.Point(0, 35);
         this.windowDockingArea1.Name = "windowDockingArea1";
         this.windowDockingArea1.Owner = this.baseDockManager;
         this.windowDockingArea1.Size = new System.Drawing.Size(587, 460);
         this.windowDockingArea1.TabIndex = 1;
         //
         // dockableWindow1
         //
         this.dockableWindow1.Controls.Add(this.auxMainPanel1);
         this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
         this.dockableWindow1.Name = "dockableWindow1";
         this.dockableWindow1.Owner = this.baseDockManager;
         this.dockableWindow1.Size = new System.Drawing.Size(587, 460);
         this.dockableWindow1.TabIndex = 2;
         //
         // dockableWindow2
         //
         this.dockableWindow2.Controls.Add(this.descriptionDetailPanel1);
         this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
         this.dockableWindow2.Name = "dockableWindow2";
         this.dockableWindow2.Owner = this.baseDockManager;
         this.dockableWindow2.Size = new System.Drawing.Size(587, 460);
         this.dockableWindow2.TabIndex = 3;
         //
         // MainDock
         //
         this.Controls.Add(this.windowDockingArea1);
         this.Controls.Add(this.attributeClassPanel1);
         this.Name = "MainDock";
         this.Size = new System.Drawing.Size(587, 495);
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
         this.windowDockingArea1.ResumeLayout(false);
         this.dockableWindow1.ResumeLayout(false);
         this.dockableWindow2.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion
   }
}
