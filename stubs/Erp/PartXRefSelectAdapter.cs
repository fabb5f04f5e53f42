// Stand-in for the ERP server's PartXRefSelect service and its client adapter
// (Erp.Adapters.PartXRefSelectAdapter): it answers from a cross-reference store, PartXRefStore.xml,
// that is copied beside the program. The real server cannot be had here.
namespace Erp.Adapters
{
    using System;
    using System.Data;
    using System.IO;
    using Erp.BO;
    using Ice.Lib.Framework;

    public class PartXRefSelectAdapter
    {
        private readonly PartXRefSelectDataSet store = new PartXRefSelectDataSet();
        private readonly PartXRefSelectDataSet partXRefSelectData = new PartXRefSelectDataSet();

        public PartXRefSelectAdapter(EpiTransaction trans)
        {
        }

        public PartXRefSelectDataSet PartXRefSelectData
        {
            get { return this.partXRefSelectData; }
        }

        /// <summary>
        /// Reads the cross-reference store.
        /// </summary>
        public void BOConnect()
        {
            this.store.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PartXRefStore.xml"));
        }

        /// <summary>
        /// Adds to PartXRefSelectResults each stored row whose PartNum or XRefPartNum is partNum (case
        /// ignored), leaving out other customers' rows when custNum is not 0. Returns whether any was added.
        /// </summary>
        public bool GetXRefParts(string partNum, int custNum)
        {
            bool found = false;
            foreach (DataRow row in this.store.PartXRefSelectResults.Rows)
            {
                bool matches = string.Equals((string)row["PartNum"], partNum, StringComparison.OrdinalIgnoreCase)
                    || string.Equals((string)row["XRefPartNum"], partNum, StringComparison.OrdinalIgnoreCase);
                int rowCustNum = (int)row["CustNum"];
                if (matches && (custNum == 0 || rowCustNum == 0 || rowCustNum == custNum))
                {
                    this.partXRefSelectData.PartXRefSelectResults.ImportRow(row);
                    found = true;
                }
            }
            return found;
        }
    }
}
