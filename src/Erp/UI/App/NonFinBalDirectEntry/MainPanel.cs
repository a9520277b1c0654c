/*
 * Dock panel that shows a group panel above an account data panel; its constructor only runs the
 * designer's InitializeComponent.
 */
using System.Windows.Forms;
using Erp.Adapters;
using Erp.BO;
using Ice.Core;
using Ice.Lib.ExceptionHandler;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.UI.App.NonFinBalDirectEntry
{
    public partial class MainPanel: EpiDockManagerPanel
    {
        public MainPanel()
        {
            //
            // Required by the windows form designer
            //		
			InitializeComponent();
        }

    }
}
