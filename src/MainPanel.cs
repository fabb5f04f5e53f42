/*
 * Lays out a panel that stacks a part search panel above a cross-reference list panel, as two
 * panes of the inherited baseDockManager. Both child panels are public fields so the owning form
 * can reach their buttons, grid and text box to bind events.
 */
namespace Erp.UI.App.PartXRefSelectEntry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib;

    
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel

    {
        public SearchPartPanel searchPartPanel1;
        public xrefListPanel listPanel1;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private System.ComponentModel.IContainer components;
        
        
        public MainPanel()
        {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and may be null, so it is checked
            // before it is released.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("e84f6681-0e85-4b37-a409-2fc39a4b6bc4"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e4b4871c-b5c1-4efa-a498-5682764f6542"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e84f6681-0e85-4b37-a409-2fc39a4b6bc4"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f8ea024a-f20e-414d-aa99-860e55bc0bf4"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e84f6681-0e85-4b37-a409-2fc39a4b6bc4"), -1);
            this.searchPartPanel1 = new Erp.UI.App.PartXRefSelectEntry.SearchPartPanel();
            this.listPanel1 = new Erp.UI.App.PartXRefSelectEntry.xrefListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Control = this.searchPartPanel1;
            dockableControlPane1.Key = "SearchPartPanel";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(96, 88, 300, 36);
            dockableControlPane1.Size = new System.Drawing.Size(384, 48);
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.Key = "xrefListPanel";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(208, 200, 496, 312);
            dockableControlPane2.Size = new System.Drawing.Size(384, 194);
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(531, 350);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // searchPartPanel1
            // 
            this.searchPartPanel1.EpiGuid = "4c002665-73e7-4a9f-94e1-fc67b1495bf8";
            this.searchPartPanel1.Location = new System.Drawing.Point(0, 0);
            this.searchPartPanel1.Name = "searchPartPanel1";
            this.searchPartPanel1.Size = new System.Drawing.Size(531, 69);
            this.searchPartPanel1.TabDockManager = this.baseDockManager;
            this.searchPartPanel1.TabIndex = 25;
            // 
            // listPanel1
            // 
            this.listPanel1.AutoScroll = true;
            this.listPanel1.EpiGuid = "985910ed-d211-4a5f-b192-328ac7e72e08";
            this.listPanel1.EpiTabIndex = 1;
            this.listPanel1.Location = new System.Drawing.Point(0, 0);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(531, 276);
            this.listPanel1.TabDockManager = this.baseDockManager;
            this.listPanel1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(531, 350);
            this.windowDockingArea1.TabIndex = 47;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.searchPartPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(531, 69);
            this.dockableWindow2.TabIndex = 48;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.listPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 74);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(531, 276);
            this.dockableWindow1.TabIndex = 49;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(531, 350);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
