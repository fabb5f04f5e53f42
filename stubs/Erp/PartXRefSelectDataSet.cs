// Stand-in for the ERP server's PartXRefSelect contract (Erp.BO.PartXRefSelectDataSet): the dataset its
// calls fill. The real server cannot be had here.
namespace Erp.BO
{
    using System;
    using System.Data;

    public class PartXRefSelectDataSet : DataSet
    {
        private static readonly string[] Columns =
        {
            "XRefPartNum", "PartNum", "Type", "UOM", "VendorNum", "VendorID", "MfgNum", "MfgID", "MfgName", "TypeDesc",
            "VendorName", "CustNum", "CustID", "CustName", "RowGUID", "DispID", "DispName", "PartDescription", "SysRowID", "RowMod"
        };

        public PartXRefSelectDataSet()
            : base("PartXRefSelectDataSet")
        {
            DataTable results = this.Tables.Add("PartXRefSelectResults");
            foreach (string column in Columns)
            {
                bool isNumber = column == "VendorNum" || column == "MfgNum" || column == "CustNum";
                results.Columns.Add(column, isNumber ? typeof(int) : typeof(string));
            }
        }

        public DataTable PartXRefSelectResults
        {
            get { return this.Tables["PartXRefSelectResults"]; }
        }
    }
}
