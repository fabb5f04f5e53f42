// Stand-in for the ERP client framework (Ice.Lib.Framework): transactions and their data views. The
// real client cannot be had here.
namespace Ice.Lib.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Ice.Lib.Searches;

    public class EpiTransaction
    {
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        public EpiTransaction(object sender)
        {
        }

        public enum NotifyType
        {
            Initialize
        }

        /// <summary>
        /// The text box the user last entered on the form; null before.
        /// </summary>
        public EpiTextBox LastControl { get; set; }

        public virtual void TransactionLoad()
        {
        }

        public void Add(string name, EpiDataView view)
        {
            this.views[name] = view;
        }

        internal EpiDataView FindView(string name)
        {
            EpiDataView view;
            return name != null && this.views.TryGetValue(name, out view) ? view : null;
        }
    }

    public abstract class EpiSingleViewTransaction : EpiTransaction
    {
        protected EpiDataView view = new EpiDataView();

        protected EpiSingleViewTransaction(object sender)
            : base(sender)
        {
        }

        protected abstract void GetNew();

        protected abstract void Update();

        protected abstract void InvokeSearch(SearchOptions o);

        protected abstract void GetByID(string id);

        protected abstract void Delete(DataRow row);
    }

    /// <summary>
    /// A DataView with a current row, shown by the controls bound to it.
    /// </summary>
    public class EpiDataView
    {
        public DataView dataView;

        public EpiDataView()
        {
            this.Row = -1;
        }

        internal event EventHandler Changed;

        public int Row { get; set; }

        public int Column { get; set; }

        public bool HasRow
        {
            get { return this.dataView != null && this.Row >= 0 && this.Row < this.dataView.Count; }
        }

        public void ResetDataView(DataView newView)
        {
            this.dataView = newView;
            this.OnChanged();
        }

        public void Notify(EpiNotifyArgs args)
        {
            this.OnChanged();
        }

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
        }
    }
}
