/*
 * Value type that carries the book, fiscal year and suffix, journal code and number, and fiscal
 * calendar; the same six values appear as properties on Transaction.
 */
using System;

namespace Erp.UI.App.NonFinBalDirectEntry
{
    public struct InputParams
    {
        public String BookID { get; set; }
        public int FiscalYear { get; set; }
        public String FiscalYearSuffix { get; set; }
        public String JournalCode { get; set; }
        public int JournalNum { get; set; }
        public String FiscalCalendarID { get; set; }

    }
}
