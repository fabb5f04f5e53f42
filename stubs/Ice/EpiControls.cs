// Stand-in for the ERP client framework (Ice.Lib.Framework): the controls that plug-in screens are
// built from, on the Windows Forms controls and the grid stand-in. The real client cannot be had here.
namespace Ice.Lib.Framework
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinGrid;

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }

        public int EpiTabIndex { get; set; }

        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            this.baseDockManager = new UltraDockManager(new Container());
        }

        public object EpiSelectedSheet { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public bool EpiKeyField { get; set; }

        public string EpiLabel { get; set; }

        /// <summary>
        /// Runs the box's Validating handlers as leaving it would.
        /// </summary>
        public void ExternalValidate()
        {
            this.OnValidating(new CancelEventArgs());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }

        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A button; a read-only one is disabled.
    /// </summary>
    public class EpiButton : Button
    {
        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public bool EpiHiddenControl { get; set; }

        public bool ReadOnly
        {
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }
    }

    /// <summary>
    /// A grid that, once bound, lists its view's dataView, keeps the view's current row on its own,
    /// and makes read-only the columns whose DataColumn is marked ReadOnly.
    /// </summary>
    public class EpiUltraGrid : UltraGrid
    {
        private EpiDataView view;

        public string[] BaseCurrencyCols { get; set; }

        public string[] DisabledColumns { get; set; }

        public string[] DocCurrencyCols { get; set; }

        public string[] PreserveColSettings { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public bool InsertNewRowAfterLastRow { get; set; }

        internal void Bind(EpiDataView boundView)
        {
            this.view = boundView;
            this.view.Changed += delegate { this.ShowView(); };
            this.CurrentCellChanged += delegate { this.view.Row = this.CurrentCell == null ? -1 : this.CurrentCell.RowIndex; };
            this.ShowView();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (this.view != null)
            {
                foreach (DataGridViewColumn column in this.Columns)
                {
                    DataColumn dataColumn = this.view.dataView.Table.Columns[column.DataPropertyName];
                    column.ReadOnly = dataColumn != null && true.Equals(dataColumn.ExtendedProperties["ReadOnly"]);
                }
            }
            base.OnDataBindingComplete(e);
        }

        private void ShowView()
        {
            // A row the add-row began and nobody filled is dropped, not carried into the new list.
            this.BindingContext[this.DataSource].CancelCurrentEdit();
            this.DataSource = null;
            this.DataSource = this.view.dataView;
        }
    }
}
