// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), built on the Windows Forms
// DataGridView. The real library cannot be had here.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public enum HeaderClickAction
    {
        SortMulti,
        SortSingle
    }

    public enum ViewStyle
    {
        SingleBand
    }

    public enum ViewStyleBand
    {
        Horizontal,
        OutlookGroupBy
    }

    public enum UpdateMode
    {
        OnRowChangeOrLostFocus,
        OnCellChange
    }

    public enum ColScrollAction
    {
        PageLeft,
        PageRight
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    /// <summary>
    /// Shows its DataSource's rows in the columns of the bands added to DisplayLayout.BandsSerializer,
    /// which set which columns show, in what order, with what caption and width. A header click sorts.
    /// </summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        private readonly UltraGridLayout displayLayout;
        private readonly ColScrollRegion activeColScrollRegion;

        public UltraGrid()
        {
            this.displayLayout = new UltraGridLayout(this);
            this.activeColScrollRegion = new ColScrollRegion(this);
        }

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public UltraGridLayout DisplayLayout
        {
            get { return this.displayLayout; }
        }

        public ColScrollRegion ActiveColScrollRegion
        {
            get { return this.activeColScrollRegion; }
        }

        /// <summary>
        /// Stored only: this stub leaves commits to DataGridView, unlike Infragistics, where
        /// OnCellChange commits each cell edit and OnRowChangeOrLostFocus waits until the row is
        /// left or the grid loses focus.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Makes the grid's columns from the added bands, in their visible order.
        /// </summary>
        public void EndInit()
        {
            foreach (UltraGridBand band in this.displayLayout.BandsSerializer)
            {
                this.AutoGenerateColumns = false;
                foreach (UltraGridColumn column in band.Columns.Cast<UltraGridColumn>().OrderBy(c => c.Header.VisiblePosition))
                {
                    DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.Key;
                    gridColumn.DataPropertyName = column.Key;
                    gridColumn.HeaderText = column.Header.Caption ?? column.Key;
                    gridColumn.Visible = !column.Hidden;
                    if (column.Width > 0)
                    {
                        gridColumn.Width = column.Width;
                    }
                    this.Columns.Add(gridColumn);
                }
            }
        }

        /// <summary>
        /// Moves the horizontal scroll bar by one visible width, and scrolls the columns with it.
        /// </summary>
        internal void ScrollColumns(ColScrollAction action)
        {
            int page = this.DisplayRectangle.Width - (this.RowHeadersVisible ? this.RowHeadersWidth : 0);
            int end = Math.Max(0, this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) - page);
            ScrollBar bar = this.HorizontalScrollBar;
            end = Math.Min(end, bar.Maximum);
            int oldValue = bar.Value;
            bar.Value = Math.Max(0, Math.Min(end, oldValue + (action == ColScrollAction.PageRight ? page : -page)));
            // The grid follows its scroll bar's Scroll event, which setting Value does not raise.
            ScrollEventType type = action == ColScrollAction.PageRight ? ScrollEventType.LargeIncrement : ScrollEventType.LargeDecrement;
            ScrollEventArgs args = new ScrollEventArgs(type, oldValue, bar.Value, ScrollOrientation.HorizontalScroll);
            typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { args });
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // The Delete key deletes the selected rows.
            if (e.KeyCode == Keys.Delete && this.SelectedRows.Count > 0 && !this.IsCurrentCellInEditMode && this.BeforeRowsDeleted != null)
            {
                // These args carry no Rows or DisplayPromptMsg, unlike Infragistics, whose grid
                // names the rows and asks the user to confirm unless a handler turns that prompt
                // off; this stub never prompts.
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                this.BeforeRowsDeleted(this, args);
                if (args.Cancel)
                {
                    return true;
                }
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Editing a cell of the add-row is what adds a row.
            if (e.RowIndex == this.NewRowIndex && this.BeforeRowInsert != null)
            {
                // Raised when an add-row cell starts editing, without the Band and ParentRow that
                // the Infragistics args carry.
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                this.BeforeRowInsert(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnCellBeginEdit(e);
        }
    }

    public class UltraGridLayout
    {
        private readonly List<UltraGridBand> bandsSerializer = new List<UltraGridBand>();
        private readonly UltraGridOverride gridOverride;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.gridOverride = new UltraGridOverride(grid);
        }

        public List<UltraGridBand> BandsSerializer
        {
            get { return this.bandsSerializer; }
        }

        public UltraGridOverride Override
        {
            get { return this.gridOverride; }
        }

        public int MaxBandDepth { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridOverride
    {
        private readonly UltraGrid grid;

        internal UltraGridOverride(UltraGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// Both actions sort on a header click, which the grid's columns do by default.
        /// </summary>
        public HeaderClickAction HeaderClickAction { get; set; }

        public DefaultableBoolean RowSelectors
        {
            // Write-only in this stub, unlike Infragistics, where the setting can also be read
            // back.
            set { this.grid.RowHeadersVisible = value != DefaultableBoolean.False; }
        }
    }

    /// <summary>
    /// The grid's columns as one horizontal scroll region.
    /// </summary>
    public class ColScrollRegion
    {
        private readonly UltraGrid grid;

        internal ColScrollRegion(UltraGrid grid)
        {
            this.grid = grid;
        }

        public void Scroll(ColScrollAction action)
        {
            this.grid.ScrollColumns(action);
        }
    }

    public class UltraGridBand
    {
        private readonly List<object> columns = new List<object>();

        /// <summary>
        /// Key and parentIndex are ignored here, unlike Infragistics, which ties a band by key to a
        /// list of the data source; EndInit puts every band's columns into the one grid.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
        }

        public List<object> Columns
        {
            get { return this.columns; }
        }
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header = new ColumnHeader();

        public UltraGridColumn(string key)
        {
            this.Key = key;
        }

        public string Key { get; private set; }

        public ColumnHeader Header
        {
            get { return this.header; }
        }

        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public bool Hidden { get; set; }

        public int Width { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }

        public string Caption { get; set; }
    }
}
