/*
 * Runs a fixed-size dialog that lists cross-reference parts for one part number and passes values
 * from the shared Transaction back to the caller. LaunchForm reads PartNum and an optional CustNum
 * from a Hashtable, has the Transaction load the list, and stores both values on it. The grid
 * refuses row inserts and deletes. Select or F2 return the Transaction's values through
 * ReturnObject, while Cancel or Esc close without them.
 */
namespace Erp.UI.App.PartXRefSelectEntry {
    
    using Ice.Lib;
    using System;   
    using System.Collections;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Ice.Lib.Framework;

    public partial class HHPartXRefSelectForm : Ice.Lib.Framework.EpiBaseForm {
        
        /// <summary>
        /// Shared with the launcher that built this form; it loads the list, holds PartNum and
        /// CustNum, and supplies the return values. Only the transaction constructor assigns it.
        /// </summary>
        Transaction trans;

        public HHPartXRefSelectForm(Win2WebArgs args) {
            this.InitializeComponent();
        }

        public HHPartXRefSelectForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            this.InitializeComponent();
            trans = (Erp.UI.App.PartXRefSelectEntry.Transaction)iTrans;
            // The designer's Dispose detaches these same handlers, so any handler added here needs
            // a matching removal there.
            mainPanel1.listPanel1.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            mainPanel1.listPanel1.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.GrdList_BeforeRowInsert);
            mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.GrdList_BeforeRowsDeleted);
            mainPanel1.listPanel1.GrdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrdList_KeyDown);
        }

        [STAThread()]
        public static void Main() {            
        }

        /// <summary>
        /// Cancelling both the delete and the insert events keeps the list to exactly the rows the
        /// Transaction loaded.
        /// </summary>
        private void GrdList_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
            e.Cancel = true;
        }

        private void GrdList_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Left and Right scroll a whole page of columns instead of moving between cells, and
        /// marking the key handled stops the grid's own arrow-key behaviour.
        /// </summary>
        private void GrdList_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Left) {
                mainPanel1.listPanel1.GrdList.ActiveColScrollRegion.Scroll(Infragistics.Win.UltraWinGrid.ColScrollAction.PageLeft);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Right) {
                mainPanel1.listPanel1.GrdList.ActiveColScrollRegion.Scroll(Infragistics.Win.UltraWinGrid.ColScrollAction.PageRight);
                e.Handled = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e) {
            SelectPart();
        }

        /// <summary>
        /// A null result leaves the dialog open with nothing returned; otherwise ReturnObject is
        /// set before Close so the caller can read it once the form shuts.
        /// </summary>
        private void SelectPart() {
            Hashtable rv = trans.GetReturnValues();
            if (rv == null) {
                return;
            }
            this.ReturnObject = rv;
            this.Close();
        }

        /// <summary>
        /// CancelButton ties Esc to btnCancel and RegisterHotKey routes F2 to OnClickHotKey,
        /// matching the captions set first. The group title reads trans.PartNum, which LaunchForm
        /// stores upper-cased.
        /// </summary>
        protected override void OnFormLoad() {
            loadButtonCaptions();
            this.CancelButton = mainPanel1.listPanel1.btnCancel;
            this.RegisterHotKey(Shortcut.F2);
            mainPanel1.listPanel1.GrdList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            mainPanel1.listPanel1.grpMain.Text = EpiString.GetString("xreffor") + " " + trans.PartNum;
            base.OnFormLoad();

        }

        private void loadButtonCaptions() {
            mainPanel1.listPanel1.btnCancel.Text = EpiString.GetString("btnCancel") + '\n' + EpiString.GetString("ESC");
            mainPanel1.listPanel1.btnSelect.Text = EpiString.GetString("btnSelect") + "\nF2";
        }

        /// <summary>
        /// The last edited control is validated first, with any exception ignored, so a pending
        /// edit is applied before selecting; F2 then selects only while btnSelect is not read-only.
        /// </summary>
        protected override void OnClickHotKey(Shortcut hotkey) {
            try {
                trans.LastControl.ExternalValidate();
            }
            catch {
            }
            if (hotkey == Shortcut.F2) {
                if (!mainPanel1.listPanel1.btnSelect.ReadOnly)
                    SelectPart();
            }
        }
        
        /// <summary>
        /// If options is not LaunchFormOptions or ValueIn is not a Hashtable, the error is shown
        /// and lst is left empty or null, which then fails the PartNum check below.
        /// </summary>
        protected override void LaunchForm(object options) {
            System.Collections.Hashtable lst = new Hashtable();
            try {
                Ice.Lib.Framework.LaunchFormOptions lFO = (Ice.Lib.Framework.LaunchFormOptions)options;
                lst = (Hashtable)lFO.ValueIn;
            }
            catch (Exception ex) {
                Ice.Lib.ExceptionBox.Show(ex);
            }

            if (lst != null && lst["PartNum"] != null) {

                // CustNum is optional: a missing value or one that will not convert, such as
                // "abc", leaves it at 0.
                int CustNum = 0;
                try {
                    if (lst["CustNum"] != null) {
                        CustNum = Convert.ToInt32(lst["CustNum"]);
                    }
                }
                catch {
                }

                // The lookup uses PartNum exactly as given, while the stored copy is upper-cased,
                // so an input of "ab-1" is queried as "ab-1" but shown as "AB-1".
                trans.GetXRefParts(lst["PartNum"].ToString(), CustNum);                
                trans.CustNum = CustNum;
                trans.PartNum = lst["PartNum"].ToString().ToUpper();
            }
            else {
                EpiMessageBox.Show(this, EpiString.GetString("InvalidArguments"), EpiString.GetString("Information"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

          
            // Reached on both paths, so the form is still launched after the invalid-arguments
            // message.
            base.LaunchForm(options);
        }
    }
}
