/*
 * Runs a dialog that lists cross-reference parts for one part number and customer, and hands back
 * the transaction's return values when Select is pressed. The EpiTransaction constructor stores
 * the transaction and binds the panel's buttons, grid and part text box to handlers here, and
 * Dispose unbinds the same five. LaunchForm reads the launch options, asks the transaction to load
 * cross-references, and stores PartNum and CustNum on it, which OnFormLoad then puts in the title.
 * The grid refuses row inserts and deletes, so the list can only be read and picked from.
 */
namespace Erp.UI.App.PartXRefSelectEntry
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib;
    
    
    public class PartXRefSelectForm : Ice.Lib.Framework.EpiBaseForm

    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _EpiFormAutoHideControl;
        private System.ComponentModel.IContainer components;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        
        /// <summary>
        /// Set only by the EpiTransaction constructor; the Win2WebArgs constructor leaves it null.
        /// </summary>
        private Transaction trans;
        
        /// <summary>
        /// Builds the controls only; no handlers are bound on this path.
        /// </summary>
        public PartXRefSelectForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            this.InitializeComponent();
        }

		[STAThread()]
        public static void Main()
        {
        }

        public PartXRefSelectForm(Ice.Lib.Framework.EpiTransaction iTrans) : 
                base(iTrans)
        {
            this.InitializeComponent();
            // The cast throws if the transaction passed in is not a Transaction.
            this.trans = ((Transaction)(iTrans));
            
            // Bind Events
            this.mainPanel1.listPanel1.btnSelect.Click += this.btnSelect_Click;
            this.mainPanel1.listPanel1.btnCancel.Click += this.btnCancel_Click;
            this.mainPanel1.listPanel1.GrdList.BeforeRowInsert += this.GrdList_BeforeRowInsert;
            this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += this.GrdList_BeforeRowsDeleted;
            this.mainPanel1.searchPartPanel1.txtPartNum.Validating += this.partNumValidating;
        }

        void GrdList_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        // Cancelling here keeps the user from removing rows from the loaded list.
        e.Cancel = true;
        }
        
        void GrdList_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
        // Cancelling here keeps the user from adding rows to the loaded list.
        e.Cancel = true;
        }
        
        void btnCancel_Click(object sender, System.EventArgs e)
        {
        // Cancel clears the result and closes without setting ReturnObject.
        LaunchFormOpts.Result = "";
        this.Close();
        }
        
        void btnSelect_Click(object sender, System.EventArgs e)
        {
            System.Collections.Hashtable returnValues = trans.GetReturnValues();
            // When the transaction has nothing to return, the form stays open and nothing is
            // handed back.
            if (returnValues == null)
            {            	
            	return;
            }
            
            base.ReturnObject = returnValues;
            this.Close();
        }
                
        void partNumValidating(object sender, CancelEventArgs e)
        {
            // A false result from ValidateKeyField cancels validation, which keeps focus in the
            // part number box.
            e.Cancel = this.trans.ValidateKeyField(this.mainPanel1.searchPartPanel1.txtPartNum)== false;
        }

        protected override void Dispose(bool disposing)

        {
            if (disposing)
            {
                try
                {
                    // Unbind Events
                    this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= this.GrdList_BeforeRowsDeleted;
                    this.mainPanel1.listPanel1.GrdList.BeforeRowInsert -= this.GrdList_BeforeRowInsert;
                    this.mainPanel1.listPanel1.btnCancel.Click -= this.btnCancel_Click;
                    this.mainPanel1.listPanel1.btnSelect.Click -= this.btnSelect_Click;
                    this.mainPanel1.searchPartPanel1.txtPartNum.Validating -= this.partNumValidating;
                }
                catch
                {
                    // An error while unbinding is shown with the form name, and disposal still
                    // goes on.
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartXRefSelectForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new Erp.UI.App.PartXRefSelectEntry.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._EpiFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EpiFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EpiFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EpiFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EpiFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "260a2465-b754-40fb-980a-2f0a1810b393";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(592, 323);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 341);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(592, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(425, 369);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(592, 341);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(425, 363);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _EpiFormUnpinnedTabAreaLeft
            // 
            this._EpiFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._EpiFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EpiFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._EpiFormUnpinnedTabAreaLeft.Name = "_EpiFormUnpinnedTabAreaLeft";
            this._EpiFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._EpiFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 341);
            this._EpiFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _EpiFormUnpinnedTabAreaRight
            // 
            this._EpiFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._EpiFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EpiFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(592, 0);
            this._EpiFormUnpinnedTabAreaRight.Name = "_EpiFormUnpinnedTabAreaRight";
            this._EpiFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._EpiFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 341);
            this._EpiFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _EpiFormUnpinnedTabAreaTop
            // 
            this._EpiFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._EpiFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EpiFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._EpiFormUnpinnedTabAreaTop.Name = "_EpiFormUnpinnedTabAreaTop";
            this._EpiFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._EpiFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(592, 0);
            this._EpiFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _EpiFormUnpinnedTabAreaBottom
            // 
            this._EpiFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._EpiFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EpiFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 341);
            this._EpiFormUnpinnedTabAreaBottom.Name = "_EpiFormUnpinnedTabAreaBottom";
            this._EpiFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._EpiFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(592, 0);
            this._EpiFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _EpiFormAutoHideControl
            // 
            this._EpiFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EpiFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._EpiFormAutoHideControl.Name = "_EpiFormAutoHideControl";
            this._EpiFormAutoHideControl.Owner = this.baseDockManager;
            this._EpiFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(592, 341);
            this.windowDockingArea2.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(592, 341);
            this.dockableWindow1.TabIndex = 43;
            // 
            // PartXRefSelectForm
            // 
            this.ClientSize = new System.Drawing.Size(592, 361);
            this.Controls.Add(this._EpiFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._EpiFormUnpinnedTabAreaTop);
            this.Controls.Add(this._EpiFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._EpiFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._EpiFormUnpinnedTabAreaRight);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "5ce6d53c-221e-4f4d-974b-749012e6cd2e";
            this.Name = "PartXRefSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Takes two kinds of input: a Hashtable holding PartNum and an optional CustNum, which
        /// leaves Select usable, or any other value, read as a part number with customer 0, which
        /// hides Select.
        /// </summary>
        protected override void LaunchForm(object options)
        {
            string partNum = string.Empty;
            int custNum = 0;
            Hashtable args = new Hashtable();
            try
            {
                // A failed cast lands in the catch, and launch goes on with empty args; a null
                // ValueIn is read as an empty part number.
                LaunchFormOptions tmpOpts = (LaunchFormOptions)options;
                if (tmpOpts.ValueIn != null && tmpOpts.ValueIn.GetType() == typeof(Hashtable))
                {
                    if (string.IsNullOrEmpty(tmpOpts.ValueIn.ToString()))
                    {
                        Ice.Lib.EpiMessageBox.Show(this, EpiString.GetString("InvalidArguments"), EpiString.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        args = (Hashtable)tmpOpts.ValueIn;
                    }
                }
                else
                {
                    partNum = Convert.ToString(tmpOpts.ValueIn);
                }
            }
            catch (Exception err)
            {
                Ice.Lib.ExceptionBox.Show(err);
            }

            // For example, {PartNum "P100", CustNum "12"} loads cross-references for part "P100"
            // and customer 12.
            if (args.Count > 0)
            {
                if (args["PartNum"] != null)
                {
                    try
                    {
                        // A CustNum that fails to convert, such as "x", is ignored and custNum
                        // stays 0.
                        if (args["CustNum"] != null)
                        {
                            custNum = Convert.ToInt32(args["CustNum"]);
                        }
                    }
                    catch { }

                    trans.GetXRefParts(args["PartNum"].ToString(), custNum);
                    trans.CustNum = custNum;
                    trans.PartNum = args["PartNum"].ToString();
                }
                else
                {
                    // A Hashtable without PartNum loads nothing and only shows a message.
                    Ice.Lib.EpiMessageBox.Show(this, EpiString.GetString("InvalidArguments"), EpiString.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // For example, a ValueIn of "P100" loads part "P100" with customer 0; a failed
                // cast also reaches here, with an empty part number.
                trans.GetXRefParts(partNum, custNum);
                trans.PartNum = partNum;
                trans.CustNum = custNum;
                // Select is hidden on this path, so no selection can be returned.
                this.mainPanel1.listPanel1.btnSelect.EpiHiddenControl = true;
                this.mainPanel1.listPanel1.btnSelect.Hide();
            }
            // Runs on every path, including after a message or an exception box.
            base.LaunchForm(options);
        }

        protected override void OnFormLoad()
        {
            // The title joins the localized "xreffor" text with the PartNum stored on the
            // transaction by LaunchForm.
            this.Text = EpiString.GetString("xreffor") + " " + this.trans.PartNum;
            base.OnFormLoad();
        }
    }
}
