/*
 * Drives a part cross-reference picker. TransactionLoad connects the adapter and registers two
 * views: the adapter's result table, with every column marked read only, and a local one-column
 * search table for the typed part number. ValidateKeyField clears earlier results, stores the
 * entered part number and asks the adapter for matches for that part and CustNum. It then notifies
 * the views. GetReturnValues turns the current result row into a Hashtable for the caller.
 * TransactionLoad must run first, since the other methods use the adapter it creates.
 */
namespace Erp.UI.App.PartXRefSelectEntry {
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    
    
    /// <summary>
    /// Transaction for selecting part cross-references
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiSingleViewTransaction {
        
        /// <summary>
        /// Null until TransactionLoad creates it and calls BOConnect.
        /// </summary>
        private Erp.Adapters.PartXRefSelectAdapter adapter;

        /// <summary>
        /// Passed to every cross-reference search; the caller should set it before validation, as
        /// it otherwise stays 0.
        /// </summary>
        public int CustNum;
        public string PartNum = string.Empty;
        public EpiDataView PartSearchView = new EpiDataView();
        private DataTable partSearchTable = new DataTable("PartSearchTable");

        #region Methods
        
        public Transaction(object Sender) : 
                base(Sender) {
        }
        
        /// <summary>
        /// For the TransactionLoad pass the list of the adapter methods you will use in the BO
        /// </summary>
        public override void TransactionLoad() {
            this.adapter = new Erp.Adapters.PartXRefSelectAdapter(this);
            this.adapter.BOConnect();
            
            // The view
            this.view.dataView = new DataView(this.adapter.PartXRefSelectData.Tables["PartXRefSelectResults"]);
            this.Add("PartXRefSelectResults", this.view);
            
			// Make all Columns read only
			for (int i = 0; (i < this.view.dataView.Table.Columns.Count); i++) {
				// The ReadOnly extended property is added once per column of the result table.
				this.view.dataView.Table.Columns[i].ExtendedProperties.Add("ReadOnly", true);
			}
			// A single PartNum column is enough for a text box bound as "PartSearchView.PartNum".
			partSearchTable.Columns.AddRange(new DataColumn[]{
                new DataColumn("PartNum", typeof(System.String))});
			PartSearchView.dataView = new DataView(this.partSearchTable);
			this.Add("PartSearchView", PartSearchView);
            
        }
        
        public bool ValidateKeyField(Ice.Lib.Framework.EpiTextBox tb) {
            bool lret = true;
            // Empty text counts as valid and skips the search and the notify below.
            if (string.IsNullOrEmpty(tb.Text)) {
                return true;
            }
            //Part Number
            if (tb.EpiBinding.Equals("PartSearchView.PartNum", StringComparison.InvariantCultureIgnoreCase)) {
				// The whole dataset is cleared and the view rebound, so no rows from an earlier
				// part remain.
				this.adapter.PartXRefSelectData.Clear();
				this.view.ResetDataView(new DataView(this.adapter.PartXRefSelectData.Tables["PartXRefSelectResults"]));
                this.PartNum = tb.Text;
				lret = this.GetXRefParts(tb.Text, CustNum);
            }
            // Runs for any non-empty box, even one whose binding is not the part number.
            this.PartSearchView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, 0, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
            return lret;
        }
        
        public bool GetXRefParts(string partNum, int custNum) {
			// Only the result table is cleared here, so this method can be called on its own for a
			// fresh search.
			this.adapter.PartXRefSelectData.Tables["PartXRefSelectResults"].Clear();
			bool lret = this.adapter.GetXRefParts(partNum, custNum);
            this.view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.view.Row, this.view.Column));
			return lret;
        }
        
        /// <summary>
        /// These empty overrides make new, save, search, get-by-id and delete do nothing in this
        /// transaction.
        /// </summary>
        protected override void GetNew() {
        }
        
        protected override void Update() {
        }
        
        protected override void InvokeSearch(SearchOptions o) {
        }
        
        protected override void GetByID(string s) {
        }
        
        protected override void Delete(DataRow dr) {
        }
        
        #endregion

		public Hashtable GetReturnValues() {
			Hashtable returnValues = new Hashtable();
            // With no current row, all four keys are still present, each as an empty string.
            if (!view.HasRow) {
                returnValues.Add("PartNum", "");
                returnValues.Add("UOM", "");
                returnValues.Add("PartType", "");
                returnValues.Add("RowGUID", "");
            }
            else {
                returnValues.Add("PartNum", view.dataView[view.Row]["PartNum"].ToString());
                returnValues.Add("UOM", view.dataView[view.Row]["UOM"].ToString());
                // The "PartType" key is filled from the "Type" column.
                returnValues.Add("PartType", view.dataView[view.Row]["Type"].ToString());
                returnValues.Add("RowGUID", view.dataView[view.Row]["RowGUID"].ToString());
            }
			return returnValues;
		}
    }
}
