/*
 * Builds the Transaction for this entry and picks either the handheld or the standard selection
 * form for it, based on a Handheld flag in the launch arguments.
 */
namespace Ice.Lib.App {
   
    using Erp.UI.App.PartXRefSelectEntry;

    public class Launch : Framework.EpiBaseLaunch {

        /// <summary>
        /// Stays false unless LaunchForm finds Handheld set to "YES" in any letter case;
        /// InitializeLaunch reads it to choose the form class.
        /// </summary>
        private bool launchHH;
        protected override void InitializeLaunch() {
            this.lTrans = new Erp.UI.App.PartXRefSelectEntry.Transaction(this);            
            if (this.launchHH) {
                this.lForm = new Erp.UI.App.PartXRefSelectEntry.HHPartXRefSelectForm(lTrans);
            }
            else {
                this.lForm = new Erp.UI.App.PartXRefSelectEntry.PartXRefSelectForm(lTrans);
            }
        }

        public override object LaunchForm(object LaunchObject) {      
            try {
                Ice.Lib.Framework.LaunchFormOptions LaunchOptions = (Ice.Lib.Framework.LaunchFormOptions) LaunchObject;
                // A null ValueIn converts to an empty string and skips the check. A non-Hashtable
                // ValueIn or a missing Handheld key leaves launchHH unchanged. A cast failure
                // shows a message but still falls through to base.LaunchForm.
                if (!string.IsNullOrEmpty(System.Convert.ToString(LaunchOptions.ValueIn))) {
                    if ( LaunchOptions.ValueIn.GetType() == typeof(System.Collections.Hashtable)) {
                        System.Collections.Hashtable h = (System.Collections.Hashtable) LaunchOptions.ValueIn;
                        if (h["Handheld"] != null) {
                            this.launchHH = h["Handheld"].ToString().ToUpper() == "YES";
                        }
                    }
                }
            }
            catch {
                EpiMessageBox.Show("Invalid Arguments.");
            }
            return base.LaunchForm(LaunchObject);
          
        }
    }
}
