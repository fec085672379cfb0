namespace Erp.UI.App.DynAttrValueSetEntry
{
   public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      public DetailPanel attributeSetDetailPanel1;
      public ValueListPanel attributeValueListPanel1;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

      public MainPanel()
      {
         InitializeComponent();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("3ff1d157-dcc5-4465-a182-eb5455a5ee6e"));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("094cf98a-6f56-4055-a9e9-187301f152d1"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("3ff1d157-dcc5-4465-a182-eb5455a5ee6e"), -1);
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3e939779-8dbf-4da1-938a-7e6b0ebb2030"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("3ff1d157-dcc5-4465-a182-eb5455a5ee6e"), -1);
         this.attributeSetDetailPanel1 = new Erp.UI.App.DynAttrValueSetEntry.DetailPanel();
         this.attributeValueListPanel1 = new Erp.UI.App.DynAttrValueSetEntry.ValueListPanel();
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
         this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
         this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
         this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
         // 
         // dockableControlPane1
         // 
         dockableControlPane1.Control = this.attributeSetDetailPanel1;
         dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(6, 6, 576, 198);
         dockableControlPane1.Size = new System.Drawing.Size(100, 71);
         resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
         // 
         // dockableControlPane2
         // 
         dockableControlPane2.Control = this.attributeValueListPanel1;
         dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 210, 582, 228);
         dockableControlPane2.Size = new System.Drawing.Size(100, 129);
         resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
         // 
         // dockAreaPane1
         //
         dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
         dockAreaPane1.Size = new System.Drawing.Size(589, 448);
         dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
         this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
         // 
         // attributeSetDetailPanel1
         // 
         this.attributeSetDetailPanel1.AutoScroll = true;
         this.attributeSetDetailPanel1.EpiGuid = "81f63481-ed59-4b8d-ad5c-d83041a9d62f";
         this.attributeSetDetailPanel1.Location = new System.Drawing.Point(0, 0);
         this.attributeSetDetailPanel1.Name = "attributeSetDetailPanel1";
         this.attributeSetDetailPanel1.Size = new System.Drawing.Size(589, 158);
         this.attributeSetDetailPanel1.TabDockManager = this.baseDockManager;
         this.attributeSetDetailPanel1.TabIndex = 1;
         // 
         // attributeValueListPanel1
         //
         this.attributeValueListPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.attributeValueListPanel1.EpiGuid = "485dab76-c7b9-4031-8d18-91cd373518c6";
         this.attributeValueListPanel1.Location = new System.Drawing.Point(0, 0);
         this.attributeValueListPanel1.Name = "attributeValueListPanel1";
         this.attributeValueListPanel1.Size = new System.Drawing.Size(589, 285);
         this.attributeValueListPanel1.TabIndex = 16;
         //
         //windowDockingArea1 
         //          
         this.windowDockingArea1.Controls.Add(this.dockableWindow1);
         this.windowDockingArea1.Controls.Add(this.dockableWindow2);
         this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
         this.windowDockingArea1.Name = "windowDockingArea1";
         this.windowDockingArea1.Owner = this.baseDockManager;
         this.windowDockingArea1.Size = new System.Drawing.Size(589, 448);
         this.windowDockingArea1.TabIndex = 16;
         // 
         // dockableWindow1
         // 
         this.dockableWindow1.Controls.Add(this.attributeSetDetailPanel1);
         this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
         this.dockableWindow1.Name = "dockableWindow1";
         this.dockableWindow1.Owner = this.baseDockManager;
         this.dockableWindow1.Size = new System.Drawing.Size(589, 158);
         this.dockableWindow1.TabIndex = 17;
         // 
         // dockableWindow2
         // 
         this.dockableWindow2.Controls.Add(this.attributeValueListPanel1);
         this.dockableWindow2.Location = new System.Drawing.Point(0, 163);
         this.dockableWindow2.Name = "dockableWindow2";
         this.dockableWindow2.Owner = this.baseDockManager;
         this.dockableWindow2.Size = new System.Drawing.Size(589, 285);
         this.dockableWindow2.TabIndex = 18;
         // 
         // MainPanel
         // 
         this.Controls.Add(this.windowDockingArea1);
         this.Name = "MainPanel";
         this.Size = new System.Drawing.Size(589, 448);
         this.Controls.SetChildIndex(this.windowDockingArea1, 0);
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
         this.windowDockingArea1.ResumeLayout(false);
         this.dockableWindow1.ResumeLayout(false);
         this.dockableWindow2.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
