// The shell's part: a menu that holds a session and opens the entry for one journal through Launch.
// Arguments: BookID FiscalYear FiscalYearSuffix JournalCode JournalNum FiscalCalendarID
// (defaults: the seed data's first journal).
using System;
using System.Collections;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;

namespace Example
{
    public class Menu : ILaunch
    {
        public Session Session { get; } = new Session();

        [STAThread]
        public static void Main(string[] args)
        {
            string[] keys = { "BookID", "FiscalYear", "FiscalYearSuffix", "JournalCode", "JournalNum", "FiscalCalendarID" };
            string[] defaults = { "MAIN", "2026", "", "ST", "1", "CAL" };
            Hashtable journal = new Hashtable();
            for (int i = 0; i < keys.Length; i++)
                journal[keys[i]] = i < args.Length ? args[i] : defaults[i];

            Application.EnableVisualStyles();
            LaunchFormOptions options = new LaunchFormOptions
            {
                Sender = new Menu(),
                ValueIn = journal,
                CallBackToken = Guid.NewGuid(),
                IsModal = true,
                CallBackMethod = (sender, callBack) => Console.WriteLine("Callback: {0} token {1}", callBack.CallBackEvent, callBack.CallBackToken)
            };
            new Ice.Lib.App.Launch().LaunchForm(options);
        }
    }
}
