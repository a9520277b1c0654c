// Stand-in for small parts of the ERP client framework (Ice.Lib, Ice.Lib.Searches,
// Ice.Lib.ExceptionHandler, Ice.Common, Ice.Core): the string table, search options, the exception box
// and the exception types, and the session. Not the real framework; plain but working.
using System;
using System.Collections;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.Lib
{
    /// <summary>The client's string table is not rebuilt: a string is its own key.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { AutoSearch, ShowDialog }
    public enum DataSetMode { RowsDataSet, SingleDataSet }
    public enum SelectMode { SingleSelect, MultiSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public SearchMode SearchMode { get; private set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        /// <summary>A DataView RowFilter applied to the search rows as given.</summary>
        public string PreLoadSearchFilter { get; set; }
        public Hashtable CustomArgs { get; } = new Hashtable();
    }
}

namespace Ice.Lib.ExceptionHandler
{
    /// <summary>Shows an exception through the one message-box entry of the host.</summary>
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
        }
    }

    /// <summary>An error of the user interface that has been reported already.</summary>
    public class UIException : Exception
    {
        public UIException() { }
        public UIException(string message) : base(message) { }
    }
}

namespace Ice.Common
{
    /// <summary>A business rule of the server refused the request.</summary>
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Core
{
    /// <summary>Stand-in for the signed-in session: sign-in is not rebuilt, a session is just made.</summary>
    public class Session
    {
    }
}
