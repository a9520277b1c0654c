/*
 * Starts the NonFinBalDirectEntry form: it builds the transaction and form only once, and takes
 * the session from the sender of the launch options before the base launch runs.
 */
namespace Ice.Lib.App
{
    using Erp.UI.App.NonFinBalDirectEntry;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Infragistics.Win;
    
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
			if (lTrans == null) {
				lTrans = new Erp.UI.App.NonFinBalDirectEntry.Transaction(this);
			}
			// The form is built on the transaction, so the transaction is created first.
			if (lForm == null) {
				lForm = new Erp.UI.App.NonFinBalDirectEntry.SimpleNonFinBalDirectEntryForm(lTrans);
			}
        }
        
        public override object LaunchForm(object LaunchObject)
        {
            LaunchFormOptions = LaunchObject as LaunchFormOptions;
            if (LaunchFormOptions != null)
            {
                ILaunch Launcher = LaunchFormOptions.Sender as ILaunch;
                if (Launcher != null)
                {
                    // Set before the base launch is called.
                    session = Launcher.Session;
                }
            }
            return base.LaunchForm(LaunchObject);
        }
    }
}
