// Server replacement: the ERP server's data, held in memory and seeded once from SeedData.xml
// (charts of accounts, books, statistical units, journals and their lines, code lists).
using System.Data;
using Erp.BO;

namespace Erp.Adapters
{
    public static class ServerData
    {
        private static DataSet current;

        public static DataSet Current
        {
            get { return current ?? (current = Load()); }
        }

        /// <summary>Starts the server again from the seed: all that was stored is dropped.</summary>
        public static void Reload()
        {
            current = Load();
        }

        private static DataSet Load()
        {
            DataSet data = new DataSet("Seed");
            NonFinBalDirectDataSet journals = new NonFinBalDirectDataSet();
            data.Tables.Add(journals.GLJrnHed.Clone());
            data.Tables.Add(journals.GLJrnDtlMnlSim.Clone());
            data.Tables.Add(new StatUOMListDataSet().StatUOMList.Clone());
            data.Tables.Add(new GLAcctDispDataSet().GLAcctDisp.Clone());
            DataTable books = data.Tables.Add("GLBook");
            books.Columns.Add("BookID");
            books.Columns.Add("COACode");
            books.Columns.Add("Description");
            DataTable codes = data.Tables.Add("CodeDesc");
            codes.Columns.Add("TableName");
            codes.Columns.Add("FieldName");
            codes.Columns.Add("Code");
            codes.Columns.Add("Description");
            using (var seed = typeof(ServerData).Assembly.GetManifestResourceStream("SeedData.xml"))
                data.ReadXml(seed, XmlReadMode.IgnoreSchema);
            data.AcceptChanges();
            return data;
        }
    }
}
