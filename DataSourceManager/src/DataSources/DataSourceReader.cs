using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;

namespace DataSourceManager.DataSources
{
    /// <summary>
    /// Reads the sheets or tables, the columns and the first value of a data source: an Excel file,
    /// or else a SQL Server connection string, told apart as Preview.GetPrintData does.
    /// </summary>
    public static class DataSourceReader
    {
        public static bool IsFile(string connectionStr)
        {
            return !connectionStr.Contains("=") && !string.IsNullOrEmpty(Path.GetExtension(connectionStr));
        }

        public static List<string> GetTables(string connectionStr)
        {
            if (!IsFile(connectionStr))
                return Query(connectionStr, "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES", null);
            IWorkbook wk = Open(connectionStr);
            return Enumerable.Range(0, wk.NumberOfSheets).Select(wk.GetSheetName).ToList();
        }

        public static List<string> GetColumns(string connectionStr, string tableName)
        {
            if (!IsFile(connectionStr))
                return Query(connectionStr, "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table ORDER BY ORDINAL_POSITION", tableName);
            // The first row is the header, as in Preview.GetSheetDataFrom.
            return Open(connectionStr).GetSheet(tableName).GetRow(0).Cells.Select(c => c.ToString()).ToList();
        }

        /// <summary>
        /// The column's value in the first data row, "" when there is none
        /// </summary>
        public static string GetFirstValue(string connectionStr, string tableName, string columnName)
        {
            if (!IsFile(connectionStr))
                return Query(connectionStr, "SELECT TOP 1 " + Quote(columnName) + " FROM " + Quote(tableName), null).FirstOrDefault() ?? "";
            ISheet sheet = Open(connectionStr).GetSheet(tableName);
            int column = sheet.GetRow(0).Cells.First(c => c.ToString() == columnName).ColumnIndex;
            IRow row = Enumerable.Range(sheet.FirstRowNum + 1, sheet.LastRowNum - sheet.FirstRowNum).Select(sheet.GetRow).FirstOrDefault(r => r != null);
            ICell cell = row?.GetCell(column);
            return cell == null ? "" : cell.ToString();
        }

        /// <summary>
        /// The query that Preview.GetPrintData runs at print time, the column's values
        /// </summary>
        public static string GetQuerySql(string tableName, string columnName)
        {
            return "SELECT " + Quote(columnName) + " FROM " + Quote(tableName);
        }

        private static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        private static IWorkbook Open(string file)
        {
            using (FileStream fs = File.OpenRead(file))
                return WorkbookFactory.Create(fs);
        }

        private static List<string> Query(string connectionStr, string sql, string tableName)
        {
            List<string> values = new List<string>();
            using (SqlConnection connection = new SqlConnection(connectionStr))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                if (tableName != null)
                    command.Parameters.AddWithValue("@table", tableName);
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        values.Add(reader.GetValue(0).ToString());
            }
            return values;
        }
    }
}
