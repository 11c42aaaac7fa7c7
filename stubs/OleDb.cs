// Stand-in for the Access database engine behind System.Data.OleDb, which Mono does not implement
// and this machine does not have. It holds only what Form1 calls. A database X.accdb is read from
// the folder X beside it, one UTF-8 tab-separated file a table (TABLE.tsv), its first line the
// column names. Only "select * from TABLE" is answered.
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public string ConnectionString { get; set; }

        internal string Folder { get; private set; }

        public void Open()
        {
            Match source = Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            string database = source.Groups[1].Value.Replace('\\', Path.DirectorySeparatorChar);
            Folder = Path.Combine(Path.GetDirectoryName(database), Path.GetFileNameWithoutExtension(database));
            if (!Directory.Exists(Folder))
            {
                throw new FileNotFoundException("Could not find the database " + database);
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            Match select = Regex.Match(selectCommandText, @"^\s*select\s*\*\s*from\s+(\w+)\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!select.Success)
            {
                throw new NotSupportedException("The database stand-in answers only \"select * from TABLE\": " + selectCommandText);
            }
            string[] lines = File.ReadAllLines(Path.Combine(connection.Folder, select.Groups[1].Value + ".tsv"));
            DataTable table = dataSet.Tables.Add(srcTable);
            string[] columns = lines[0].Split('\t');
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            for (int row = 1; row < lines.Length; row++)
            {
                string[] cells = lines[row].Split('\t');
                Array.Resize(ref cells, columns.Length);
                table.Rows.Add(Array.ConvertAll(cells, cell => (object)(cell ?? "")));
            }
            return lines.Length - 1;
        }
    }
}
