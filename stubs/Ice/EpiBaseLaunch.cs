// Stand-in for the ERP client framework (Ice.Lib.Framework): how the client starts a plug-in form and
// takes back its result. The real client cannot be had here.
namespace Ice.Lib.Framework
{
    /// <summary>
    /// What the caller hands to a launch (ValueIn) and what the form may leave for it (Result).
    /// </summary>
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }

        public object Result { get; set; }
    }

    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        /// <summary>
        /// Builds lTrans and lForm.
        /// </summary>
        protected abstract void InitializeLaunch();

        /// <summary>
        /// Loads the transaction, hands the options to the form, shows it modally and returns what
        /// it left in ReturnObject.
        /// </summary>
        public virtual object LaunchForm(object launchObject)
        {
            this.InitializeLaunch();
            this.lTrans.TransactionLoad();
            this.lForm.LaunchForm(launchObject);
            this.lForm.ShowDialog();
            object returnObject = this.lForm.ReturnObject;
            this.lForm.Dispose();
            return returnObject;
        }
    }
}
