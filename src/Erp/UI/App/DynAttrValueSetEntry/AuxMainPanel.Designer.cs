namespace Erp.UI.App.DynAttrValueSetEntry
{
   /// <summary>
   /// The "mainPanel" sheet of MainDock: holds the MainPanel (the set's detail and its values).
   /// </summary>
   public class AuxMainPanel : Ice.Lib.Framework.EpiBasePanel
   {
      public MainPanel mainPanel1;

      public AuxMainPanel()
      {
         InitializeComponent();
      }

      private void InitializeComponent()
      {
         this.mainPanel1 = new Erp.UI.App.DynAttrValueSetEntry.MainPanel();
         this.SuspendLayout();
         //
         // mainPanel1
         //
         this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mainPanel1.Location = new System.Drawing.Point(0, 0);
         this.mainPanel1.Name = "mainPanel1";
         this.mainPanel1.Size = new System.Drawing.Size(589, 448);
         this.mainPanel1.TabIndex = 0;
         //
         // AuxMainPanel
         //
         this.Controls.Add(this.mainPanel1);
         this.Name = "AuxMainPanel";
         this.Size = new System.Drawing.Size(589, 448);
         this.ResumeLayout(false);
      }
   }
}
